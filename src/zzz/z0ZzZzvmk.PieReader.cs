/*
 * Reads one pie chart element from XML into an existing XTextPieElement and returns that same
 * instance. The reader comes from the context, and each nested child element is handed to the
 * z0qdk overload for its own type, so every part of the parse shares one reader position.
 * Attributes are applied first and child elements second. Whatever the reader passes over is
 * consumed, so the caller's next read begins after the pie element's closing tag.
 */
using System.Web;

#pragma warning disable 1591
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        internal static RenraNia.Writer.Dom.XTextPieElement z0qdk(z0ZzZzxmk context, RenraNia.Writer.Dom.XTextPieElement element)
        {
            // The reader must already sit on the pie element's start tag, because the attribute
            // walk and the IsEmptyElement check both act on the current node.
            System.Xml.XmlReader reader = context.z0jdk();
            // Attribute names are tested in turn and the first match wins. Names that match no
            // branch are passed over and leave the element unchanged.
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                // The cast to object makes each == test a reference comparison, so a branch is
                // taken only when both strings are the same instance; equal text held in a
                // different string instance falls through.
                if (attributeName == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (attributeName == (object)z0rzk)
                {
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if (attributeName == (object)z0ywk)
                {
                    element.DataFieldNameForFillColorString = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0uej)
                {
                    element.DataFieldNameForGroupName = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0jdj)
                {
                    element.DataFieldNameForLink = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0rej)
                {
                    element.DataFieldNameForSeriesName = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0ekj)
                {
                    element.DataFieldNameForText = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0fak)
                {
                    element.DataFieldNameForTipText = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0exk)
                {
                    element.DataFieldNameForValue = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0cqk)
                {
                    element.DataSourceName = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0yuj)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0" (surrounding
                    // whitespace is allowed) and throws FormatException for anything else, which
                    // stops the whole read; the same holds for the other boolean attributes below.
                    element.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (attributeName == (object)z0cik)
                {
                    element.EmitDataFieldName = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0unj)
                {
                    element.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (attributeName == (object)z0gbk)
                {
                    element.z0hdk(context.z0zfk(reader.Value));
                }
                else if (attributeName == (object)z0qmk)
                {
                    element.z0zfk(context.z0zfk(reader.Value));
                }
                else if (attributeName == (object)z0zwj)
                {
                    // The dimension setters (Height, OffsetY, Width) take the value returned by
                    // z0ZzZzcmk.z0ldk, while string properties go through context.z0zfk instead.
                    element.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attributeName == (object)z0xfj)
                {
                    element.JavaScriptForClick = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0tzk)
                {
                    element.z0ldk(context.z0zfk(reader.Value));
                }
                else if (attributeName == (object)z0ock)
                {
                    element.Name = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0sdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (attributeName == (object)z0iak)
                {
                    element.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attributeName == (object)z0gbj_jiejie20250110151206)
                {
                    // Enum properties are cast from z0ZzZzcmk.z0zfk, which is called with the raw
                    // text and a second field that differs for each enum type.
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (attributeName == (object)z0hyj)
                {
                    element.z0kdk(context.z0zfk(reader.Value));
                }
                else if (attributeName == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (attributeName == (object)z0xoj)
                {
                    element.ToolTip = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0dvk)
                {
                    element.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (attributeName == (object)z0kyj)
                {
                    element.ValueExpression = context.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0nck)
                {
                    element.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (attributeName == (object)z0pok)
                {
                    element.Width = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attributeName == (object)z0mqk)
                {
                    element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(reader.Value, z0vek);
                }
            }
            // After MoveToNextAttribute returns false, the reader still sits on the last
            // attribute; moving back to the element is needed before IsEmptyElement, Skip or
            // ReadStartElement can be used.
            reader.MoveToElement();
            // For example, <Pie Visible="1"/> sets Visible to true in the loop above, then Skip
            // steps past the self-closing tag and the element returns with only its attribute
            // values set.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop ends on the pie's own end tag or at None, which is the end of input;
            // MoveToContent at the bottom skips whitespace, comments and processing instructions
            // between children.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0uuk)
                    {
                        // For the list-type children (this one, property expressions and script
                        // items), an empty tag is skipped whatever attributes it carries, so the
                        // property keeps its current value.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Attributes = z0qdk(context, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (elementName == (object)z0tmj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            RenraNia.Writer.Dom.DCPieDataItemList dataItems = new RenraNia.Writer.Dom.DCPieDataItemList();
                            // The new list is attached to the element before it is filled, so
                            // items appended below land in the list the element already holds.
                            element.DataItems = dataItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            System.Xml.XmlNodeType itemNodeType = reader.NodeType;
                            // Each child that matches the item name becomes a new DCPieDataItem,
                            // appended in document order; any other element name goes to
                            // context.z0zfk together with the list.
                            while (itemNodeType != System.Xml.XmlNodeType.EndElement && itemNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (itemNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)z0sej)
                                    {
                                        dataItems.Add(z0qdk(context, new RenraNia.Writer.Dom.DCPieDataItem()));
                                    }
                                    else
                                    {
                                        context.z0zfk(dataItems, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    // Text and other non-element nodes inside the items container
                                    // are skipped without being read.
                                    reader.Skip();
                                }
                                reader.MoveToContent();
                                itemNodeType = reader.NodeType;
                            }
                            // This consumes the items container's closing tag, so the outer loop
                            // resumes at the pie's next child.
                            reader.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0ppk)
                    {
                        // Here an empty tag is skipped only when it has no attributes. A
                        // self-closing tag with attributes is still parsed, because the nested
                        // object can take all its settings from attributes alone. The same test
                        // guards the link info and document style children.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The parsed emit data source goes to the element through z0zfk rather
                            // than through a named property.
                            element.z0zfk(z0qdk(context, new RenraNia.Writer.Data.DCEmitDataSource()));
                        }
                    }
                    else if (elementName == (object)z0lqk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.LinkInfo = z0qdk(context, new RenraNia.Common.HyperlinkInfo());
                        }
                    }
                    else if (elementName == (object)z0uhj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.PieDocumentStyle = z0qdk(context, new RenraNia.Chart.PieDocumentStyle());
                        }
                    }
                    else if (elementName == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(context, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if (elementName == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ScriptItems = z0qdk(context, new RenraNia.Writer.Script.VBScriptItemList());
                        }
                    }
                    else
                    {
                        // Child elements the pie does not recognise are handed to context.z0zfk
                        // with the target element and the name, and the loop carries on from
                        // wherever that call leaves the reader.
                        context.z0zfk(element, elementName);
                    }
                }
                else
                {
                    // Text, CDATA and any other non-element child nodes directly under the pie are
                    // discarded.
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // This consumes the pie's closing tag. If the loop stopped at None instead, the reader
            // is not on an end tag and ReadEndElement throws XmlException.
            reader.ReadEndElement();
            return element;
        }
    }
}
