/*
 * Fills chart style, shape document, temperature-axis, page-version and pie-item objects from XML;
 * the enum methods turn values into strings, and the last method passes a view-state item's two
 * names to a z0ZzZzzmk writer. Each z0qdk reader takes the XmlReader that source.z0jdk() returns,
 * walks the current element's attributes, assigns the ones it recognises onto the object it was
 * given, and returns that same object. The ChartDocumentStyle and ShapeDocument readers also walk
 * child elements, calling further z0qdk overloads on the same source so that each nested object
 * reads its own element. The smaller readers skip whatever children are present. On entry the
 * reader must sit on the element's start tag, and every reader shown leaves it past that element.
 */
using System.Xml;
using RenraNia.Writer.Data;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Reads a ChartDocumentStyle element into style: attributes set scalar properties, and
        /// child elements build nested pen, caption, theme, font, brush, label, legend and
        /// caption-list objects. The method returns the instance it was given, so a caller may pass
        /// a pre-filled object; only values present in the XML overwrite it.
        /// </summary>
        internal static RenraNia.Chart.ChartDocumentStyle z0qdk(z0ZzZzxmk source, RenraNia.Chart.ChartDocumentStyle style)
        {
            XmlReader xmlReader = source.z0jdk();
            // MoveToNextAttribute visits attributes in document order and returns false when none
            // are left or the element has none. An attribute that matches no branch is ignored, so
            // that property keeps whatever value style already held.
            while (xmlReader.MoveToNextAttribute())
            {
                string name = xmlReader.LocalName;
                // The cast to object makes this a reference comparison, not a content comparison.
                // A branch matches only when LocalName is the very string instance stored in
                // z0gck, so these fields must be the same instances the reader's name table hands
                // out.
                if (name == (object)z0gck)
                {
                    style.Angle = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (name == (object)z0rdj)
                {
                    // Enum attributes go through z0ZzZzcmk.z0zfk with a string table. z0cqj is the
                    // same table that z0qdk(AxisCompressStyle) below indexes by ordinal when
                    // writing, so both directions share one name list.
                    style.AxisCompress = (RenraNia.Chart.AxisCompressStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0cqj);
                }
                else if (name == (object)z0iyj)
                {
                    style.BarGroupSpacing = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0qjj)
                {
                    // BarOpacity uses the one-argument z0zfk, unlike BarSpacing and BarWidth,
                    // which use z0jdk. The pie item's Value is read the same way as BarOpacity.
                    style.BarOpacity = z0ZzZzcmk.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0oej)
                {
                    style.BarSpacing = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0mik)
                {
                    style.BarWidth = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0znj)
                {
                    style.ColorTheme = (RenraNia.Chart.ColorThemeType)z0ZzZzcmk.z0zfk(xmlReader.Value, z0brk);
                }
                else if (name == (object)z0ugj)
                {
                    style.GridLineOffsetX = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0iuk)
                {
                    style.GridLineOffsetY = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0qsj)
                {
                    style.GridTextHeight = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0owk)
                {
                    style.GridTextWidth = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0qmj)
                {
                    // Text-valued attributes such as the format string are passed through
                    // source.z0zfk rather than stored raw, as in the other readers in this file.
                    style.GridValueFormat = source.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0dtj)
                {
                    style.GridYSplitNum = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0vpk)
                {
                    // XmlConvert.ToBoolean accepts only the XML Schema forms true, false, 1 and 0,
                    // with surrounding whitespace trimmed. Any other value, such as True or yes,
                    // throws FormatException and aborts the whole read.
                    style.GroupGridLine = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0hxk)
                {
                    // Both text-alignment attributes use the z0xok table because both are cast to
                    // the same StringAlignment enum.
                    style.HorizontalTextAlign = (System.Drawing.StringAlignment)z0ZzZzcmk.z0zfk(xmlReader.Value, z0xok);
                }
                else if (name == (object)z0gek)
                {
                    style.PaddingBottom = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0pqk)
                {
                    style.PaddingLeft = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0uaj)
                {
                    style.PaddingRight = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0dlj)
                {
                    style.PaddingTop = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0wwk)
                {
                    style.RipenessRate = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (name == (object)z0waj)
                {
                    // Colors are converted by z0ZzZzxbj.z0zfk with a second argument, z0wyk here.
                    // The other readers pass z0tfj or z0ubk for their color fields.
                    style.TextColor = z0ZzZzxbj.z0zfk(xmlReader.Value, z0wyk);
                }
                else if (name == (object)z0tej)
                {
                    style.Thickness = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (name == (object)z0yck)
                {
                    style.VerticalTextAlign = (System.Drawing.StringAlignment)z0ZzZzcmk.z0zfk(xmlReader.Value, z0xok);
                }
                else if (name == (object)z0tnj)
                {
                    style.VerticalXLabel = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0pej)
                {
                    style.ViewStyle = (RenraNia.Chart.ChartViewStyle)z0ZzZzcmk.z0zfk(xmlReader.Value, z0hrk);
                }
            }

            // Returns the reader from the attribute nodes to the element itself, because
            // IsEmptyElement and ReadStartElement only make sense on the element node.
            xmlReader.MoveToElement();
            // A self-closing element has no children, so Skip moves past it and the style carries
            // only its attribute values.
            if (xmlReader.IsEmptyElement)
            {
                xmlReader.Skip();
                return style;
            }

            // ReadStartElement consumes the start tag. MoveToContent then passes over whitespace,
            // comments and processing instructions, so the loop begins on the first child element,
            // a text node or the end tag.
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            XmlNodeType nodeType = xmlReader.NodeType;
            // The loop stops at the parent's end tag, or at None if the stream runs out. Each
            // nested reader consumes its whole child element, so the next pass starts on a
            // sibling.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = xmlReader.LocalName;
                    // An empty child with no attributes carries nothing, so it is skipped and the
                    // existing property stays as it was. An empty child that has attributes still
                    // goes to its nested reader, since those attributes hold its values.
                    bool isEmpty = xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0;
                    if (name == (object)z0fij)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            // Calls the XPenStyle overload, which reads this child with the same
                            // source and returns a new pen object. The property is replaced as a
                            // whole, not merged into any pen it already held.
                            style.BarBorderPen = z0qdk(source, new RenraNia.Drawing.XPenStyle());
                        }
                    }
                    else if (name == (object)z0ftk)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            // Caption and XAxisCaption each get a fresh ChartCaptionStyle filled
                            // by the same overload.
                            style.Caption = z0qdk(source, new RenraNia.Chart.ChartCaptionStyle());
                        }
                    }
                    else if (name == (object)z0htk)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            // CustomColorTheme and CustomColorThemeH are read the same way, each
                            // into its own new ColorTheme.
                            style.CustomColorTheme = z0qdk(source, new RenraNia.Chart.ColorTheme());
                        }
                    }
                    else if (name == (object)z0coj)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            style.CustomColorThemeH = z0qdk(source, new RenraNia.Chart.ColorTheme());
                        }
                    }
                    else if (name == (object)z0rxk)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            style.Font = z0qdk(source, new RenraNia.Drawing.XFontValue());
                        }
                    }
                    else if (name == (object)z0nnj)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            style.GridBackground = z0qdk(source, new RenraNia.Drawing.XBrushStyle());
                        }
                    }
                    else if (name == (object)z0atj)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            style.GridBorderLineStyle = z0qdk(source, new RenraNia.Drawing.XPenStyle());
                        }
                    }
                    else if (name == (object)z0wsk)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            style.GridLineStyle = z0qdk(source, new RenraNia.Drawing.XPenStyle());
                        }
                    }
                    else if (name == (object)z0dak)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            style.GridLineStyleH = z0qdk(source, new RenraNia.Drawing.XPenStyle());
                        }
                    }
                    else if (name == (object)z0alj)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            style.LabelStyle = z0qdk(source, new RenraNia.Chart.ChartLabelStyle());
                        }
                    }
                    else if (name == (object)z0blj)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            style.LegendStyle = z0qdk(source, new RenraNia.Chart.ChartLegendStyle());
                        }
                    }
                    else if (name == (object)z0nuj)
                    {
                        if (isEmpty)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            style.XAxisCaption = z0qdk(source, new RenraNia.Chart.ChartCaptionStyle());
                        }
                    }
                    else if (name == (object)z0gwj)
                    {
                        // YAxisCaptions tests IsEmptyElement alone. An empty caption-list element
                        // is therefore skipped even when it has attributes, and the property keeps
                        // its previous value.
                        if (xmlReader.IsEmptyElement)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            style.YAxisCaptions = z0qdk(source, new RenraNia.Chart.ChartCaptionStyleList());
                        }
                    }
                    else
                    {
                        // A child element with no branch here is passed by name, together with the
                        // style, to source.z0zfk.
                        source.z0zfk(style, name);
                    }
                }
                else
                {
                    // Text, CDATA and other non-element nodes between children are skipped without
                    // being read.
                    xmlReader.Skip();
                }

                // The node type is read again after each child, so that whitespace left behind by
                // the nested reader or by Skip is not treated as content.
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }

            // Consumes this element's closing tag and leaves the reader on whatever follows, ready
            // for the caller.
            xmlReader.ReadEndElement();
            return style;
        }

        /// <summary>
        /// Reads a ShapeDocument in the same two phases as the chart style reader. Attributes come
        /// first, then child elements for content styles, default font, element list and one
        /// ContentStyle. It returns the same document instance.
        /// </summary>
        internal static RenraNia.ShapeEditor.Dom.ShapeDocument z0qdk(z0ZzZzxmk source, RenraNia.ShapeEditor.Dom.ShapeDocument document)
        {
            XmlReader xmlReader = source.z0jdk();
            while (xmlReader.MoveToNextAttribute())
            {
                string name = xmlReader.LocalName;
                if (name == (object)z0vsk)
                {
                    document.LocalElementStyleMode = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0maj)
                {
                    document.AutoZoomFontSize = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0fwk)
                {
                    // The graphics unit is looked up through the z0huj table and cast to
                    // GraphicsUnit.
                    document.DocumentGraphicsUnit = (System.Drawing.GraphicsUnit)z0ZzZzcmk.z0zfk(xmlReader.Value, z0huj);
                }
                else if (name == (object)z0ouj)
                {
                    document.EditMode = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0zwj)
                {
                    // Some attributes are applied through methods (z0jdk, z0ldk, z0zfk, z0kdk)
                    // rather than property setters. Methods that share a name are told apart by
                    // argument type; for example, z0kdk receives a bool from one attribute and the
                    // z0ldk result from another.
                    document.z0jdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
                }
                else if (name == (object)z0cgj)
                {
                    ((RenraNia.ShapeEditor.Dom.ShapeElement)document).z0zfk(source.z0zfk(xmlReader.Value));
                }
                else if (name == (object)z0xik)
                {
                    document.z0ldk(z0ZzZzcmk.z0ldk(xmlReader.Value));
                }
                else if (name == (object)z0mwj)
                {
                    document.Resizeable = XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (name == (object)z0agj)
                {
                    document.StyleIndex = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0xsk)
                {
                    // The z0xsk attribute goes to document.z0zfk directly. The z0cgj attribute
                    // above passes a value of the same kind, but first casts to ShapeElement, so
                    // the compiler resolves that call against the members visible on ShapeElement.
                    document.z0zfk(source.z0zfk(xmlReader.Value));
                }
                else if (name == (object)z0ajj)
                {
                    document.TextBackColor = z0ZzZzxbj.z0zfk(xmlReader.Value, z0tfj);
                }
                else if (name == (object)z0aik)
                {
                    document.z0zfk(z0ZzZzcmk.z0ldk(xmlReader.Value));
                }
                else if (name == (object)z0nck)
                {
                    document.z0kdk(XmlConvert.ToBoolean(xmlReader.Value));
                }
                else if (name == (object)z0pok)
                {
                    document.z0kdk(z0ZzZzcmk.z0ldk(xmlReader.Value));
                }
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                xmlReader.Skip();
                return document;
            }

            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            XmlNodeType nodeType = xmlReader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = xmlReader.LocalName;
                    if (name == (object)z0xwk)
                    {
                        // ContentStyles and Elements are skipped whenever their element is empty,
                        // with or without attributes. DefaultFont and the ContentStyle child below
                        // are still read if they carry attributes.
                        if (xmlReader.IsEmptyElement)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            document.ContentStyles = z0qdk(source, new RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer());
                        }
                    }
                    else if (name == (object)z0rhj)
                    {
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            document.DefaultFont = z0qdk(source, new RenraNia.Drawing.XFontValue());
                        }
                    }
                    else if (name == (object)z0ysk)
                    {
                        if (xmlReader.IsEmptyElement)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            document.Elements = z0qdk(source, new RenraNia.ShapeEditor.Dom.ShapeElementList());
                        }
                    }
                    else if (name == (object)z0ynj)
                    {
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            // The ContentStyle read here is handed to the document.z0zfk overload
                            // that takes a ContentStyle, rather than assigned to a property.
                            document.z0zfk(z0qdk(source, new RenraNia.Drawing.ContentStyle()));
                        }
                    }
                    else
                    {
                        // Unknown children go to source.z0zfk with the document, as in the chart
                        // style reader.
                        source.z0zfk(document, name);
                    }
                }
                else
                {
                    xmlReader.Skip();
                }

                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }

            xmlReader.ReadEndElement();
            return document;
        }

        /// <summary>
        /// Reads only the attributes of a y-axis scale entry (rate, value, color and text) onto
        /// info; children are never examined.
        /// </summary>
        internal static RenraNia.TemperatureChart.YAxisScaleInfo z0qdk(z0ZzZzxmk source, RenraNia.TemperatureChart.YAxisScaleInfo info)
        {
            XmlReader xmlReader = source.z0jdk();
            while (xmlReader.MoveToNextAttribute())
            {
                string name = xmlReader.LocalName;
                if (name == (object)z0stj)
                {
                    info.ScaleRate = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (name == (object)z0uoj)
                {
                    // Value and ScaleRate are both converted with z0ldk, as Angle and Thickness
                    // are in the chart style.
                    info.Value = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (name == (object)z0rck)
                {
                    info.Color = z0ZzZzxbj.z0zfk(xmlReader.Value, z0ubk);
                }
                else if (name == (object)z0xsk)
                {
                    info.Text = source.z0zfk(xmlReader.Value);
                }
            }

            // With no child handling, Skip returns to the element and moves past it along with any
            // content it holds. info is returned as filled from the attributes.
            xmlReader.Skip();
            return info;
        }

        /// <summary>
        /// Reads a page index and a version string from attributes only, then skips the element
        /// with any children.
        /// </summary>
        internal static RenraNia.Writer.Dom.PageContentVersionInfo z0qdk(z0ZzZzxmk source, RenraNia.Writer.Dom.PageContentVersionInfo info)
        {
            XmlReader xmlReader = source.z0jdk();
            while (xmlReader.MoveToNextAttribute())
            {
                string name = xmlReader.LocalName;
                if (name == (object)z0trk)
                {
                    info.PageIndex = z0ZzZzcmk.z0jdk(xmlReader.Value);
                }
                else if (name == (object)z0zmj)
                {
                    info.Version = source.z0zfk(xmlReader.Value);
                }
            }

            xmlReader.Skip();
            return info;
        }

        /// <summary>
        /// Fills a pie data item from its color, link, text, tip-text and value attributes. Any
        /// child content is skipped unread.
        /// </summary>
        internal static RenraNia.Writer.Dom.DCPieDataItem z0qdk(z0ZzZzxmk source, RenraNia.Writer.Dom.DCPieDataItem item)
        {
            XmlReader xmlReader = source.z0jdk();
            while (xmlReader.MoveToNextAttribute())
            {
                string name = xmlReader.LocalName;
                if (name == (object)z0rck)
                {
                    // The color uses z0tfj, the same second argument that ShapeDocument's
                    // TextBackColor uses.
                    item.Color = z0ZzZzxbj.z0zfk(xmlReader.Value, z0tfj);
                }
                else if (name == (object)z0vmk)
                {
                    item.Link = source.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0xsk)
                {
                    item.Text = source.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0emj)
                {
                    item.TipText = source.z0zfk(xmlReader.Value);
                }
                else if (name == (object)z0uoj)
                {
                    item.Value = z0ZzZzcmk.z0zfk(xmlReader.Value);
                }
            }

            xmlReader.Skip();
            return item;
        }

        /// <summary>
        /// Maps an AxisCompressStyle to text. Ordinals 0 to 2 index z0cqj, so value 1 returns
        /// z0cqj[1]. Anything outside that range, such as a value cast from 7 or -1, goes to
        /// z0ZzZzkbj.z0hdk with the raw integer. The bound of 3 keeps the index inside z0cqj only
        /// while that table holds at least three names.
        /// </summary>
        internal static string z0qdk(RenraNia.Chart.AxisCompressStyle value)
        {
            if ((int)value >= 0 && (int)value < 3)
            {
                return z0cqj[(int)value];
            }

            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Applies the same mapping to DCBorderTextPosition, with five named ordinals in z0vjj.
        /// Value 4 returns z0vjj[4]; value 5 goes to z0ZzZzkbj.z0hdk(5).
        /// </summary>
        internal static string z0qdk(RenraNia.Writer.Dom.DCBorderTextPosition value)
        {
            if ((int)value >= 0 && (int)value < 5)
            {
                return z0vjj[(int)value];
            }

            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Passes the item's Name and then its TypeName to writer.z0ldk, each paired with its key
        /// field, z0ock or z0cpj. Nothing else about the item is written.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, XMLViewStateBagItem item)
        {
            writer.z0ldk(z0ock, item.Name);
            writer.z0ldk(z0cpj, item.TypeName);
        }
    }
}
