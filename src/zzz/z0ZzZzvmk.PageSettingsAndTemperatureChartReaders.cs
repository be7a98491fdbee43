/*
 * Reads page settings, temperature chart elements and three item lists back from XML through an
 * XmlReader. Each method fills an instance supplied by the caller and returns that same instance.
 * The object readers first walk the current element's attributes and route each known name to a
 * property or setter; names they don't know are ignored. They then return to the element, stop if
 * it is self-closing, and otherwise walk its child elements, delegating known children to other
 * z0qdk overloads and the rest to serializer.z0zfk. Each method starts on the element's start tag
 * and ends past its end tag, which is what lets the calls nest.
 */
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Xml;
using System.Xml.Schema;
using RenraNia.Drawing;
using RenraNia.Printing;
using System.Drawing.Printing;
using RenraNia.Writer.Data;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;
using RenraNia.Writer;
using RenraNia.Common;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// The caller can pass an object that already holds defaults, because only the attributes
        /// and children present in the XML overwrite them. The reader must be on the element's
        /// start tag when this is called.
        /// </summary>
        internal static RenraNia.Printing.XPageSettings z0qdk(z0ZzZzxmk serializer, RenraNia.Printing.XPageSettings settings)
        {
            XmlReader xmlReader = serializer.z0jdk();
            // MoveToNextAttribute moves from the element to its first attribute and then through
            // the rest. It returns false after the last one, or at once when there are none, so an
            // element without attributes goes straight to the content phase. An attribute whose
            // name matches no branch below is passed over with no effect.
            while (xmlReader.MoveToNextAttribute())
            {
                string attributeName = xmlReader.LocalName;
                // Casting the field to object makes == a reference comparison. A branch therefore
                // matches only when the field holds the same string instance that LocalName
                // returns; an equal string held in a separate object falls through to the next
                // test.
                if (attributeName == (object)z0hlj)
                {
                    // The raw attribute text is converted by z0ZzZzcmk.z0jdk before it is passed
                    // on. Nothing in this method catches an exception from a conversion, so one
                    // that throws leaves every value already assigned to settings in place.
                    settings.z0fdk(z0ZzZzcmk.z0jdk(xmlReader.Value));
                }
                else if (attributeName == (object)z0kak)
                {
                    settings.z0jdk(z0ZzZzcmk.z0jdk(xmlReader.Value));
                }
                else if (attributeName == (object)z0xsj)
                {
                    // Text-valued attributes go through serializer.z0zfk instead of taking
                    // xmlReader.Value directly. PrinterName and the page-index properties below
                    // are read the same way.
                    settings.PaperSource = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0sgj)
                {
                    settings.PrinterName = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0gik)
                {
                    settings.z0ddk(z0ZzZzcmk.z0jdk(xmlReader.Value));
                }
                else if (attributeName == (object)z0dbj)
                {
                    settings.z0ldk(z0ZzZzcmk.z0jdk(xmlReader.Value));
                }
                else if (attributeName == (object)z0wxk)
                {
                    settings.z0hdk(z0ZzZzcmk.z0jdk(xmlReader.Value));
                }
                else if (attributeName == (object)z0smk)
                {
                    settings.z0zfk(z0ZzZzcmk.z0jdk(xmlReader.Value));
                }
                else if (attributeName == (object)z0drk)
                {
                    settings.DesignerPaperHeight = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (attributeName == (object)z0ltk)
                {
                    settings.DesignerPaperWidth = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (attributeName == (object)z0mjj)
                {
                    settings.z0gdk_caldavel20250110151206(z0ZzZzcmk.z0jdk(xmlReader.Value));
                }
                else if (attributeName == (object)z0hvk)
                {
                    // The generic z0ZzZzgpj helper, instantiated for
                    // System.Drawing.Printing.PaperKind, converts this value. Because its result
                    // has that static type, it binds to the z0zfk overload taking PaperKind, not
                    // to the one fed by z0ZzZzcmk.z0jdk for the z0smk attribute.
                    settings.z0zfk(z0ZzZzgpj<System.Drawing.Printing.PaperKind>.z0zfk(xmlReader.Value));
                }
                else if (attributeName == (object)z0pdj)
                {
                    settings.z0adk(z0ZzZzcmk.z0jdk(xmlReader.Value));
                }
                else if (attributeName == (object)z0pyk)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0", with
                    // surrounding whitespace allowed, and throws FormatException otherwise. For
                    // example, a value of "True" or "yes" aborts the read at this attribute.
                    settings.z0ldk(XmlConvert.ToBoolean(xmlReader.Value));
                }
                else if (attributeName == (object)z0qhj)
                {
                    // This index list and the two background-image index lists further down keep
                    // whatever form serializer.z0zfk returns. No index parsing happens in this
                    // method.
                    settings.PageIndexsForHideHeaderFooter = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0kvj)
                {
                    settings.AutoChoosePageSize = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == (object)z0cmj)
                {
                    settings.AutoFitPageSize = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == (object)z0wok)
                {
                    settings.AutoPaperWidth = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == (object)z0tyj)
                {
                    settings.Copies = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (attributeName == (object)z0jqj)
                {
                    settings.EnableHeaderFooter = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == (object)z0rak)
                {
                    settings.ForPOSPrinter = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == (object)z0vak)
                {
                    // GutterPosition, OffsetX and OffsetY use the separate conversion
                    // z0ZzZzcmk.z0ldk rather than z0jdk.
                    settings.GutterPosition = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (attributeName == (object)z0knj)
                {
                    // Enum-typed settings are converted by z0ZzZzcmk.z0zfk, given a
                    // second-argument field specific to the target enum, and the result is cast to
                    // that enum. SpecifyDuplex follows the same pattern.
                    settings.GutterStyle = (RenraNia.Printing.DCGutterStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0kmk);
                }
                else if (attributeName == (object)z0wsj)
                {
                    settings.z0zfk(XmlConvert.ToBoolean(xmlReader.Value));
                }
                else if (attributeName == (object)z0pdk)
                {
                    settings.JointPrintNumber = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (attributeName == (object)z0sdj)
                {
                    // The z0sdj and z0iak name fields are also used by the temperature chart
                    // reader below. There z0iak again sets OffsetY, but z0sdj feeds element.z0ldk.
                    settings.OffsetX = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (attributeName == (object)z0iak)
                {
                    settings.OffsetY = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (attributeName == (object)z0pfj)
                {
                    settings.PageIndexsForPrintBackgroundImage = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0imj)
                {
                    settings.PageIndexsForShowBackgroundImage = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0csk)
                {
                    settings.PowerDocumentGridLine = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == (object)z0jvj)
                {
                    settings.z0zfk(z0ZzZzcmk.z0ldk(xmlReader.Value));
                }
                else if (attributeName == (object)z0zbj)
                {
                    settings.ShowGutterLine = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == (object)z0mzk)
                {
                    settings.SpecifyDuplex = (RenraNia.Printing.DCDuplexType)z0ZzZzcmk.z0zfk(xmlReader.Value, z0vuk);
                }
                else if (attributeName == (object)z0lnj)
                {
                    settings.StrictUsePageSize = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == (object)z0qik)
                {
                    settings.z0kdk(XmlConvert.ToBoolean(xmlReader.Value));
                }
                else if (attributeName == (object)z0crk)
                {
                    settings.SwapLeftRightMargin = XmlConvert.ToBoolean(xmlReader.Value);
                }
            }
            // After the loop the reader may sit on the last attribute. MoveToElement returns it to
            // the element node so that IsEmptyElement and ReadStartElement act on the element
            // itself.
            xmlReader.MoveToElement();
            // A self-closing element has no end tag, so the ReadStartElement and ReadEndElement
            // pair cannot be used on it. Skip consumes it, and settings is returned with only its
            // attribute values applied.
            if (xmlReader.IsEmptyElement)
            {
                xmlReader.Skip();
                return settings;
            }
            // ReadStartElement consumes the start tag. MoveToContent then skips whitespace,
            // comments and processing instructions, so the loop begins on the first child element
            // or on the closing tag.
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            XmlNodeType nodeType = xmlReader.NodeType;
            // The loop ends at this element's end tag, or at None if the input runs out. Each pass
            // depends on the branch it took having moved the reader past the child it started on.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = xmlReader.LocalName;
                    // Child names are matched by reference, as the attributes are, and each known
                    // child repeats the same skip-or-read test.
                    if (elementName == (object)z0kyk)
                    {
                        // An empty tag with no attributes carries no data, so it is skipped and
                        // the property keeps its earlier value. An empty tag that has attributes
                        // is still passed to the nested reader so those attributes are applied.
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            // A fresh XImageValue is filled by the z0qdk overload chosen for that
                            // type and then assigned whole. Any image already held in settings is
                            // replaced, not merged.
                            settings.EditTimeBackgroundImage = z0qdk(serializer, new RenraNia.Drawing.XImageValue());
                        }
                    }
                    else if (elementName == (object)z0qwj)
                    {
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            settings.DocumentGridLine = z0qdk(serializer, new RenraNia.Printing.DCGridLineInfo());
                        }
                    }
                    else if (elementName == (object)z0mhj)
                    {
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            settings.PageBorderBackground = z0qdk(serializer, new RenraNia.Drawing.PageBorderBackgroundStyle());
                        }
                    }
                    else if (elementName == (object)z0hoj)
                    {
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            settings.TerminalText = z0qdk(serializer, new RenraNia.Drawing.DocumentTerminalTextInfo());
                        }
                    }
                    else if (elementName == (object)z0zij)
                    {
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            // The watermark is applied through the z0zfk overload taking
                            // WatermarkInfo rather than through a property setter.
                            settings.z0zfk(z0qdk(serializer, new RenraNia.Drawing.WatermarkInfo()));
                        }
                    }
                    else
                    {
                        // A child that matches none of the known names is handed to
                        // serializer.z0zfk together with the target object and the name. The loop
                        // expects that call to consume the element.
                        serializer.z0zfk(settings, elementName);
                    }
                }
                // Calling MoveToContent after every child stops whitespace between siblings from
                // being taken as the next node.
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            // ReadEndElement consumes the closing tag so the caller resumes at the next sibling.
            // It throws XmlException if the reader is not on an end tag, for example when the loop
            // stopped at None.
            xmlReader.ReadEndElement();
            return settings;
        }
        /// <summary>
        /// Fills the list with one item per matching child element. This reader reads no attributes
        /// and does not check IsEmptyElement, so it must be called on an element that has a
        /// separate end tag.
        /// </summary>
        internal static RenraNia.Writer.Dom.ScalePropertyList z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.ScalePropertyList list)
        {
            XmlReader xmlReader = serializer.z0jdk();
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            XmlNodeType nodeType = xmlReader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    // Only children named by z0hsk become items. Each is read into a new
                    // ScaleProperty by its own overload and appended, so list order follows XML
                    // order and duplicates are kept; for example, three such children give three
                    // entries.
                    if (xmlReader.LocalName == (object)z0hsk)
                    {
                        list.Add(z0qdk(serializer, new RenraNia.Writer.Dom.ScaleProperty()));
                    }
                    else
                    {
                        // Any other child goes to serializer.z0zfk with the list as the target.
                        serializer.z0zfk(list, xmlReader.LocalName);
                    }
                }
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            xmlReader.ReadEndElement();
            return list;
        }
        /// <summary>
        /// Applies the same two-phase read as the settings reader to a temperature chart element:
        /// attributes are mapped first, then child elements, and the supplied instance is returned.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextTemperatureChartElement z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.XTextTemperatureChartElement element)
        {
            XmlReader xmlReader = serializer.z0jdk();
            while (xmlReader.MoveToNextAttribute())
            {
                string attributeName = xmlReader.LocalName;
                // The cast to XTextElement makes the assignment bind to the ID member declared
                // there, even if the chart element type declares its own ID.
                if (attributeName == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(xmlReader.Value));
                }
                else if (attributeName == (object)z0ooj)
                {
                    element.ChartPageIndex = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (attributeName == (object)z0rzk)
                {
                    // ContentReadonly, PrintVisibility and ZOrderStyle use the same
                    // convert-and-cast pattern as the enum settings above, each with its own
                    // second-argument field.
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(xmlReader.Value, z0gpj);
                }
                else if (attributeName == (object)z0yuj)
                {
                    // Several attributes reach overloads named z0zfk or z0ldk, and the overload is
                    // chosen by the static type of the converted value. For example, z0yuj (a
                    // boolean) and z0qmk (a serializer.z0zfk result) reach different methods with
                    // the same name.
                    element.z0zfk(XmlConvert.ToBoolean(xmlReader.Value));
                }
                else if (attributeName == (object)z0cik)
                {
                    element.EmitDataFieldName = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0unj)
                {
                    element.z0ldk(XmlConvert.ToBoolean(xmlReader.Value));
                }
                else if (attributeName == (object)z0gbk)
                {
                    element.z0hdk(serializer.z0zfk(xmlReader.Value));
                }
                else if (attributeName == (object)z0qmk)
                {
                    element.z0zfk(serializer.z0zfk(xmlReader.Value));
                }
                else if (attributeName == (object)z0zwj)
                {
                    element.Height = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (attributeName == (object)z0xfj)
                {
                    element.JavaScriptForClick = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0tzk)
                {
                    element.z0ldk(serializer.z0zfk(xmlReader.Value));
                }
                else if (attributeName == (object)z0ock)
                {
                    element.Name = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0sdj)
                {
                    // Unlike the page settings reader, z0sdj here feeds element.z0ldk rather than
                    // an OffsetX property.
                    element.z0ldk(z0ZzZzcmk.z0ldk(xmlReader.Value));
                }
                else if (attributeName == (object)z0iak)
                {
                    element.OffsetY = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (attributeName == (object)z0gbj_caldavel20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(xmlReader.Value, z0fej);
                }
                else if (attributeName == (object)z0hyj)
                {
                    element.z0kdk(serializer.z0zfk(xmlReader.Value));
                }
                else if (attributeName == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (attributeName == (object)z0xoj)
                {
                    element.ToolTip = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0dvk)
                {
                    element.z0zfk(z0ZzZzcmk.z0jdk(xmlReader.Value));
                }
                else if (attributeName == (object)z0kyj)
                {
                    element.ValueExpression = serializer.z0zfk(xmlReader.Value);
                }
                else if (attributeName == (object)z0nck)
                {
                    element.Visible = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == (object)z0pok)
                {
                    element.Width = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (attributeName == (object)z0mqk)
                {
                    element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0vek);
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                xmlReader.Skip();
                return element;
            }
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            XmlNodeType nodeType = xmlReader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = xmlReader.LocalName;
                    if (elementName == (object)z0npk)
                    {
                        // The Document, Attributes, PropertyExpressionInfoList and ScriptItems
                        // children are skipped whenever the tag is empty, whether or not it has
                        // attributes. Those nested readers are therefore entered only when the
                        // element has content.
                        if (xmlReader.IsEmptyElement)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            // A fresh TemperatureDocument is built and assigned whole, replacing
                            // any document the element already held.
                            element.Document = z0qdk(serializer, new RenraNia.TemperatureChart.TemperatureDocument());
                        }
                    }
                    else if (elementName == (object)z0uuk)
                    {
                        if (xmlReader.IsEmptyElement)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            element.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (elementName == (object)z0ppk)
                    {
                        // For the emit data source and link info children, the test matches the
                        // one in the settings reader: only an empty tag without attributes is
                        // skipped.
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            // The emit data source is applied through element.z0zfk rather than
                            // through a property.
                            element.z0zfk(z0qdk(serializer, new RenraNia.Writer.Data.DCEmitDataSource()));
                        }
                    }
                    else if (elementName == (object)z0lqk)
                    {
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            element.LinkInfo = z0qdk(serializer, new RenraNia.Common.HyperlinkInfo());
                        }
                    }
                    else if (elementName == (object)z0mnj)
                    {
                        if (xmlReader.IsEmptyElement)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(serializer, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if (elementName == (object)z0nej_caldavel20250110151206)
                    {
                        if (xmlReader.IsEmptyElement)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            element.ScriptItems = z0qdk(serializer, new RenraNia.Writer.Script.VBScriptItemList());
                        }
                    }
                    else
                    {
                        // Unknown children are passed to serializer.z0zfk with the chart element
                        // as the target.
                        serializer.z0zfk(element, elementName);
                    }
                }
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            xmlReader.ReadEndElement();
            return element;
        }
        /// <summary>
        /// Uses the same item loop as the ScalePropertyList reader, building UserHistoryInfo items.
        /// All three list readers recognise items by the same z0hsk name field.
        /// </summary>
        internal static RenraNia.Writer.Security.UserHistoryInfoList z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Security.UserHistoryInfoList list)
        {
            XmlReader xmlReader = serializer.z0jdk();
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            XmlNodeType nodeType = xmlReader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (xmlReader.LocalName == (object)z0hsk)
                    {
                        // Each item is filled by its own overload before Add. If that overload
                        // throws, the list keeps only the items already appended.
                        list.Add(z0qdk(serializer, new RenraNia.Writer.Security.UserHistoryInfo()));
                    }
                    else
                    {
                        serializer.z0zfk(list, xmlReader.LocalName);
                    }
                }
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            xmlReader.ReadEndElement();
            return list;
        }
        /// <summary>
        /// Has the same structure as the other list readers. It must likewise start on the start
        /// tag of a non-empty element, and it leaves the reader after the list's end tag.
        /// </summary>
        internal static RenraNia.Writer.Data.KBEntryList z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Data.KBEntryList list)
        {
            XmlReader xmlReader = serializer.z0jdk();
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            XmlNodeType nodeType = xmlReader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (xmlReader.LocalName == (object)z0hsk)
                    {
                        list.Add(z0qdk(serializer, new RenraNia.Writer.Data.KBEntry()));
                    }
                    else
                    {
                        // A child not named by z0hsk goes to serializer.z0zfk with the list as the
                        // target.
                        serializer.z0zfk(list, xmlReader.LocalName);
                    }
                }
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            xmlReader.ReadEndElement();
            return list;
        }
    }
}
