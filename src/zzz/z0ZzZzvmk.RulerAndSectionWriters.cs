/*
 * Serializes ruler and section elements by passing each property to the z0ZzZzzmk writer, and
 * reads property-expression lists and color values back through an XmlReader taken from z0ZzZzxmk.
 * Each writer method first emits scalar properties, many of them only when they differ from a
 * default such as 0, -1, true or an Inherit state. It then emits nested children: list-like
 * children are bracketed by z0kdk(name)…z0gdk() and single objects by z0ldk(name)…z0hdk(), with
 * another z0qdk overload writing the content in between. Enum values become text through lookup
 * methods that index a string table and fall back to z0ZzZzkbj.z0hdk for values outside it.
 */
namespace zzz
{
    using RenraNia.Chart;
    using RenraNia.Drawing;
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Expression;
    using RenraNia.Writer.Script;
    using System.Drawing;
    using System.Xml;

    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes a ruler element: its scalar properties first, then its children in a fixed order
        /// (attributes, z0wdk, Font, LinkInfo, property expressions, scales, script items).
        /// Skipping a property that equals its default keeps the output short, so the reading side
        /// must supply the same defaults when a name is absent.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, XTextRulerElement p1)
        {
            XAttributeList list = null;
            PropertyExpressionInfoList list2 = null;
            VBScriptItemList list3 = null;
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            ScalePropertyList list4 = null;
            int num3 = 0;
            int num4 = 0;
            bool flag6 = false;
            p0.z0ldk(z0cgj, p1.z0mdk());
            // The cast calls the XTextElement member z0kdk(). The ruler's own z0kdk() is a
            // separate value, written below under z0cik.
            if (((XTextElement) p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ptk, ((XTextElement) p1).z0kdk());
            }
            if (p1.ContentReadonly != ContentReadonlyState.Inherit)
            {
                p0.z0ldk(z0rzk, z0qdk(p1.ContentReadonly));
            }
            // Booleans whose normal value is true are written only when false, so an absent
            // attribute means true.
            if (!p1.z0gdk())
            {
                p0.z0kdk(z0yuj, p1.z0gdk());
            }
            p0.z0ldk(z0cik, p1.z0kdk());
            if (!p1.z0ydk())
            {
                p0.z0kdk(z0unj, p1.z0ydk());
            }
            p0.z0ldk(z0gbk, p1.z0ddk());
            p0.z0ldk(z0qmk, p1.z0odk());
            flag = p1.Height != 0f;
            if (flag)
            {
                p0.z0ldk(z0zwj, p1.Height);
            }
            p0.z0ldk(z0xfj, p1.z0sdk());
            p0.z0ldk(z0tzk, p1.z0fdk());
            // The color is compared through ToArgb, so any color whose ARGB integer differs from
            // 16777215 is written, whether it was built by name or from components.
            flag2 = p1.LineColor.ToArgb() != 16777215;
            if (flag2)
            {
                p0.z0ldk(z0quk, p1.LineColor);
            }
            if (p1.MaxScale != 0)
            {
                p0.z0ldk(z0vlj, p1.MaxScale);
            }
            flag3 = p1.z0zfk() != 0;
            if (flag3)
            {
                p0.z0ldk(z0ijj, p1.z0zfk());
            }
            p0.z0ldk(z0ock, p1.Name);
            if (p1.z0zfk() != 0f)
            {
                p0.z0ldk(z0sdj, p1.z0zfk());
            }
            if (p1.OffsetY != 0f)
            {
                p0.z0ldk(z0iak, p1.OffsetY);
            }
            p0.z0ldk(z0nyj, p1.Precision);
            flag4 = p1.PrintVisibility != 0;
            if (flag4)
            {
                p0.z0ldk(z0gbj_caldavel20250110151206, z0qdk(p1.PrintVisibility));
            }
            if (p1.RulerValue != 0f)
            {
                p0.z0ldk(z0zik, p1.RulerValue);
            }
            p0.z0ldk(z0hyj, p1.z0qdk());
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0agj, p1.StyleIndex);
            }
            p0.z0ldk(z0xoj, p1.z0ldk());
            if (p1.z0rdk() != 0)
            {
                p0.z0ldk(z0dvk, p1.z0rdk());
            }
            p0.z0ldk(z0kyj, p1.z0udk());
            if (!p1.Visible)
            {
                p0.z0kdk(z0nck, p1.Visible);
            }
            flag5 = p1.Width != 0f;
            if (flag5)
            {
                p0.z0ldk(z0pok, p1.Width);
            }
            if (p1.ZOrderStyle != 0)
            {
                p0.z0ldk(z0mqk, z0qdk(p1.ZOrderStyle));
            }
            // The attribute container is opened only for a non-empty list, so a null list and an
            // empty one produce the same output.
            list = p1.Attributes;
            if ((list != null) && (list.z0isk() > 0))
            {
                p0.z0kdk(z0uuk);
                z0qdk(p0, list);
                p0.z0gdk();
            }
            if (p1.z0wdk() != null)
            {
                p0.z0ldk(z0ppk);
                z0qdk(p0, p1.z0wdk());
                p0.z0hdk();
            }
            if (p1.Font != null)
            {
                p0.z0ldk(z0rxk);
                z0qdk(p0, p1.Font);
                p0.z0hdk();
            }
            if (p1.LinkInfo != null)
            {
                p0.z0ldk(z0lqk);
                z0qdk(p0, p1.LinkInfo);
                p0.z0hdk();
            }
            list2 = p1.z0edk();
            if ((list2 != null) && (list2.Count > 0))
            {
                p0.z0kdk(z0mnj);
                z0qdk(p0, list2);
                p0.z0gdk();
            }
            // Each scale gets its own z0mtk element inside a single z0zwk container. For three
            // scales this yields one container holding three z0mtk children, and with zero scales
            // the container is not written at all.
            if (p1.Scales != null)
            {
                list4 = p1.Scales;
                num3 = list4.Count;
                if (num3 > 0)
                {
                    p0.z0kdk(z0zwk);
                    for (num4 = 0; num4 < num3; num4++)
                    {
                        p0.z0kdk(z0mtk);
                        z0qdk(p0, list4[num4]);
                        p0.z0gdk();
                    }
                    p0.z0gdk();
                }
            }
            // Script items are written last, after the scales, only when the list exists and has
            // at least one item.
            list3 = p1.ScriptItems;
            flag6 = (list3 != null) && (list3.Count > 0);
            if (flag6)
            {
                p0.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(p0, list3);
                p0.z0gdk();
            }
        }

        /// <summary>
        /// Maps a z-order value to text through the z0vek table for 0, 1 and 2. For example, 1
        /// returns z0vek[1], while 5 or -1 goes to z0ZzZzkbj.z0hdk(5) or z0ZzZzkbj.z0hdk(-1), so
        /// unexpected values still produce a string instead of an index exception.
        /// </summary>
        internal static string z0qdk(ElementZOrderStyle p0)
        {
            if (((int) p0 >= 0) && ((int) p0 < 3))
            {
                return z0vek[(int) p0];
            }
            return z0ZzZzkbj.z0hdk((int) p0);
        }

        /// <summary>
        /// Same table lookup for chart style values, accepting 0 to 3 from z0eqj and falling back
        /// for anything else.
        /// </summary>
        internal static string z0qdk(ChartStyleConsts p0)
        {
            if (((int) p0 >= 0) && ((int) p0 < 4))
            {
                return z0eqj[(int) p0];
            }
            return z0ZzZzkbj.z0hdk((int) p0);
        }

        /// <summary>
        /// Table lookup for subfield modes through z0gsj for 0 to 2, with the same numeric
        /// fallback.
        /// </summary>
        internal static string z0qdk(TableSubfieldMode p0)
        {
            if (((int) p0 >= 0) && ((int) p0 < 3))
            {
                return z0gsj[(int) p0];
            }
            return z0ZzZzkbj.z0hdk((int) p0);
        }

        /// <summary>
        /// Writes one event expression as attributes only, with no nested children.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, EventExpressionInfo p1)
        {
            p0.z0ldk(z0vqk, p1.z0kdk());
            p0.z0ldk(z0vbk, p1.z0zfk());
            if (p1.z0hdk() != 0)
            {
                // The target is stored as a number and cast to EventExpressionTarget so the
                // matching enum-to-text overload is chosen. Zero is treated as the default and
                // omitted.
                p0.z0ldk(z0gaj, z0qdk((EventExpressionTarget) p1.z0hdk()));
            }
            p0.z0ldk(z0faj, p1.EventName);
            p0.z0ldk(z0urj, p1.TargetPropertyName);
        }

        /// <summary>
        /// Reads a list of property expressions into p1 and returns the same list, so existing
        /// entries are kept and new ones are appended. The reader must be positioned on the list's
        /// start element.
        /// </summary>
        internal static PropertyExpressionInfoList z0qdk(z0ZzZzxmk p0, PropertyExpressionInfoList p1)
        {
            XmlReader reader = p0.z0jdk();
            // Consumes the wrapping start tag, so the loop below sees only the list's children.
            reader.ReadStartElement();
            reader.MoveToContent();
            // Loops until the wrapper's end tag, or until the reader reports None at the end of
            // input. MoveToContent at the end of each pass skips whitespace and comments between
            // children.
            for (XmlNodeType type = reader.NodeType; (type != XmlNodeType.EndElement) && (type != XmlNodeType.None); type = reader.NodeType)
            {
                if (type == XmlNodeType.Element)
                {
                    if (reader.LocalName == z0hsk)
                    {
                        // Each child with the expected name is parsed by the
                        // PropertyExpressionInfo overload into a fresh object, which is then
                        // appended.
                        p1.Add(z0qdk(p0, new PropertyExpressionInfo()));
                    }
                    else
                    {
                        // Children with any other name are handed to p0.z0zfk together with the
                        // list and the element name.
                        p0.z0zfk(p1, reader.LocalName);
                    }
                }
                reader.MoveToContent();
            }
            // Consumes the wrapper's end tag, leaving the reader on whatever follows the list.
            reader.ReadEndElement();
            return p1;
        }

        internal static string z0qdk(WatermarkType p0)
        {
            if (((int) p0 >= 0) && ((int) p0 < 3))
            {
                return z0pkj[(int) p0];
            }
            return z0ZzZzkbj.z0hdk((int) p0);
        }

        /// <summary>
        /// Fills p1.StringValue from the attribute named z0bgj, passing the raw text through
        /// p0.z0zfk first. If that attribute is missing, StringValue keeps its previous value. The
        /// same object is returned.
        /// </summary>
        internal static XColorValue z0qdk(z0ZzZzxmk p0, XColorValue p1)
        {
            XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                if (reader.LocalName == z0bgj)
                {
                    p1.StringValue = p0.z0zfk(reader.Value);
                    // Stops at the first matching attribute. Any later duplicate cannot occur in
                    // well-formed XML anyway.
                    break;
                }
            }
            // Skip, even when the reader sits on an attribute, moves past the whole owning element
            // including any child content, so the caller continues with the next sibling.
            reader.Skip();
            return p1;
        }

        /// <summary>
        /// Writes a section element. Compared with the ruler writer it has many more optional flags
        /// and more child objects, but it follows the same pattern of defaults-omitted scalars
        /// followed by bracketed children.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, XTextSectionElement p1)
        {
            XAttributeList list = null;
            DomExpressionList list2 = null;
            PropertyExpressionInfoList list3 = null;
            VBScriptItemList list4 = null;
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            bool flag6 = false;
            bool flag7 = false;
            bool flag8 = false;
            if (p1.CompressOwnerLineSpacing)
            {
                p0.z0kdk(z0hmk, p1.CompressOwnerLineSpacing);
            }
            // The XTextElement casts pick the base members, which the section also exposes under
            // other meanings.
            p0.z0ldk(z0cgj, ((XTextElement) p1).z0mdk());
            flag = ((XTextElement) p1).z0kdk() != 0;
            if (flag)
            {
                p0.z0ldk(z0ptk, ((XTextElement) p1).z0kdk());
            }
            p0.z0ldk(z0ock, p1.Name);
            flag2 = p1.StyleIndex != -1;
            if (flag2)
            {
                p0.z0ldk(z0agj, p1.StyleIndex);
            }
            // Accepted child types are written only when narrowed from All. The flags value is
            // turned into text by z0ZzZzgpj<ElementType>.z0ldk.
            if (p1.AcceptChildElementTypes2 != ElementType.All)
            {
                p0.z0ldk(z0oik, z0ZzZzgpj<ElementType>.z0ldk(p1.AcceptChildElementTypes2));
            }
            if (!p1.AcceptTab)
            {
                p0.z0kdk(z0dyk, p1.AcceptTab);
            }
            flag3 = p1.AutoFixTextMode != 0;
            if (flag3)
            {
                p0.z0ldk(z0dxk, z0qdk(p1.AutoFixTextMode));
            }
            if (p1.AutoHideMode != 0)
            {
                p0.z0ldk(z0xvk, z0qdk(p1.AutoHideMode));
            }
            if (p1.BringoutToSave)
            {
                p0.z0kdk(z0ayk, p1.BringoutToSave);
            }
            if (p1.CanBeReferenced)
            {
                p0.z0kdk(z0txk, p1.CanBeReferenced);
            }
            // The container's z0tdk() is a numeric code. The value 2 is left out, and any other
            // value is cast to ContentReadonlyState and written as its text form.
            if (((XTextContainerElement)p1).z0tdk() != 2)
            {
                p0.z0ldk(z0rzk, z0qdk((ContentReadonlyState) ((XTextContainerElement) p1).z0tdk()));
            }
            p0.z0ldk(z0gfj, p1.ContentReadonlyExpression);
            p0.z0ldk(z0dtk, p1.DataName);
            p0.z0ldk(z0zpj, p1.DefaultValueForValueBinding);
            if (!p1.Deleteable)
            {
                p0.z0kdk(z0yuj, p1.Deleteable);
            }
            p0.z0ldk(z0uck, p1.ElementIDForEditableDependent);
            p0.z0ldk(z0cik, p1.EmitDataFieldName);
            if (p1.EnableCollapse)
            {
                p0.z0kdk(z0jak, p1.EnableCollapse);
            }
            if (p1.EnablePermission != DCBooleanValue.Inherit)
            {
                p0.z0ldk(z0itj, z0qdk(p1.EnablePermission));
            }
            flag4 = p1.EnableValueValidate;
            if (flag4)
            {
                p0.z0kdk(z0rnj, p1.EnableValueValidate);
            }
            if (p1.EnabledTransprentEncrypt)
            {
                p0.z0kdk(z0jfj, p1.EnabledTransprentEncrypt);
            }
            p0.z0ldk(z0gbk, p1.z0cdk());
            p0.z0ldk(z0qmk, ((XTextContainerElement) p1).z0idk());
            if (!p1.ExpendForDataBinding)
            {
                p0.z0kdk(z0toj, p1.ExpendForDataBinding);
            }
            // ARGB comparison against Gray means a color equal to Gray in value is treated as the
            // default and omitted.
            if (p1.ForeColorForCollapsed.ToArgb() != Color.Gray.ToArgb())
            {
                p0.z0ldk(z0baj, p1.ForeColorForCollapsed);
            }
            if (p1.HiddenPrintWhenEmpty)
            {
                p0.z0kdk(z0lwj, p1.HiddenPrintWhenEmpty);
            }
            if (p1.InsertEmptyPageForNewPage)
            {
                p0.z0kdk(z0ngj, p1.InsertEmptyPageForNewPage);
            }
            if (p1.IsCollapsed)
            {
                p0.z0kdk(z0shj, p1.IsCollapsed);
            }
            p0.z0ldk(z0xfj, p1.JavaScriptForClick);
            p0.z0ldk(z0tzk, p1.JavaScriptForDoubleClick);
            p0.z0ldk(z0fkj, p1.LimitedInputChars);
            if (p1.MaxInputLength != 0)
            {
                p0.z0ldk(z0czk, p1.MaxInputLength);
            }
            if (p1.NewPage)
            {
                p0.z0kdk(z0lgj, p1.NewPage);
            }
            if (((XTextContainerElement) p1).z0edk() != 0)
            {
                p0.z0ldk(z0wrj, ((XTextContainerElement) p1).z0edk());
            }
            if (p1.PrintVisibility != 0)
            {
                p0.z0ldk(z0gbj_caldavel20250110151206, z0qdk(p1.PrintVisibility));
            }
            p0.z0ldk(z0rbj, p1.PrintVisibilityExpression);
            p0.z0ldk(z0ksj, p1.ReferencedDataName);
            if (((XTextContentElement) p1).z0kdk() != 0f)
            {
                p0.z0ldk(z0syk, ((XTextContentElement) p1).z0kdk());
            }
            if (p1.SpecifyHeight != 0f)
            {
                p0.z0ldk(z0fqk, p1.SpecifyHeight);
            }
            p0.z0ldk(z0tbj, p1.z0edk());
            p0.z0ldk(z0xoj, p1.ToolTip);
            if (p1.TransparentEncryptMode != 0)
            {
                p0.z0ldk(z0yqk, z0qdk(p1.TransparentEncryptMode));
            }
            if (p1.UserFlags != 0)
            {
                p0.z0ldk(z0dvk, p1.UserFlags);
            }
            p0.z0ldk(z0kyj, p1.ValueExpression);
            if (!p1.Visible)
            {
                p0.z0kdk(z0nck, p1.Visible);
            }
            p0.z0ldk(z0unk, p1.VisibleExpression);
            list = p1.Attributes;
            if ((list != null) && (list.z0isk() > 0))
            {
                p0.z0kdk(z0uuk);
                z0qdk(p0, list);
                p0.z0gdk();
            }
            // XTextElementList.z0gdk decides whether the child elements are worth writing. When it
            // returns false, no z0ysk container appears.
            if (XTextElementList.z0gdk(p1.Elements))
            {
                p0.z0kdk(z0ysk);
                z0qdk(p0, p1.Elements);
                p0.z0gdk();
            }
            if (p1.z0ksk() != null)
            {
                p0.z0ldk(z0pgj);
                z0qdk(p0, p1.z0ksk());
                p0.z0hdk();
            }
            flag8 = p1.CopySource != null;
            if (flag8)
            {
                p0.z0ldk(z0ptj);
                z0qdk(p0, p1.CopySource);
                p0.z0hdk();
            }
            if (p1.DataFeedback != null)
            {
                p0.z0ldk(z0vwj);
                z0qdk(p0, p1.DataFeedback);
                p0.z0hdk();
            }
            if (p1.EmitDataSource != null)
            {
                p0.z0ldk(z0ppk);
                z0qdk(p0, p1.EmitDataSource);
                p0.z0hdk();
            }
            // Expressions, property expressions and script items each get a container only when
            // their list is non-null and non-empty.
            list2 = p1.Expressions;
            flag5 = (list2 != null) && (list2.Count > 0);
            if (flag5)
            {
                p0.z0kdk(z0dvj);
                z0qdk(p0, list2);
                p0.z0gdk();
            }
            if (p1.GridLine != null)
            {
                p0.z0ldk(z0yaj);
                z0qdk(p0, p1.GridLine);
                p0.z0hdk();
            }
            list3 = p1.PropertyExpressions;
            flag6 = (list3 != null) && (list3.Count > 0);
            if (flag6)
            {
                p0.z0kdk(z0mnj);
                z0qdk(p0, list3);
                p0.z0gdk();
            }
            list4 = p1.ScriptItems;
            flag7 = (list4 != null) && (list4.Count > 0);
            if (flag7)
            {
                p0.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(p0, list4);
                p0.z0gdk();
            }
            if (p1.ValidateStyle != null)
            {
                p0.z0ldk(z0xyk);
                z0qdk(p0, p1.ValidateStyle);
                p0.z0hdk();
            }
            // The value binding is the final child, so it always appears after the validation
            // style when both are present.
            if (p1.ValueBinding != null)
            {
                p0.z0ldk(z0luj);
                z0qdk(p0, p1.ValueBinding);
                p0.z0hdk();
            }
        }
    }
}
