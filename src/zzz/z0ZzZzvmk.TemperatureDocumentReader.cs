/*
 * Static helpers that move document model objects to and from XML: readers, writers, and
 * enum-to-name lookups. Each reader takes a serializer, gets the shared XmlReader from
 * serializer.z0jdk(), reads attributes into properties, then walks child elements, calling other
 * z0qdk overloads for known children and serializer.z0zfk for unknown ones. Each writer takes a
 * z0ZzZzzmk, writes values with z0ldk, and wraps each child in a z0kdk/z0gdk pair. Every reader
 * expects the XmlReader to sit on the element it parses, and leaves it past that element, so the
 * callers' loops stay in step.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using RenraNia.Writer;
using RenraNia.Drawing ;

namespace zzz
{
	public static partial class z0ZzZzvmk
	{
        /// <summary>
        /// Reads a comment collection. The start tag is consumed, then each child element named
        /// z0hsk becomes a new DocumentComment through the matching overload. Any other child name
        /// is passed to serializer.z0zfk with the list as owner. That call and the overload must
        /// each move the reader off the element: MoveToContent does not leave an element node, so
        /// the loop would otherwise see the same element again. The loop stops at the closing tag,
        /// which ReadEndElement consumes, or at end of input.
        /// </summary>
        internal static RenraNia.Writer.Dom.DocumentCommentList z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.DocumentCommentList list)
        {
            XmlReader reader = serializer.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == z0hsk)
                    {
                        list.Add(z0qdk(serializer, new RenraNia.Writer.Dom.DocumentComment()));
                    }
                    else
                    {
                        serializer.z0zfk(list, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return list;
        }
        /// <summary>
        /// Reads a temperature document. Three child names get special handling: z0uvk is the
        /// configuration, z0dik is the data list, and z0pvk is the parameter list. Every other
        /// child goes to serializer.z0zfk with the document as owner. A self-closing document
        /// element returns the passed-in document unchanged.
        /// </summary>
        internal static RenraNia.TemperatureChart.TemperatureDocument z0qdk(z0ZzZzxmk serializer, RenraNia.TemperatureChart.TemperatureDocument document)
        {
            XmlReader reader = serializer.z0jdk();
            // Walks past every attribute without storing any of them; MoveToElement then returns
            // the reader to the element so IsEmptyElement is checked on the element, not on an
            // attribute.
            while (reader.MoveToNextAttribute())
            {
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return document;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (name == z0uvk)
                    {
                        // Only a self-closing element with no attributes counts as nil and leaves
                        // the configuration unset. An empty element that carries attributes still
                        // goes through the configuration reader, so its attribute values apply.
                        bool isNil = reader.IsEmptyElement && reader.AttributeCount == 0;
                        if (isNil)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The parsed configuration is handed to the document through z0zfk
                            // rather than a property setter.
                            document.z0zfk(z0qdk(serializer, new RenraNia.TemperatureChart.TemperatureDocumentConfig()));
                        }
                    }
                    else if (name == z0dik)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The list is attached to the document before any item is read. So
                            // <z0dik></z0dik> with no items gives an empty list, while a
                            // self-closing z0dik leaves Datas as it was.
                            RenraNia.TemperatureChart.DocumentDataList datas = new RenraNia.TemperatureChart.DocumentDataList();
                            document.Datas = datas;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            XmlNodeType itemType = reader.NodeType;
                            while (itemType != XmlNodeType.EndElement && itemType != XmlNodeType.None)
                            {
                                if (itemType == XmlNodeType.Element)
                                {
                                    // Only children named z0vpj become DocumentData items; other
                                    // names go to serializer.z0zfk with the list as owner, under
                                    // the same rule that the call must consume the element.
                                    if (reader.LocalName == z0vpj)
                                    {
                                        datas.Add(z0qdk(serializer, new RenraNia.TemperatureChart.DocumentData()));
                                    }
                                    else
                                    {
                                        serializer.z0zfk(datas, reader.LocalName);
                                    }
                                }
                                reader.MoveToContent();
                                itemType = reader.NodeType;
                            }
                            reader.ReadEndElement();
                        }
                    }
                    else if (name == z0pvk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Works the same way as the data list: an empty element leaves
                            // Parameters untouched, while an open element installs a fresh list
                            // first and then fills it from z0kej children.
                            RenraNia.TemperatureChart.DCTimeLineParameterList parameters = new RenraNia.TemperatureChart.DCTimeLineParameterList();
                            document.Parameters = parameters;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            XmlNodeType itemType = reader.NodeType;
                            while (itemType != XmlNodeType.EndElement && itemType != XmlNodeType.None)
                            {
                                if (itemType == XmlNodeType.Element)
                                {
                                    if (reader.LocalName == z0kej)
                                    {
                                        parameters.Add(z0qdk(serializer, new RenraNia.TemperatureChart.DCTimeLineParameter()));
                                    }
                                    else
                                    {
                                        serializer.z0zfk(parameters, reader.LocalName);
                                    }
                                }
                                reader.MoveToContent();
                                itemType = reader.NodeType;
                            }
                            reader.ReadEndElement();
                        }
                    }
                    else
                    {
                        serializer.z0zfk(document, name);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return document;
        }
        /// <summary>
        /// Reads a page-image collection in the same way as the comment reader. Items also use the
        /// z0hsk element name, but each becomes a PageImageInfo.
        /// </summary>
        internal static RenraNia.Writer.Dom.PageImageInfoList z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.PageImageInfoList list)
        {
            XmlReader reader = serializer.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType type = reader.NodeType;
            while ((type != XmlNodeType.EndElement) && (type != XmlNodeType.None))
            {
                if (type == XmlNodeType.Element)
                {
                    if (reader.LocalName == z0hsk)
                    {
                        list.Add(z0qdk(serializer, new RenraNia.Writer.Dom.PageImageInfo()));
                    }
                    else
                    {
                        serializer.z0zfk(list, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                type = reader.NodeType;
            }
            reader.ReadEndElement();
            return list;
        }
        /// <summary>
        /// Maps an enum to its XML name. Values 0 through 9 index z0prj; for example, 4 yields
        /// z0prj[4]. Anything outside that range, such as 12 or -1, goes to z0ZzZzkbj.z0hdk. The
        /// lower-bound check keeps negative casts from indexing the array.
        /// </summary>
        internal static string z0qdk(RenraNia.TemperatureChart.TitleLineLayoutType p0)
        {
            return (((int) p0 >= 0) && ((int) p0 < 10)) ? z0prj[(int) p0] : z0ZzZzkbj.z0hdk((int) p0);
        }
        /// <summary>
        /// Uses the same lookup scheme with five known values: 0 through 4 index z0xak, and any
        /// other value falls back to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(RenraNia.Drawing.DocumentContentAlignment p0)
        {
            return (((int) p0 >= 0) && ((int) p0 < 5)) ? z0xak[(int) p0] : z0ZzZzkbj.z0hdk((int) p0);
        }
        /// <summary>
        /// Builds an event-expression description from attributes alone. Attribute names that match
        /// none of the five branches are ignored.
        /// </summary>
        internal static RenraNia.Writer.Expression.EventExpressionInfo z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Expression.EventExpressionInfo info)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == z0vqk)
                {
                    info.CustomTargetName = serializer.z0zfk(reader.Value);
                }
                else if (name == z0vbk)
                {
                    info.Expression = serializer.z0zfk(reader.Value);
                }
                else if (name == z0gaj)
                {
                    // The target is parsed from text by z0ZzZzcmk.z0zfk with z0wbj as its second
                    // argument, and the result is cast to the target enum.
                    info.Target = (RenraNia.Writer.Expression.EventExpressionTarget) z0ZzZzcmk.z0zfk(reader.Value, z0wbj);
                }
                else if (name == z0faj)
                {
                    info.EventName = serializer.z0zfk(reader.Value);
                }
                else if (name == z0urj)
                {
                    info.TargetPropertyName = serializer.z0zfk(reader.Value);
                }
            }
            // Skip then moves past the whole element, so any child content of this element is
            // never read.
            reader.Skip();
            return info;
        }
        /// <summary>
        /// Fills template-reference settings from attributes only. Text values go through
        /// serializer.z0zfk, while the three import flags use XmlConvert.ToBoolean.
        /// </summary>
        internal static RenraNia.Writer.Dom.MotherTemplateInfo z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.MotherTemplateInfo info)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == z0pek)
                {
                    info.FileName = serializer.z0zfk(reader.Value);
                }
                else if (name == z0iij)
                {
                    info.FileSystemName = serializer.z0zfk(reader.Value);
                }
                else if (name == z0dej)
                {
                    info.Format = serializer.z0zfk(reader.Value);
                }
                else if (name == z0hzk)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", and throws
                    // FormatException for any other text, such as "True " with padding or "yes".
                    info.ImportFooter = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == z0bkj)
                {
                    info.ImportHeader = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == z0xwj)
                {
                    info.ImportPageSettings = XmlConvert.ToBoolean(reader.Value);
                }
            }
            reader.Skip();
            return info;
        }
        /// <summary>
        /// Writes a library: seven values first, then two optional child collections. A collection
        /// that is null or has zero items produces no container element at all. When a collection
        /// has items, it gets one container element (z0dzk or z0qpk), and each item gets its own
        /// element (z0bik or z0npk), written by the matching overload. Every z0kdk opening is
        /// matched by a z0gdk closing, in nesting order.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Data.KBLibrary library)
        {
            writer.z0ldk(z0joj, library.BaseURL);
            writer.z0ldk(z0osk, library.ListItemsSourceFormatString);
            writer.z0ldk(z0tqj, library.TemplateFileFormat);
            writer.z0ldk(z0arj, library.TemplateFileSystemName);
            writer.z0ldk(z0crj, library.TemplateSourceFormatString);
            writer.z0ldk(z0tbj, library.Title);
            writer.z0ldk(z0zmj, library.Version);
            if (library.KBEntries != null)
            {
                RenraNia.Writer.Data.KBEntryList kBEntries = library.KBEntries;
                // The count is read once before the loop, so the loop bound does not change while
                // the entries are written.
                int num = kBEntries.Count;
                if (num > 0)
                {
                    writer.z0kdk(z0dzk);
                    for (int j = 0; j < num; j++)
                    {
                        writer.z0kdk(z0bik);
                        z0ZzZzvmk.z0qdk(writer, kBEntries[j]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
            if (library.TemplateDocuments != null)
            {
                System.Collections.Generic.List<RenraNia.Writer.Data.KBTemplateDocument> templateDocuments = library.TemplateDocuments;
                int count = templateDocuments.Count;
                if (count > 0)
                {
                    writer.z0kdk(z0qpk);
                    for (int i = 0; i < count; i++)
                    {
                        writer.z0kdk(z0npk);
                        z0ZzZzvmk.z0qdk(writer, templateDocuments[i]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
        }
        /// <summary>
        /// Reads a paragraph-flag element. Attributes set an integer through element.z0kdk, a flag
        /// through element.z0zfk, and the style index, outline level, ID and list-reset flag.
        /// Integers are parsed by z0ZzZzcmk.z0jdk.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextParagraphFlagElement z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.XTextParagraphFlagElement element)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == z0yek)
                {
                    element.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == z0fuk)
                {
                    element.OutlineLevel = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == z0cgj)
                {
                    element.ID = serializer.z0zfk(reader.Value);
                }
                else if (name == z0bak)
                {
                    element.ResetListIndexFlag = XmlConvert.ToBoolean(reader.Value);
                }
            }
            // MoveToElement is needed after the attribute loop, because IsEmptyElement and
            // ReadStartElement apply to the element node, not to the last attribute visited.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType type = reader.NodeType;
            while ((type != XmlNodeType.EndElement) && (type != XmlNodeType.None))
            {
                // Only a child named z0uuk is read, and only when it is not self-closing. Other
                // children, and an empty z0uuk, are skipped and leave Attributes unchanged.
                if (type == XmlNodeType.Element && reader.LocalName == z0uuk)
                {
                    if (reader.IsEmptyElement)
                    {
                        reader.Skip();
                    }
                    else
                    {
                        element.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
                        // The loop breaks straight after the attribute list is read.
                        // ReadEndElement then needs the parent's closing tag to come next, so the
                        // attribute list must be the last child. Otherwise ReadEndElement throws
                        // XmlException.
                        break;
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
                type = reader.NodeType;
            }
            reader.ReadEndElement();
            return element;
        }
        /// <summary>
        /// Reads a chart label style. Color attributes are parsed by z0ZzZzxbj.z0zfk with a second
        /// argument: z0juk for the back color, and z0wyk for both the border and text colors.
        /// Visible is parsed with XmlConvert.ToBoolean.
        /// </summary>
        internal static RenraNia.Chart.ChartLabelStyle z0qdk(z0ZzZzxmk serializer, RenraNia.Chart.ChartLabelStyle style)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == z0bwj)
                {
                    style.BackColor = z0ZzZzxbj.z0zfk(reader.Value, z0juk);
                }
                else if (name == z0vyj)
                {
                    style.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, z0wyk);
                }
                else if (name == z0rck)
                {
                    style.Color = z0ZzZzxbj.z0zfk(reader.Value, z0wyk);
                }
                else if (name == z0nck)
                {
                    style.Visible = XmlConvert.ToBoolean(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return style;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType type = reader.NodeType;
            while ((type != XmlNodeType.EndElement) && (type != XmlNodeType.None))
            {
                if (type == XmlNodeType.Element && reader.LocalName == z0rxk)
                {
                    // As in the document reader, only a self-closing font element with no
                    // attributes is treated as absent. An empty font element with attributes is
                    // still parsed into a new XFontValue.
                    bool isNil = reader.IsEmptyElement && (reader.AttributeCount == 0);
                    if (isNil)
                    {
                        reader.Skip();
                    }
                    else
                    {
                        style.Font = z0qdk(serializer, new RenraNia.Drawing.XFontValue());
                        // Breaking here means ReadEndElement must find the style's closing tag
                        // right after the font. So the font element has to be the final child.
                        break;
                    }
                }
                else
                {
                    reader.Skip();
                }
                reader.MoveToContent();
                type = reader.NodeType;
            }
            reader.ReadEndElement();
            return style;
        }
        /// <summary>
        /// Fills header-label settings from attributes only, then skips the element and any content
        /// it holds.
        /// </summary>
        internal static RenraNia.TemperatureChart.HeaderLabelInfo z0qdk(z0ZzZzxmk serializer, RenraNia.TemperatureChart.HeaderLabelInfo info)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == z0cqk)
                {
                    info.DataSourceName = serializer.z0zfk(reader.Value);
                }
                else if (name == z0fbk)
                {
                    info.ParameterName = serializer.z0zfk(reader.Value);
                }
                else if (name == z0xtj)
                {
                    // XmlConvert.ToChar needs exactly one character: "," gives ',', while "" or
                    // ",;" throws FormatException.
                    info.SeperatorChar = XmlConvert.ToChar(reader.Value);
                }
                else if (name == z0tbj)
                {
                    info.Title = serializer.z0zfk(reader.Value);
                }
                else if (name == z0uoj)
                {
                    info.Value = serializer.z0zfk(reader.Value);
                }
                else if (name == z0ltj)
                {
                    info.ValueFieldName = serializer.z0zfk(reader.Value);
                }
            }
            reader.Skip();
            return info;
        }
        /// <summary>
        /// Writes only the item elements, each named z0hsk, with no surrounding container; any
        /// container belongs to the caller. A list with zero items writes nothing.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.RepeatedImageValueList list)
        {
            if (list.Count <= 0)
            {
                return;
            }
            int count = list.Count;
            for (int i = 0; i < count; i++)
            {
                writer.z0kdk(z0hsk);
                z0ZzZzvmk.z0qdk(writer, list[i]);
                writer.z0gdk();
            }
        }
        /// <summary>
        /// Three known values (0 through 2) index z0sij; any other value goes to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(RenraNia.Writer.Dom.PrintVisibilityModeWhenUnchecked p0)
        {
            return (((int) p0 >= 0) && ((int) p0 < 3)) ? z0sij[(int) p0] : z0ZzZzkbj.z0hdk((int) p0);
        }
        /// <summary>
        /// Reads a time-line zone collection, turning each z0hsk child into a TimeLineZoneInfo;
        /// other names go to serializer.z0zfk with the list as owner.
        /// </summary>
        internal static RenraNia.TemperatureChart.TimeLineZoneInfoList z0qdk(z0ZzZzxmk serializer, RenraNia.TemperatureChart.TimeLineZoneInfoList list)
        {
            XmlReader reader = serializer.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType type = reader.NodeType;
            while ((type != XmlNodeType.EndElement) && (type != XmlNodeType.None))
            {
                if (type == XmlNodeType.Element)
                {
                    if (reader.LocalName == z0hsk)
                    {
                        list.Add(z0qdk(serializer, new RenraNia.TemperatureChart.TimeLineZoneInfo()));
                    }
                    else
                    {
                        serializer.z0zfk(list, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                type = reader.NodeType;
            }
            reader.ReadEndElement();
            return list;
        }
        /// <summary>
        /// Writes a page-break element with values left out at their defaults. The z0ptk value is
        /// written only when element.z0kdk() is non-zero, and the style index only when it is not
        /// -1. For example, StyleIndex 2 is written, but -1 is omitted. The z0cgj value from
        /// element.z0mdk() is always written.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextPageBreakElement element)
        {
            if (element.z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, element.z0kdk());
            }
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, element.StyleIndex);
            }
            writer.z0ldk(z0cgj, element.z0mdk());
            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            // The z0uuk child element is opened only when an attribute list exists and z0isk()
            // reports more than zero, so a null or empty list leaves no trace in the output.
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0ZzZzvmk.z0qdk(writer, attributes);
                writer.z0gdk();
            }
        }
	}
}
