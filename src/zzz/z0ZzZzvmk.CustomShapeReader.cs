/*
 * Fills an XTextCustomShapeElement from the XML node under the reader. It reads the attributes
 * first and then the child elements, and leaves the reader just past the node. Attribute text is
 * converted by helper parsers or XmlConvert and stored through properties or setter methods. Known
 * child elements are handed to sibling z0qdk overloads with new objects, and any other child goes
 * back to the reader wrapper together with the element. The XmlReader from the wrapper must sit on
 * the element's start tag when the method is called.
 */
using System.Xml;
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Returns the same instance it was given, filled in place, so callers can assign or chain
        /// the result.
        /// </summary>
        internal static XTextCustomShapeElement z0qdk(z0ZzZzxmk reader, XTextCustomShapeElement element)
        {
            XmlReader xml = reader.z0jdk();
            // Walks each attribute of the current start tag once. Attributes whose name matches no
            // branch are ignored, so extra or unknown attributes do not stop the read.
            while (xml.MoveToNextAttribute())
            {
                string name = xml.LocalName;
                // The cast to object makes this a reference comparison. It matches only when the
                // constant is the very string instance returned by LocalName, as happens when both
                // are atomized in the reader's name table.
                if (name == (object)z0cgj)
                {
                    ((XTextElement)element).ID = reader.z0zfk(xml.Value);
                }
                else if (name == (object)z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(xml.Value));
                }
                else if (name == (object)z0ooj)
                {
                    element.ChartPageIndex = z0ZzZzcmk.z0jdk(xml.Value);
                }
                else if (name == (object)z0rzk)
                {
                    // The helper takes the text plus a lookup constant, and its integer result is
                    // cast straight to the enum. PrintVisibility and ZOrderStyle below use the
                    // same pattern.
                    element.ContentReadonly = (ContentReadonlyState)z0ZzZzcmk.z0zfk(xml.Value, z0gpj);
                }
                else if (name == (object)z0yuj)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" or "0" and throws
                    // FormatException otherwise. That exception ends the whole read.
                    element.z0zfk(XmlConvert.ToBoolean(xml.Value));
                }
                else if (name == (object)z0bbj)
                {
                    element.DrawContentHandlerName = reader.z0zfk(xml.Value);
                }
                else if (name == (object)z0cik)
                {
                    element.z0gdk(reader.z0zfk(xml.Value));
                }
                else if (name == (object)z0unj)
                {
                    element.z0ldk(XmlConvert.ToBoolean(xml.Value));
                }
                else if (name == (object)z0gbk)
                {
                    element.z0hdk(reader.z0zfk(xml.Value));
                }
                else if (name == (object)z0qmk)
                {
                    element.z0zfk(reader.z0zfk(xml.Value));
                }
                else if (name == (object)z0zwj)
                {
                    element.Height = z0ZzZzcmk.z0ldk(xml.Value);
                }
                else if (name == (object)z0xfj)
                {
                    element.z0fdk(reader.z0zfk(xml.Value));
                }
                else if (name == (object)z0tzk)
                {
                    element.z0ldk(reader.z0zfk(xml.Value));
                }
                else if (name == (object)z0ock)
                {
                    element.Name = reader.z0zfk(xml.Value);
                }
                else if (name == (object)z0sdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0ldk(xml.Value));
                }
                else if (name == (object)z0iak)
                {
                    element.OffsetY = z0ZzZzcmk.z0ldk(xml.Value);
                }
                else if (name == (object)z0gbj_caldavel20250110151206)
                {
                    element.PrintVisibility = (ElementVisibility)z0ZzZzcmk.z0zfk(xml.Value, z0fej);
                }
                else if (name == (object)z0hyj)
                {
                    element.z0kdk(reader.z0zfk(xml.Value));
                }
                else if (name == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(xml.Value);
                }
                else if (name == (object)z0xoj)
                {
                    element.z0jdk(reader.z0zfk(xml.Value));
                }
                else if (name == (object)z0dvk)
                {
                    element.z0zfk(z0ZzZzcmk.z0jdk(xml.Value));
                }
                else if (name == (object)z0kyj)
                {
                    element.ValueExpression = reader.z0zfk(xml.Value);
                }
                else if (name == (object)z0nck)
                {
                    element.Visible = XmlConvert.ToBoolean(xml.Value);
                }
                else if (name == (object)z0pok)
                {
                    element.Width = z0ZzZzcmk.z0ldk(xml.Value);
                }
                else if (name == (object)z0mqk)
                {
                    element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(xml.Value, z0vek);
                }
            }

            // Returns from the last attribute to the element node, because IsEmptyElement and Skip
            // apply to the element and not to an attribute.
            xml.MoveToElement();
            if (xml.IsEmptyElement)
            {
                // Skip consumes the self-closing tag, so the caller finds the reader on the next
                // node, just as the non-empty path leaves it.
                xml.Skip();
                return element;
            }

            xml.ReadStartElement();
            // MoveToContent passes over whitespace, comments and processing instructions, so the
            // loop only sees elements, text or end tags.
            xml.MoveToContent();
            XmlNodeType nodeType = xml.NodeType;
            // NodeType None means the input ran out before the closing tag. Stopping on it avoids
            // an endless loop, and ReadEndElement then throws XmlException.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = xml.LocalName;
                    if (elementName == (object)z0uuk)
                    {
                        if (!xml.IsEmptyElement)
                        {
                            element.Attributes = z0qdk(reader, new XAttributeList());
                        }
                        else
                        {
                            xml.Skip();
                        }
                    }
                    else if (elementName == (object)z0ppk)
                    {
                        // An empty tag with no attributes is skipped and leaves the current value
                        // in place. An empty tag that carries attributes still builds a new
                        // object.
                        if (xml.IsEmptyElement && xml.AttributeCount == 0)
                        {
                            xml.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(reader, new DCEmitDataSource()));
                        }
                    }
                    else if (elementName == (object)z0lqk)
                    {
                        if (xml.IsEmptyElement && xml.AttributeCount == 0)
                        {
                            xml.Skip();
                        }
                        else
                        {
                            element.LinkInfo = z0qdk(reader, new HyperlinkInfo());
                        }
                    }
                    else if (elementName == (object)z0mnj)
                    {
                        // For the list children, any empty tag is skipped whether or not it has
                        // attributes, and the element keeps its existing list.
                        if (xml.IsEmptyElement)
                        {
                            xml.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(reader, new PropertyExpressionInfoList()));
                        }
                    }
                    else if (elementName == (object)z0nej_caldavel20250110151206)
                    {
                        if (xml.IsEmptyElement)
                        {
                            xml.Skip();
                        }
                        else
                        {
                            element.ScriptItems = z0qdk(reader, new VBScriptItemList());
                        }
                    }
                    else
                    {
                        // The loop resumes with MoveToContent from wherever this call leaves the
                        // reader, so the call has to advance past the child or the same tag is
                        // seen again.
                        reader.z0zfk(element, elementName);
                    }
                }
                else
                {
                    // Text or CDATA directly inside the shape element is discarded.
                    xml.Skip();
                }
                xml.MoveToContent();
                nodeType = xml.NodeType;
            }
            // Consumes the closing tag so the reader ends on the node after this element.
            xml.ReadEndElement();
            return element;
        }
    }
}
