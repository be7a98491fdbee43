/*
 * Writes an XTextChartElement's properties to the output object p0 and reads an
 * XTextTDBarcodeElement's properties back from an XmlReader. It also turns a ShapeTypes value into
 * a string. The writer emits plain properties first, as named values, and leaves out a property
 * that holds its skip value (zero, false, Inherit, Undefine or -1). It then writes each non-empty
 * nested object or list between a pair of calls on p0. The reader mirrors that order: it takes the
 * element's attributes in any order, then its child elements, then consumes the end tag. The
 * element passed in is filled in place and returned.
 */
#pragma warning disable
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.W2003;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Windows.Forms.Design;
using System.Xml;
using System.Windows.Forms;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Serializes the chart in a fixed order: identity, data-binding field names, layout
        /// values, then nested attribute lists, data sources, data items, link info, property
        /// expressions and scripts. Values that are written only when non-default come out in the
        /// same relative order on every call.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Writer.Dom.XTextChartElement p1)
        {
            p0.z0ldk(z0cgj, ((RenraNia.Writer.Dom.XTextElement)p1).z0mdk());
            // A zero value is not written, so a chart with value 0 produces no entry for this
            // name.
            if (((RenraNia.Writer.Dom.XTextElement)p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)p1).z0kdk());
            }
            // Inherit is left out, and any other state is turned into a string by the enum
            // overload of z0qdk before writing.
            if (p1.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
            {
                p0.z0ldk(z0rzk, z0qdk(p1.ContentReadonly));
            }
            // The six data-field names and the data source name are passed on even when empty or
            // null; whether such values are dropped is up to p0.z0ldk.
            p0.z0ldk(z0uej, p1.DataFieldNameForGroupName);
            p0.z0ldk(z0jdj, p1.DataFieldNameForLink);
            p0.z0ldk(z0rej, p1.DataFieldNameForSeriesName);
            p0.z0ldk(z0ekj, p1.DataFieldNameForText);
            p0.z0ldk(z0fak, p1.DataFieldNameForTipText);
            p0.z0ldk(z0exk, p1.DataFieldNameForValue);
            p0.z0ldk(z0cqk, p1.DataSourceName);
            // This flag goes through the boolean writer only when it is false, so true is never
            // written explicitly; the same holds for the flag below and for Visible.
            if (!p1.z0gdk())
            {
                p0.z0kdk(z0yuj, p1.z0gdk());
            }
            p0.z0ldk(z0cik, ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0kdk());
            if (!p1.z0ydk())
            {
                p0.z0kdk(z0unj, p1.z0ydk());
            }
            p0.z0ldk(z0gbk, p1.z0ddk());
            p0.z0ldk(z0qmk, p1.z0odk());
            p0.z0ldk(z0zwj, p1.Height);
            p0.z0ldk(z0xfj, p1.z0sdk());
            p0.z0ldk(z0tzk, p1.z0fdk());
            p0.z0ldk(z0ock, p1.Name);
            // The float is compared exactly with 0f, so 0.0001 is written while 0 and -0 are both
            // skipped.
            if (((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk() != 0f)
            {
                p0.z0ldk(z0sdj, ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk());
            }
            if (p1.OffsetY != 0f)
            {
                p0.z0ldk(z0iak, p1.OffsetY);
            }
            if (p1.PrintVisibility != RenraNia.Writer.ElementVisibility.Undefine)
            {
                p0.z0ldk(z0gbj_jiejie20250110151206, z0qdk(p1.PrintVisibility));
            }
            p0.z0ldk(z0hyj, p1.z0qdk());
            // -1 is the StyleIndex value left out; every other index, including 0, is written.
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0agj, p1.StyleIndex);
            }
            p0.z0ldk(z0xoj, ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0ldk());
            if (p1.z0rdk() != 0)
            {
                p0.z0ldk(z0dvk, p1.z0rdk());
            }
            p0.z0ldk(z0kyj, p1.z0udk());
            if (!p1.Visible)
            {
                p0.z0kdk(z0nck, p1.Visible);
            }
            p0.z0ldk(z0pok, p1.Width);
            // ZOrderStyle is cast to ElementZOrderStyle so the enum overload of z0qdk can name it;
            // the value 0 is skipped.
            if (p1.ZOrderStyle != 0)
            {
                p0.z0ldk(z0mqk, z0qdk((RenraNia.Writer.Dom.ElementZOrderStyle)p1.ZOrderStyle));
            }
            RenraNia.Writer.Dom.XAttributeList attributes = p1.Attributes;
            // Null and empty attribute lists both produce no child element, so the two cases look
            // the same in the output.
            if (attributes != null && attributes.z0isk() > 0)
            {
                // z0kdk(name) and z0gdk() bracket the nested list, and z0ldk(name) with z0hdk()
                // bracket single nested objects below; each opening call is matched before the
                // next sibling is written.
                p0.z0kdk(z0uuk);
                z0qdk(p0, attributes);
                p0.z0gdk();
            }
            if (p1.z0ldk() != null)
            {
                p0.z0ldk(z0wtk);
                z0qdk(p0, p1.z0ldk());
                p0.z0hdk();
            }
            if (p1.z0kdk() != null)
            {
                RenraNia.Writer.Dom.DCChartDataItemList dataItems = p1.z0kdk();
                // With three data items this writes one outer element holding three inner
                // elements, each wrapping one item written by the item overload of z0qdk.
                int itemCount = dataItems.Count;
                if (itemCount > 0)
                {
                    p0.z0kdk(z0tmj);
                    for (int index = 0; index < itemCount; index++)
                    {
                        p0.z0kdk(z0sej);
                        z0qdk(p0, dataItems[index]);
                        p0.z0gdk();
                    }
                    p0.z0gdk();
                }
            }
            if (p1.z0wdk() != null)
            {
                p0.z0ldk(z0ppk);
                z0qdk(p0, p1.z0wdk());
                p0.z0hdk();
            }
            if (p1.LinkInfo != null)
            {
                p0.z0ldk(z0lqk);
                z0qdk(p0, p1.LinkInfo);
                p0.z0hdk();
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = p1.z0edk();
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                p0.z0kdk(z0mnj);
                z0qdk(p0, propertyExpressions);
                p0.z0gdk();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = p1.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                p0.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(p0, scriptItems);
                p0.z0gdk();
            }
        }

        /// <summary>
        /// Fills p1 from the element at the reader's current position and returns the same
        /// instance. Attributes whose names match none of the branches are ignored, and properties
        /// they would set keep their existing values.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextTDBarcodeElement z0qdk(z0ZzZzxmk p0, RenraNia.Writer.Dom.XTextTDBarcodeElement p1)
        {
            // The reader must be positioned on the barcode element's start tag so that
            // MoveToNextAttribute walks that element's attributes.
            System.Xml.XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                // Names are compared by reference, not by content. A branch matches only when the
                // reader hands back the very string instance held in the field, as atomized names
                // from a shared name table are. An equal but separate string matches nothing.
                if ((object)attributeName == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)p1).ID = p0.z0zfk(reader.Value);
                }
                else if ((object)attributeName == (object)z0ptk)
                {
                    ((RenraNia.Writer.Dom.XTextElement)p1).z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if ((object)attributeName == (object)z0zoj)
                {
                    // Enum attributes are converted through z0ZzZzcmk.z0zfk with a per-enum field
                    // as second argument, and the resulting integer is cast to the property's enum
                    // type.
                    p1.BarcodeType = (RenraNia.Writer.Dom.DCTDBarcodeType)z0ZzZzcmk.z0zfk(reader.Value, z0jlj);
                }
                else if ((object)attributeName == (object)z0rzk)
                {
                    p1.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if ((object)attributeName == (object)z0yuj)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if ((object)attributeName == (object)z0cik)
                {
                    // String-valued attributes pass through p0.z0zfk, while numeric ones use the
                    // z0ZzZzcmk converters and flags use XmlConvert.
                    p1.z0gdk(p0.z0zfk(reader.Value));
                }
                else if ((object)attributeName == (object)z0unj)
                {
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0 and throws FormatException
                    // for anything else, which stops the whole read.
                    p1.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if ((object)attributeName == (object)z0gbk)
                {
                    p1.z0hdk(p0.z0zfk(reader.Value));
                }
                else if ((object)attributeName == (object)z0jej)
                {
                    p1.ErroeCorrectionLevel = (RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType)z0ZzZzcmk.z0zfk(reader.Value, z0eyj);
                }
                else if ((object)attributeName == (object)z0qmk)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk(p0.z0zfk(reader.Value));
                }
                else if ((object)attributeName == (object)z0zwj)
                {
                    // Height, Width, OffsetY and the other float values share the z0ZzZzcmk.z0ldk
                    // converter.
                    p1.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if ((object)attributeName == (object)z0xfj)
                {
                    p1.z0fdk(p0.z0zfk(reader.Value));
                }
                else if ((object)attributeName == (object)z0tzk)
                {
                    p1.z0ldk(p0.z0zfk(reader.Value));
                }
                else if ((object)attributeName == (object)z0ock)
                {
                    p1.Name = p0.z0zfk(reader.Value);
                }
                else if ((object)attributeName == (object)z0sdj)
                {
                    p1.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if ((object)attributeName == (object)z0iak)
                {
                    p1.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if ((object)attributeName == (object)z0gbj_jiejie20250110151206)
                {
                    p1.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if ((object)attributeName == (object)z0fbj)
                {
                    ((RenraNia.Writer.Dom.XTextLabelElementBase)p1).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if ((object)attributeName == (object)z0hyj)
                {
                    p1.z0kdk(p0.z0zfk(reader.Value));
                }
                else if ((object)attributeName == (object)z0agj)
                {
                    // StyleIndex is parsed as an integer, so an element without this attribute
                    // keeps whatever index p1 already had.
                    p1.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if ((object)attributeName == (object)z0xsk)
                {
                    p1.Text = p0.z0zfk(reader.Value);
                }
                else if ((object)attributeName == (object)z0xoj)
                {
                    p1.z0jdk(p0.z0zfk(reader.Value));
                }
                else if ((object)attributeName == (object)z0dvk)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if ((object)attributeName == (object)z0gnj_jiejie20250110151206)
                {
                    p1.VAlign = (RenraNia.Drawing.VerticalAlignStyle)z0ZzZzcmk.z0zfk(reader.Value, z0srj);
                }
                else if ((object)attributeName == (object)z0kyj)
                {
                    p1.ValueExpression = p0.z0zfk(reader.Value);
                }
                else if ((object)attributeName == (object)z0nck)
                {
                    p1.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if ((object)attributeName == (object)z0pok)
                {
                    p1.Width = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if ((object)attributeName == (object)z0mqk)
                {
                    p1.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0vek));
                }
            }
            // Moves back from the last attribute to the element node so that IsEmptyElement, Skip
            // and ReadStartElement act on the element itself.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                // A self-closing element has no children and no end tag; Skip consumes it and
                // leaves the reader on the following node.
                reader.Skip();
                return p1;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop stops at this element's end tag, or at None when input runs out before one.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    // Each child element is matched by reference in the same way as the
                    // attributes, and the nested reader for a list or object is handed a newly
                    // created instance to fill.
                    if ((object)elementName == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            // An empty list element is consumed without assigning anything, so p1
                            // keeps its previous Attributes.
                            reader.Skip();
                        }
                        else
                        {
                            p1.Attributes = z0qdk(p0, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if ((object)elementName == (object)z0ppk)
                    {
                        // Here the element is skipped only when it is empty and also carries no
                        // attributes. A self-closing element with attributes still reaches the
                        // nested reader, since its attributes can hold the object's values.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk(z0qdk(p0, new RenraNia.Writer.Data.DCEmitDataSource()));
                        }
                    }
                    else if ((object)elementName == (object)z0lqk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.LinkInfo = z0qdk(p0, new RenraNia.Common.HyperlinkInfo());
                        }
                    }
                    else if ((object)elementName == (object)z0cdk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextLabelElementBase)p1).z0zfk(z0qdk(p0, new RenraNia.Writer.Dom.PageLabelTextList()));
                        }
                    }
                    else if ((object)elementName == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk(z0qdk(p0, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if ((object)elementName == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextObjectElement)p1).ScriptItems = z0qdk(p0, new RenraNia.Writer.Script.VBScriptItemList());
                        }
                    }
                    else if ((object)elementName == (object)z0luj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            ((RenraNia.Writer.Dom.XTextLabelElementBase)p1).z0zfk(z0qdk(p0, new RenraNia.Writer.Data.XDataBinding()));
                        }
                    }
                    else
                    {
                        // Any other child element name is handed to p0.z0zfk together with the
                        // element being filled.
                        p0.z0zfk((object)p1, elementName);
                    }
                }
                else
                {
                    // Text or CDATA sitting directly inside the barcode element is skipped, since
                    // only child elements carry data here.
                    reader.Skip();
                }
                // MoveToContent passes over whitespace, comments and processing instructions, so
                // the next loop test sees an element, text or end tag.
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes the end tag. If the loop ended on None, ReadEndElement throws an
            // XmlException because no end tag is current.
            reader.ReadEndElement();
            return p1;
        }

        /// <summary>
        /// Values 0 to 14 are looked up in the z0jyk table, which therefore needs at least 15
        /// entries. For example, 3 returns z0jyk[3], while 20 or -1 go to z0ZzZzkbj.z0hdk with the
        /// raw integer.
        /// </summary>
        internal static string z0qdk(RenraNia.Drawing.ShapeTypes p0)
        {
            if ((int)p0 >= 0 && (int)p0 < 15)
            {
                return z0jyk[(int)p0];
            }
            return z0ZzZzkbj.z0hdk((int)p0);
        }
    }
}
