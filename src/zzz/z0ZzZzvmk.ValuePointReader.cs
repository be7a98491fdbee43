/*
 * Reads and writes document objects as XML through static z0qdk overloads. Reader overloads take
 * the XmlReader from a z0ZzZzxmk, loop over child nodes until the closing tag, send known element
 * names to typed parsers and pass any other name to reader.z0zfk. Writer overloads emit values
 * through a z0ZzZzzmk and wrap lists between z0kdk(name) and z0gdk(). Every name test casts to
 * object, so == compares references and matches only when the reader hands back the very string
 * instance held in the field.
 */
using System.Drawing;
using System.Xml;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Fills the list passed in and returns that same instance, so items already in it stay
        /// ahead of the parsed ones. The reader must be on the list's start tag, and the call
        /// leaves it just past the matching end tag.
        /// </summary>
        internal static DocumentDataList z0qdk(z0ZzZzxmk reader, DocumentDataList list)
        {
            XmlReader xmlReader = reader.z0jdk();
            // Consumes the wrapper's start tag, so the loop sees only its children.
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            XmlNodeType nodeType = xmlReader.NodeType;
            // Stops at the wrapper's end tag, or at end of input if the document is cut short.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    // Each child named z0hsk becomes a new DocumentData parsed by the DocumentData
                    // overload of z0qdk. That nested call starts on the child's start tag.
                    if (xmlReader.LocalName == (object)z0hsk)
                    {
                        list.Add(z0qdk(reader, new DocumentData()));
                    }
                    else
                    {
                        // Other child names are handed over with the target list. If this call
                        // left the reader on the same element, the loop would see that element
                        // again.
                        reader.z0zfk(list, xmlReader.LocalName);
                    }
                }
                // Skips whitespace and comments between siblings before the node type is checked
                // again.
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            // Consumes the wrapper's end tag, so the caller resumes at the next sibling.
            xmlReader.ReadEndElement();
            return list;
        }

        /// <summary>
        /// Writes each expression as its own z0hsk element, in list order. For three entries this
        /// gives three sibling elements. The caller writes any wrapper around them. The list must
        /// not be null, because Count is read first.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, PropertyExpressionInfoList list)
        {
            if (list.Count > 0)
            {
                int count = list.Count;
                for (int i = 0; i < count; i++)
                {
                    writer.z0kdk(z0hsk);
                    z0qdk(writer, list[i]);
                    writer.z0gdk();
                }
            }
        }

        /// <summary>
        /// Fills the given ValuePoint and returns it. Attributes come first and child elements
        /// second, and attribute names that match no branch are ignored. Strings pass through
        /// reader.z0zfk, colours through z0ZzZzxbj.z0zfk with z0ubk, and enum codes through
        /// z0ZzZzcmk.z0zfk with a second argument before being cast.
        /// </summary>
        internal static ValuePoint z0qdk(z0ZzZzxmk reader, ValuePoint point)
        {
            XmlReader xmlReader = reader.z0jdk();
            while (xmlReader.MoveToNextAttribute())
            {
                string name = xmlReader.LocalName;
                if (name == (object)z0cgj)
                {
                    // Several string attributes, including Link, LinkTarget, TagValue, Text and
                    // Title, all go through the same reader.z0zfk(string) call.
                    point.ID = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0rck)
                {
                    point.Color = z0ZzZzxbj.z0zfk(xmlReader.Value, z0ubk);
                }
                else if (name == (object)z0lyk)
                {
                    // EndTime and Date (below) use the same z0ZzZzcmk.z0kdk conversion.
                    point.EndTime = z0ZzZzcmk.z0kdk(xmlReader.Value);
                }
                else if (name == (object)z0hpk)
                {
                    point.IntLanternCharSymbol = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0jmj)
                {
                    point.IntCharSymbol = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0fzk)
                {
                    point.LanternValue = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (name == (object)z0vmk)
                {
                    point.Link = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0xnk)
                {
                    point.LinkTarget = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0grj)
                {
                    point.SpecifyLanternSymbolStyle = (ValuePointSymbolStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0bmk);
                }
                else if (name == (object)z0pbk)
                {
                    point.SpecifySymbolStyle = (ValuePointSymbolStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0bmk);
                }
                else if (name == (object)z0hhj)
                {
                    point.SymbolOffsetX = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (name == (object)z0hpj)
                {
                    point.SymbolOffsetY = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (name == (object)z0usj)
                {
                    point.TagValue = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0xsk)
                {
                    point.Text = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0tsj)
                {
                    point.TextAlign = (StringAlignment)z0ZzZzcmk.z0zfk(xmlReader.Value, z0xok);
                }
                else if (name == (object)z0waj)
                {
                    point.TextColor = z0ZzZzxbj.z0zfk(xmlReader.Value, z0ubk);
                }
                else if (name == (object)z0glj)
                {
                    point.Date = z0ZzZzcmk.z0kdk(xmlReader.Value);
                }
                else if (name == (object)z0tbj)
                {
                    point.Title = reader.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0mrj)
                {
                    // This attribute is not assigned to a property. It is applied through the
                    // point's z0ldk method.
                    point.z0ldk(z0ZzZzcmk.z0zfk(xmlReader.Value, z0boj));
                }
                else if (name == (object)z0jwk)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" and throws
                    // FormatException for any other text.
                    point.UseAdvVerticalStyle = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0smj_jiejie20250110151206)
                {
                    point.UseAdvVerticalStyle2 = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0uoj)
                {
                    point.Value = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (name == (object)z0akj)
                {
                    point.ValueTextTopPadding = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (name == (object)z0nfj)
                {
                    point.Verified = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0cak)
                {
                    point.VerifiedAlignment = (StringAlignment)z0ZzZzcmk.z0zfk(xmlReader.Value, z0xok);
                }
                else if (name == (object)z0dyj)
                {
                    point.VerifiedColor = z0ZzZzxbj.z0zfk(xmlReader.Value, z0ubk);
                }
                else if (name == (object)z0jqk)
                {
                    point.VerticalLine = (DCTimeLineBooleanValue)z0ZzZzcmk.z0zfk(xmlReader.Value, z0wnk);
                }
            }
            // Returns from the last attribute to the element itself. While the reader sits on an
            // attribute IsEmptyElement is false, so without this a self-closing point would reach
            // ReadStartElement and then a failing ReadEndElement.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing point has no children, so Skip moves past it and only the
                // attribute values are kept.
                xmlReader.Skip();
                return point;
            }
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            XmlNodeType nodeType = xmlReader.NodeType;
            // Same child loop as the list reader, ending at the point's end tag or end of input.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string localName = xmlReader.LocalName;
                    if (localName == (object)z0clj)
                    {
                        // An empty child with no attributes is skipped and the property keeps its
                        // current value. An empty child that has attributes is still parsed into a
                        // new value.
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            // CustomImage and Image (below) both parse into a fresh XImageValue
                            // through the XImageValue overload.
                            point.CustomImage = z0qdk(reader, new XImageValue());
                        }
                    }
                    else if (localName == (object)z0rxk)
                    {
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            point.Font = z0qdk(reader, new XFontValue());
                        }
                    }
                    else if (localName == (object)z0rdk)
                    {
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            point.Image = z0qdk(reader, new XImageValue());
                        }
                    }
                    else
                    {
                        // Unrecognised child elements are passed with the point and the name, so
                        // other code can handle them.
                        reader.z0zfk(point, localName);
                    }
                }
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            // Consumes the point's end tag, leaving the reader on the next sibling.
            xmlReader.ReadEndElement();
            return point;
        }

        /// <summary>
        /// Writes a sign-image element. Values are written in the fixed order shown, then the
        /// nested parts. Many values are written only when they differ from a default: 0 for counts
        /// and offsets, Inherit for ContentReadonly, 1 for DefaultSignMode and SignRange, -1 for
        /// StyleIndex, true for Visible and the z0gdk/z0ydk flags, and false for
        /// UseInnerSignProvider. For example, Visible = true writes nothing, while false writes the
        /// entry with false.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, XTextSignImageElement element)
        {
            writer.z0ldk(z0cgj, element.z0mdk());
            if (((XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, ((XTextElement)element).z0kdk());
            }
            if (element.ContentReadonly != ContentReadonlyState.Inherit)
            {
                writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
            }
            // The enum is compared by its numeric code. Code 1 is left out, and any other code is
            // converted by the matching z0qdk overload.
            if ((int)element.DefaultSignMode != 1)
            {
                writer.z0ldk(z0wik, z0qdk(element.DefaultSignMode));
            }
            if (!((XTextObjectElement)element).z0gdk())
            {
                writer.z0kdk(z0yuj, ((XTextObjectElement)element).z0gdk());
            }
            writer.z0ldk(z0cik, ((XTextObjectElement)element).z0kdk());
            if (!((RenraNia.Writer.Dom.XTextObjectElement)element).z0ydk())
            {
                writer.z0kdk(z0unj, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ydk());
            }
            writer.z0ldk(z0gbk, element.z0ddk());
            writer.z0ldk(z0qmk, element.z0odk());
            // Height, Width and the sign strings are written every time, whatever their value.
            writer.z0ldk(z0zwj, element.Height);

            writer.z0ldk(z0xfj, ((XTextObjectElement)element).z0sdk());
            writer.z0ldk(z0tzk, ((XTextObjectElement)element).z0fdk());
            writer.z0ldk(z0ock, element.z0pdk());
            // A zero from this accessor or from OffsetY is left out, as are the other zero-valued
            // numbers.
            if (((XTextObjectElement)element).z0zfk() != 0f)
            {
                writer.z0ldk(z0sdj, ((XTextObjectElement)element).z0zfk());
            }
            if (element.OffsetY != 0f)
            {
                writer.z0ldk(z0iak, element.OffsetY);
            }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
            }
            writer.z0ldk(z0rgj, element.SignClientName);
            writer.z0ldk(z0esj, element.SignErrorMessage);

            writer.z0ldk(z0eaj, element.SignMessage);
            writer.z0ldk(z0bnk, element.SignProviderName);
            if ((int)element.SignRange != 1)
            {
                writer.z0ldk(z0jrj, z0qdk(element.SignRange));
            }
            writer.z0ldk(z0mxk, element.SignTime);
            writer.z0ldk(z0hnk, element.SignUserID);
            writer.z0ldk(z0xej, element.SignUserName);
            writer.z0ldk(z0hyj, ((XTextObjectElement)element).z0qdk());

            // A StyleIndex of -1 is left out. A StyleIndex of 0 is written, because it is a real
            // index.
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, element.StyleIndex);
            }
            writer.z0ldk(z0tbj, element.Title);
            writer.z0ldk(z0xoj, ((XTextObjectElement)element).z0ldk());

            if (element.UseInnerSignProvider)
            {
                writer.z0kdk(z0btj, element.UseInnerSignProvider);
            }
            if (((XTextObjectElement)element).z0rdk() != 0)
            {
                writer.z0ldk(z0dvk, ((XTextObjectElement)element).z0rdk());
            }

            writer.z0ldk(z0kyj, element.z0udk());
            if (!element.Visible)
            {
                writer.z0kdk(z0nck, element.Visible);
            }
            writer.z0ldk(z0pok, element.Width);

            if (element.ZOrderStyle != 0)
            {
                writer.z0ldk(z0mqk, z0qdk(element.ZOrderStyle));
            }
            XAttributeList attributes = element.Attributes;
            // A null attribute list, or one whose z0isk() is not positive, produces no z0uuk
            // wrapper at all.
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, attributes);
                writer.z0gdk();
            }
            writer.z0ldk(z0fyk, element.DataForSelfCheck);
            // Single nested objects are opened with a one-argument z0ldk and closed with z0hdk,
            // unlike the list wrappers that use z0kdk/z0gdk.
            if (element.z0wdk() != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, element.z0wdk());
                writer.z0hdk();
            }
            writer.z0ldk(z0bij, element.z0edk());
            // A null LastVerifyResult writes nothing. Any non-null value is written as it is.
            if (element.LastVerifyResult != null)
            {
                writer.z0ldk(z0ytk, element.LastVerifyResult);
            }
            // A LinkInfo is wrapped the same way as the z0wdk object above. A null LinkInfo is
            // left out.
            if (element.LinkInfo != null)
            {
                writer.z0ldk(z0lqk);
                z0qdk(writer, element.LinkInfo);
                writer.z0hdk();
            }
            PropertyExpressionInfoList expressions = ((XTextObjectElement)element).z0edk();
            // Null and empty expression lists produce no wrapper element. This check is also what
            // keeps null away from the list writer.
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, expressions);
                writer.z0gdk();
            }
            VBScriptItemList scriptItems = element.ScriptItems;
            // Script items follow the same rule as expressions: a null or empty list writes no
            // z0nej wrapper, and this check also keeps null away from the list writer.
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0gdk();
            }
        }
    }
}
