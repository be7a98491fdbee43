/*
 * Copies the attributes of a source node onto a checkbox element while a web HTML document is
 * read. The node comes from context.z0ldk(). Each attribute name is hashed with z0ZzZzffj.z0zfk
 * and routed through nested range checks to a single branch. That branch confirms the exact name
 * and, in most cases only for a non-empty value, either sets a property directly, parses a number,
 * flag or enum, or deserializes a nested object from the text. After the loop, more node-level
 * processing runs and the checked and read-only states are decided from the context. When the node
 * is marked as carrying a comment, a DocumentComment is built from further node attributes and
 * linked to the element through its style's comment index.
 */
#nullable enable

using System;
using System.Globalization;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace zzz;

internal partial class WebHtmlDocumentReader : IDisposable
{
    /// <summary>
    /// Fills the element from the node held by the context, which must be present. Attributes are
    /// applied in the node's own order, so when two attributes write the same property, the later
    /// one wins. Attributes whose names match no branch are ignored.
    /// </summary>
    private void z0jdk(XTextCheckBoxElementBase element, z0ZzZzfbk context)
    {
        // A null element cannot be filled, so the method fails at once, before anything is read.
        if (element == null)
        {
            throw new ArgumentNullException(z0ZzZzyjf.z0jdk);
        }

        // Every later step reads the node through context.z0ldk(), so both the context and that
        // node must be non-null.
        if (context == null || context.z0ldk() == null)
        {
            throw new ArgumentNullException(z0ZzZzhdf.z0sqk);
        }

        // This call comes before any attribute is applied. Whatever it sets on the element can
        // therefore still be overwritten by the attribute branches below.
        element.z0vdk();
        // The node is read again from the context after the loop, in the post-processing and
        // comment steps, through both this local and fresh calls to context.z0ldk().
        var node = context.z0ldk();
        // Whether a comment must be attached is decided once, before the loop, by comparing one
        // node attribute with a constant. The comment itself is only built at the end.
        var hasComment = node.z0sdk(z0ZzZzxkf.z0pqk) == z0ZzZzbhf.z0adk;
        // The owner document is captured here because the comment step may need to create and fill
        // its comment list.
        var document = element.OwnerDocument;
        // Holds the raw text of one attribute until after the loop, where the checked state is
        // decided. It stays empty when that attribute is absent or has an empty value.
        var checkedValue = string.Empty;
        foreach (var attribute in node.z0gdk().ToArray())
        {
            // The name is read once and used twice: first for the hash dispatch, then for the
            // exact comparison inside the chosen branch.
            var attributeName = attribute.z0hdk_caldavel20250110151206();
            // The hash only picks a candidate branch. The nested <= comparisons below split the
            // fixed hash constants into ranges, much like a binary search, so only a few
            // comparisons are needed before one equality test is reached.
            var nameHash = z0ZzZzffj.z0zfk(attributeName);
            // Hashes up to this bound go to the first block. Larger ones are split again at
            // 2767831639, so every hash lands in exactly one of three top-level regions.
            if (nameHash <= 2136603915U)
            {
                if (nameHash <= 1392956315U)
                {
                    if (nameHash <= 577609736U)
                    {
                        if (nameHash <= 454636431U)
                        {
                            if (nameHash == 160704848U)
                            {
                                // Each branch compares the full name with a constant, because two
                                // different names could produce the same hash. A name that only
                                // collides on the hash therefore falls through and changes
                                // nothing.
                                if (attributeName == z0ZzZzgdf.z0nsk)
                                {
                                    var value = attribute.z0gdk();
                                    if (value != null && value.Length > 0)
                                    {
                                        element.ValueExpression = value;
                                    }
                                }
                                // Every branch ends with continue, including when the name
                                // comparison fails, so one attribute never reaches a second
                                // branch.
                                continue;
                            }

                            if (nameHash == 454636431U)
                            {
                                if (attributeName == z0ZzZzqlf.z0gqk)
                                {
                                    var value = attribute.z0gdk();
                                    if (value != null && value.Length > 0)
                                    {
                                        // The text is converted by this class's z0ddk and cast to
                                        // DCEmitDataSource. If the converted value is not that
                                        // type, the cast throws.
                                        element.z0zfk((DCEmitDataSource)z0ddk(value));
                                    }
                                }
                                continue;
                            }
                        }
                        else
                        {
                            if (nameHash == 455096330U)
                            {
                                if (attributeName == z0ZzZzdkf.z0vak)
                                {
                                    var value = attribute.z0gdk();
                                    // Only non-empty values are parsed. An absent or empty
                                    // attribute leaves the element's current height unchanged.
                                    if (value != null && value.Length > 0)
                                    {
                                        // The text is parsed with the invariant culture. Text that is
                                        // not a number, or a NaN result, is skipped, but infinity is
                                        // passed on to the conversion.
                                        if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var height) && !float.IsNaN(height))
                                        {
                                            // The parsed number is treated as pixels and converted
                                            // to document units before it is stored. The same
                                            // conversion is used for the width attribute further
                                            // down.
                                            element.Height = GraphicsUnitConvert.Convert(height, System.Drawing.GraphicsUnit.Pixel, System.Drawing.GraphicsUnit.Document);
                                        }
                                    }
                                }
                                continue;
                            }

                            if (nameHash == 554782406U)
                            {
                                if (attributeName == z0ZzZzgjf.z0nsk)
                                {
                                    var value = attribute.z0gdk();
                                    if (value != null && value.Length > 0)
                                    {
                                        // The value is only recorded here. It takes effect after
                                        // the loop, where it is compared with z0ZzZzpzg.z0sak to
                                        // decide whether the element is checked.
                                        checkedValue = value;
                                    }
                                }
                                continue;
                            }

                            if (nameHash == 577609736U)
                            {
                                if (attributeName == z0ZzZzvxg.z0uak)
                                {
                                    var value = attribute.z0gdk();
                                    if (value != null && value.Length > 0)
                                    {
                                        ((XTextElement)element).ID = value;
                                    }
                                }
                                continue;
                            }
                        }
                    }
                    else
                    {
                        if (nameHash <= 1139262435U)
                        {
                            if (nameHash == 869624837U)
                            {
                                if (attributeName == z0ZzZzmzg.z0jdk)
                                {
                                    var value = attribute.z0gdk();
                                    // A value equal to z0ZzZzsgf.z0sdk is skipped, so the element
                                    // keeps its current setting. Any other text is converted
                                    // through z0jdk with 0 as the second argument.
                                    if (value != null && value.Length > 0 && value != z0ZzZzsgf.z0sdk)
                                    {
                                        ((XTextObjectElement)element).z0zfk(z0jdk(value, 0));
                                    }
                                }
                                continue;
                            }

                            if (nameHash == 1033637305U)
                            {
                                if (attributeName == z0ZzZzfgf.z0ksk)
                                {
                                    var value = attribute.z0gdk();
                                    // This inverted test has the same effect as the non-empty
                                    // checks in other branches: an absent or empty value moves
                                    // straight on to the next attribute.
                                    if (!(value != null && value.Length > 0))
                                    {
                                        continue;
                                    }

                                    // A value equal to z0ZzZzlgf.z0xdk leaves Visible as it is.
                                    // Any other text is converted by z0jdk with false as the
                                    // second argument.
                                    if (value != z0ZzZzlgf.z0xdk)
                                    {
                                        element.Visible = z0jdk(value, false);
                                    }
                                }
                                continue;
                            }

                            if (nameHash == 1139262435U)
                            {
                                if (attributeName == z0ZzZzsff.z0ddk)
                                {
                                    var value = attribute.z0gdk();
                                    if (!(value != null && value.Length > 0))
                                    {
                                        continue;
                                    }

                                    // The sentinel test works as in the Visible branch, but it
                                    // compares against z0ZzZzpzg.z0sak.
                                    if (value != z0ZzZzpzg.z0sak)
                                    {
                                        element.BringoutToSave = z0jdk(value, false);
                                    }
                                }
                                continue;
                            }
                        }
                        else
                        {
                            if (nameHash == 1147598519U)
                            {
                                if (attributeName == z0ZzZzmkf.z0fdk)
                                {
                                    // Unlike most branches, this one has no null or empty check.
                                    // Whatever the attribute yields, including empty text, is
                                    // passed straight to the z0jdk conversion.
                                    element.z0zfk(z0jdk(attribute.z0gdk(), false));
                                }
                                continue;
                            }

                            if (nameHash == 1351490431U)
                            {
                                if (attributeName == z0ZzZzmff.z0vak)
                                {
                                    var value = attribute.z0gdk();
                                    if (value != null && value.Length > 0)
                                    {
                                        // A new binding replaces any existing one. It is then
                                        // filled by deserializing the attribute text through
                                        // IVirtualObjectSerialize.DCReadString.
                                        element.ValueBinding = new XDataBinding();
                                        ((RenraNia.Common.IVirtualObjectSerialize)element.ValueBinding).DCReadString(value);
                                    }
                                }
                                continue;
                            }

                            if (nameHash == 1392956315U)
                            {
                                if (attributeName == z0ZzZzghf.z0fdk)
                                {
                                    var value = attribute.z0gdk();
                                    if (value != null && value.Length > 0)
                                    {
                                        // The text is handed on unparsed to the element's z0fdk
                                        // method.
                                        element.z0fdk(value);
                                    }
                                }
                                continue;
                            }
                        }
                    }
                }
                else if (nameHash <= 1903407728U)
                {
                    if (nameHash == 1438421380U)
                    {
                        if (attributeName == z0ZzZzkzg.z0kdk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                ((XTextObjectElement)element).z0ldk(value);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 1586929177U)
                    {
                        if (attributeName == z0ZzZzizg.z0edk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                element.ReferencedDataName = value;
                            }
                        }
                        continue;
                    }

                    if (nameHash == 1708461882U)
                    {
                        if (attributeName == z0ZzZzrhf.z0ssk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzzlf.z0ndk)
                            {
                                // The text is converted to an EnableState value by the generic
                                // z0kdk helper. A value equal to z0ZzZzzlf.z0ndk is skipped and
                                // leaves the current setting in place.
                                element.EnableHighlight = z0kdk<EnableState>(value);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 1829367579U)
                    {
                        if (attributeName == z0ZzZzrhf.z0wqk_jiejie20250110151206)
                        {
                            var value = attribute.z0gdk();
                            if (!(value != null && value.Length > 0))
                            {
                                continue;
                            }
                            // An empty value is skipped by the test above. A value equal to
                            // z0ZzZzpzg.z0sak is skipped here, so WebClientSelected is only
                            // assigned for other text.
                            if (value != z0ZzZzpzg.z0sak)
                            {
                                element.WebClientSelected = z0jdk(value, false);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 1903407728U)
                    {
                        if (attributeName == z0ZzZzylf.z0idk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // The raw text is passed unparsed to the element's z0kdk method.
                                element.z0kdk(value);
                            }
                        }
                        continue;
                    }
                }
                else
                {
                    if (nameHash == 1973369772U)
                    {
                        if (attributeName == z0ZzZzjzg.z0cdk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // Unlike the neighbouring enum branches, this one has no sentinel
                                // value. Any non-empty text goes to z0kdk for conversion to
                                // ElementVisibility.
                                element.PrintVisibility = z0kdk<ElementVisibility>(value);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2034989298U)
                    {
                        if (attributeName == z0ZzZzpzg.z0rdk)
                        {
                            var value = attribute.z0gdk();
                            if (!(value != null && value.Length > 0))
                            {
                                continue;
                            }

                            if (value != z0ZzZzpzg.z0sak)
                            {
                                // The property name is used as it stands. Empty text and text
                                // equal to z0ZzZzpzg.z0sak both leave it unassigned.
                                element.Requried = z0jdk(value, false);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2042387989U)
                    {
                        if (attributeName == z0ZzZzkjf.z0dsk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzlgf.z0xdk)
                            {
                                element.CheckAlignLeft = z0jdk(value, false);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2046765676U)
                    {
                        if (attributeName == z0ZzZzvxg.z0ndk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzyhf.z0xsk)
                            {
                                // Text equal to z0ZzZzyhf.z0xsk is skipped. Other text is
                                // converted to a RenderVisibility value.
                                element.CheckboxVisibility = z0kdk<RenderVisibility>(value);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2128868632U)
                    {
                        if (attributeName == z0ZzZzexg.z0vsk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // The enum produced by z0kdk is cast to int before it is passed to
                                // the element's z0zfk overload.
                                element.z0zfk((int)z0kdk<PrintVisibilityModeWhenUnchecked>(value));
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2136603915U)
                    {
                        if (attributeName == z0ZzZznff.z0ask)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzgzg.z0wdk)
                            {
                                // Text equal to z0ZzZzgzg.z0wdk leaves ControlStyle unchanged.
                                element.ControlStyle = z0kdk<CheckBoxControlStyle>(value);
                            }
                        }
                        continue;
                    }
                }
            }
            else if (nameHash <= 2767831639U)
            {
                // This region covers hashes above 2136603915 up to 2447561692. Its branches are
                // tried one after another by equality.
                if (nameHash <= 2447561692U)
                {
                    if (nameHash == 2156266418U)
                    {
                        if (attributeName == z0ZzZznxg.z0udk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // Printed text for the unchecked state is stored verbatim. Its
                                // checked counterpart is handled in a separate branch below.
                                element.PrintTextForUnChecked = value;
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2256293030U)
                    {
                        if (attributeName == z0ZzZzlzg.z0bdk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzlgf.z0xdk)
                            {
                                ((XTextObjectElement)element).z0ldk(z0jdk(value, false));
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2271297736U)
                    {
                        if (attributeName == z0ZzZzflf.z0rdk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzpzg.z0sak)
                            {
                                element.Multiline = z0jdk(value, false);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2369371622U)
                    {
                        if (attributeName == z0ZzZzklf.z0jak)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // This attribute and the one hashed 2725966526 both write Name.
                                // Whichever comes later in the node's attribute order determines
                                // the final name.
                                element.Name = value;
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2447561692U)
                    {
                        if (attributeName == z0ZzZzthf.z0qak)
                        {
                            // Unlike the other branches, this one passes the whole attribute
                            // object, not just its text, to this class's z0jdk. The result
                            // replaces the element's Attributes outright.
                            element.Attributes = this.z0jdk(attribute);
                        }
                        continue;
                    }
                }
                else
                {
                    if (nameHash == 2517891410U)
                    {
                        if (attributeName == z0ZzZzkdf.z0lqk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzfgf.z0cdk)
                            {
                                // As in the branch hashed 2128868632, the converted
                                // CheckBoxVisualStyle is passed on as an int. Text equal to
                                // z0ZzZzfgf.z0cdk is skipped.
                                element.z0ldk((int)z0kdk<CheckBoxVisualStyle>(value));
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2556802313U)
                    {
                        if (attributeName == z0ZzZzbzg.z0ydk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // The same element method z0jdk(string) is also called from the
                                // branch hashed 4277572376. If both attributes are present, the
                                // later one is applied last.
                                element.z0jdk(value);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2605436417U)
                    {
                        if (attributeName == z0ZzZzfzg.z0adk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                element.PrintTextForChecked = value;
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2627306549U)
                    {
                        if (attributeName == z0ZzZzqxg.z0yak)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // The raw text goes unparsed to the element's z0gdk method.
                                element.z0gdk(value);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2725966526U)
                    {
                        if (attributeName == z0ZzZzgjf.z0hsk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                element.Name = value;
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2767831639U)
                    {
                        if (attributeName == z0ZzZztkf.z0eqk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzpzg.z0sak)
                            {
                                // Text equal to z0ZzZzpzg.z0sak is skipped, in the same way as the
                                // Multiline branch above.
                                element.AutoHeightForMultiline = z0jdk(value, false);
                            }
                        }
                        continue;
                    }
                }
            }
            else
            {
                // The third region, above 2767831639, is split again at 2987586105 and at
                // 3961064166.
                if (nameHash <= 2987586105U)
                {
                    if (nameHash == 2903909021U)
                    {
                        if (attributeName == z0ZzZznhf.z0gsk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // The check value is stored as raw text, without any conversion.
                                element.CheckValue = value;
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2908837127U)
                    {
                        if (attributeName == z0ZzZzjgf.z0dsk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // Same parsing rules as the height attribute: non-numeric text
                                // and NaN are skipped and infinity is converted.
                                if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var width) && !float.IsNaN(width))
                                {
                                    element.Width = GraphicsUnitConvert.Convert(width, System.Drawing.GraphicsUnit.Pixel, System.Drawing.GraphicsUnit.Document);
                                }
                            }
                        }
                        continue;
                    }

                    if (nameHash == 2987586105U)
                    {
                        if (attributeName == z0ZzZzhdf.z0zdk_jiejie20250110151206)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // A fresh HyperlinkInfo replaces any existing link.
                                // z0ZzZzibj.z0zfk then fills it from the attribute text.
                                element.LinkInfo = new HyperlinkInfo();
                                z0ZzZzibj.z0zfk(element.LinkInfo, value);
                            }
                        }
                        continue;
                    }
                }
                else if (nameHash <= 3961064166U)
                {
                    if (nameHash == 3109132387U)
                    {
                        if (attributeName == z0ZzZzzzg.z0usk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzpzg.z0sak)
                            {
                                element.CanBeReferenced = z0jdk(value, false);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 3602098070U)
                    {
                        if (attributeName == z0ZzZzqzg.z0xak)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzvkf.z0gak)
                            {
                                // The text is converted to System.Drawing.StringAlignment. Text
                                // equal to z0ZzZzvkf.z0gak is skipped.
                                element.CaptionAlign = z0kdk<System.Drawing.StringAlignment>(value);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 3961064166U)
                    {
                        if (attributeName == z0ZzZznjf.z0iak)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzlgf.z0xdk)
                            {
                                ((XTextObjectElement)element).z0zfk(z0jdk(value, false));
                            }
                        }
                        continue;
                    }
                }
                else
                {
                    if (nameHash == 3988961795U)
                    {
                        if (attributeName == z0ZzZzulf.z0psk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // The new list is stored before element.z0edk() is called.
                                // DCReadString below therefore runs on the object that z0edk
                                // returns after this assignment.
                                element.z0zfk(new PropertyExpressionInfoList());
                                ((RenraNia.Common.IVirtualObjectSerialize)element.z0edk()).DCReadString(value);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 3992659262U)
                    {
                        if (attributeName == z0ZzZzgkf.z0dak)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                element.DataName = value;
                            }
                        }
                        continue;
                    }

                    if (nameHash == 4094838404U)
                    {
                        if (attributeName == z0ZzZzjlf.z0ysk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0 && value != z0ZzZzpxg.z0tak)
                            {
                                // This conversion uses the z0zfk helper with
                                // ContentReadonlyState.Inherit as its second argument. Text equal
                                // to z0ZzZzpxg.z0tak is skipped.
                                element.ContentReadonly = z0zfk<ContentReadonlyState>(value, ContentReadonlyState.Inherit);
                            }
                        }
                        continue;
                    }

                    if (nameHash == 4213667203U)
                    {
                        if (attributeName == z0ZzZzezg.z0kqk)
                        {
                            var value = attribute.z0gdk();
                            // This branch has no emptiness check. The attribute text, possibly
                            // empty, is always processed by z0sdk before SetUserTrace is called.
                            element.SetUserTrace(z0sdk(value));
                        }
                        continue;
                    }

                    if (nameHash == 4224837135U)
                    {
                        if (attributeName == z0ZzZzhlf.z0kqk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                // The caption is stored verbatim whenever it is non-empty.
                                element.Caption = value;
                            }
                        }
                        continue;
                    }

                    if (nameHash == 4277572376U)
                    {
                        if (attributeName == z0ZzZzehf.z0fqk)
                        {
                            var value = attribute.z0gdk();
                            if (value != null && value.Length > 0)
                            {
                                element.z0jdk(value);
                            }
                        }
                        continue;
                    }
                }
            }
        }

        // This runs only after every attribute has been applied. Any element state it reads
        // therefore already reflects the node's attributes.
        z0jdk(context.z0ldk(), element);
        // z0msk is computed from the context, a second value taken from the context, the element
        // and the node, and is assigned after the attribute pass.
        element.z0msk = this.z0hdk(context, context.z0hdk(), element, context.z0ldk());
        // The checked state depends on the context as well as on the recorded attribute text. If
        // context.z0jdk returns false for that attribute name, the element ends up unchecked
        // whatever checkedValue holds.
        if (context.z0jdk(z0ZzZzgjf.z0nsk))
        {
            // When the context reports the attribute, only text equal to z0ZzZzpzg.z0sak gives
            // unchecked. Any other recorded text leaves the element checked.
            if (checkedValue == z0ZzZzpzg.z0sak)
            {
                element.Checked = false;
            }
            else
            {
                element.Checked = true;
            }
        }
        else
        {
            // Checked is always assigned on every path, so any value set earlier, for example by
            // element.z0vdk(), does not survive this point.
            element.Checked = false;
        }

        // Readonly is only ever switched on here. When the context check fails, the element keeps
        // whatever Readonly value it already had.
        if (context.z0jdk(z0ZzZzpgf.z0fak))
        {
            element.Readonly = true;
        }

        // Without the comment marker read before the loop, the element is complete at this point
        // and nothing is added to the document.
        if (!hasComment)
        {
            return;
        }

        var comment = new DocumentComment();
        // The comment's text, creation time, author and other fields are all read from attributes
        // of the same source node.
        comment.Text = node.z0ddk(z0ZzZzulf.z0adk);
        // The timestamp is parsed with DateTime.TryParse under the current culture. If parsing
        // fails, the creation time is simply left unset and no error is raised.
        if (DateTime.TryParse(node.z0ddk(z0ZzZzczg.z0qak), out var creationTime))
        {
            comment.z0zfk(creationTime);
        }
        comment.Author = node.z0ddk(z0ZzZzihf.z0kdk);
        comment.z0ldk(node.z0ddk(z0ZzZztzg.z0ndk));
        // The node attribute named by z0ZzZzvxg.z0udk is used twice: here it is converted with
        // Color.White as the second argument, and further down its raw text is also stored on the
        // comment.
        comment.z0zfk(z0jdk(node.z0ddk(z0ZzZzvxg.z0udk), System.Drawing.Color.White));

        // The list is created on first use so that the Count read and the lookup below always have
        // a list to work on.
        if (document.Comments == null)
        {
            document.z0ddk(new DocumentCommentList());
        }
        // Two raw node values are stored in the collection returned by comment.z0ldk(), keyed by
        // constants. This sits alongside the typed fields set above.
        comment.z0ldk().SetValue(z0ZzZzvgf.z0psk, node.z0ddk(z0ZzZzvxg.z0udk));
        comment.z0ldk().SetValue(z0ZzZzilf.z0usk_jiejie20250110151206, node.z0ddk(z0ZzZzkdf.z0rdk));

        // If a position is given and parses as an int, it is used as is. Otherwise the current
        // comment count is used; for example, with three comments already in the list, the new
        // comment gets 3.
        var indexText = node.z0ddk(z0ZzZzukf.z0idk);
        int index = 0;
        // int.TryParse also fails for null or empty text, so a missing index attribute falls back
        // to the count.
        if (int.TryParse(indexText, out index))
        {
            comment.z0ldk(index);
        }
        else
        {
            comment.z0ldk(document.Comments.Count);
        }

        // The comment is added only if looking up comment.z0gdk() in the list returns null. A
        // second node that carries an already known value is therefore not added twice.
        if (document.Comments.z0zfk(comment.z0gdk()) == null)
        {
            document.Comments.Add(comment);
        }
        // The element is linked to the comment by index even when no new comment was added, so
        // several elements can point at the same existing entry.
        element.Style.CommentIndex = comment.z0gdk();
    }
}
