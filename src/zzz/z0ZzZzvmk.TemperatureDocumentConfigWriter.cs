/*
 * Reads a time-line label from XML, turns one enum into text, writes a temperature document config
 * to XML, and closes a byte-array list element. The label reader takes the element's attributes
 * first, then walks its child elements and hands nested font and image elements to their own
 * overloads. The config writer puts out plain values first, dropping many of them when they equal
 * a fixed constant, and then writes each nested object or non-empty list inside a bracketing pair
 * of writer calls. Each reading method must start with the reader on the element it parses and
 * leaves it past that element.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows;
using System.Windows.Forms;
using System.Web;
using System.Drawing;
using RenraNia.WinForms;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.Writer.Security;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Resources;
using System.Web.UI.WebControls;
using System.Web.UI;
using RenraNia.Data.ForASPNET;
using RenraNia.Writer.WebControls;
using RenraNia.TemperatureChart;
using RenraNia.WinForms.Native;
using RenraNia.Printing;
using RenraNia.PDF;
using RenraNia.Writer.Serialization;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Fills the given label from the current element and returns the same instance. Attributes
        /// are matched by local name against the name fields, and names that match none are
        /// ignored. Numbers, colors and enums are parsed through helper calls that take a fallback
        /// or table argument. MultiLine and ShowBorder go through XmlConvert.ToBoolean, which
        /// accepts "true", "false", "1" or "0" and throws FormatException on anything else.
        /// </summary>
        internal static RenraNia.TemperatureChart.DCTimeLineLabel z0qdk(z0ZzZzxmk reader, RenraNia.TemperatureChart.DCTimeLineLabel label)
        {
            System.Xml.XmlReader xmlReader = reader.z0jdk();
            // Holds the local name of the attribute being tested, so each branch compares the same
            // string.
            string attributeName = null;
            while (xmlReader.MoveToNextAttribute())
            {
                attributeName = xmlReader.LocalName;
                if (attributeName == z0zej)
                {
                    // The helper result is cast to StringAlignment; LineAlignment below uses the
                    // same table argument.
                    label.Alignment = (System.Drawing.StringAlignment)z0ZzZzcmk.z0zfk(xmlReader.Value, z0xok);
                }
                else if (attributeName == z0bwj)
                {
                    label.BackColor = z0ZzZzxbj.z0zfk(xmlReader.Value, z0tfj);
                }
                else if (attributeName == z0rck)
                {
                    label.Color = z0ZzZzxbj.z0zfk(xmlReader.Value, z0wyk);
                }
                else if (attributeName == z0zwj)
                {
                    label.Height = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (attributeName == z0xik)
                {
                    label.Left = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (attributeName == z0vwk)
                {
                    label.LineAlignment = (System.Drawing.StringAlignment)z0ZzZzcmk.z0zfk(xmlReader.Value, z0xok);
                }
                else if (attributeName == z0mek)
                {
                    label.MultiLine = System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == z0fbk)
                {
                    // ParameterName and Text go through the reader's own string call rather than
                    // being taken raw from the attribute.
                    label.ParameterName = reader.z0zfk(xmlReader.Value);
                }
                else if (attributeName == z0ipk)
                {
                    label.PositionFixModeForAutoHeightLine = (RenraNia.TemperatureChart.LabelPositionFixMode)z0ZzZzcmk.z0zfk(xmlReader.Value, z0qdj);
                }
                else if (attributeName == z0inj)
                {
                    label.ShowBorder = System.Xml.XmlConvert.ToBoolean(xmlReader.Value);
                }
                else if (attributeName == z0xsk)
                {
                    label.Text = reader.z0zfk(xmlReader.Value);
                }
                else if (attributeName == z0aik)
                {
                    label.Top = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
                else if (attributeName == z0pok)
                {
                    label.Width = z0ZzZzcmk.z0ldk(xmlReader.Value);
                }
            }
            // MoveToNextAttribute leaves the reader on the last attribute, and IsEmptyElement and
            // ReadStartElement are only valid on the element node, so it has to move back first.
            xmlReader.MoveToElement();
            // A self-closing element such as <label ... /> has no children and no end tag, so Skip
            // moves past it and only the attribute values are applied.
            if (xmlReader.IsEmptyElement)
            {
                xmlReader.Skip();
                return label;
            }
            // Consumes the start tag so the loop below begins at the first child; MoveToContent
            // then passes over whitespace and comments.
            xmlReader.ReadStartElement();
            xmlReader.MoveToContent();
            System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
            // Loops over children until the matching end tag; the None test stops the loop if the
            // input ends first.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = xmlReader.LocalName;
                    if (elementName == z0rxk)
                    {
                        // A font element that is empty and has no attributes carries no data, so
                        // it is skipped and label.Font keeps its current value; the image branch
                        // below follows the same rule.
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            // A fresh value object is passed in and filled by the matching
                            // overload, which also consumes the child element.
                            label.Font = z0qdk(reader, new RenraNia.Drawing.XFontValue());
                        }
                    }
                    else if (elementName == z0rdk)
                    {
                        if (xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0)
                        {
                            xmlReader.Skip();
                        }
                        else
                        {
                            label.Image = z0qdk(reader, new RenraNia.Drawing.XImageValue());
                        }
                    }
                    else
                    {
                        // Any other child name is handed to the reader with the label and the
                        // element name.
                        reader.z0zfk(label, elementName);
                    }
                }
                xmlReader.MoveToContent();
                nodeType = xmlReader.NodeType;
            }
            // Consumes the label's own end tag, leaving the reader on whatever follows the
            // element.
            xmlReader.ReadEndElement();
            return label;
        }
        /// <summary>
        /// Turns the mode into text. Values 0, 1 and 2 index straight into the z0qvk array, so mode
        /// 1 gives z0qvk[1]. Anything outside that range, such as 5 or -1, goes to the integer
        /// fallback instead of indexing past the array.
        /// </summary>
        internal static string z0qdk(RenraNia.Writer.Dom.ContentAutoFixFontSizeMode mode)
        {
            if ( (int)mode >= 0 && (int)mode < 3)
            {
                return z0qvk[(int)mode];
            }
            return z0ZzZzkbj.z0hdk((int)mode);
        }
        /// <summary>
        /// Writes the config's values, then its nested objects and lists. A value guarded by a
        /// comparison is left out when it equals that constant. For example, NumOfDaysInOnePage of
        /// 7 writes nothing, while 5 writes the named value 5. Values written without a guard, such
        /// as Title and the date format strings, are passed to the writer every time.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.TemperatureChart.TemperatureDocumentConfig config)
        {
            // Colors are compared through ToArgb, so two colors match the constant only when all
            // four channel bytes are equal, whatever their names.
            System.Drawing.Color color = config.GridLineColor;
            if (color.ToArgb() != -16777216)
            {
                writer.z0ldk(z0vdk, config.GridLineColor);
            }
            if ( config.NumOfDaysInOnePage != 7)
            {
                writer.z0ldk(z0uik_caldavel20250110151206, config.NumOfDaysInOnePage);
            }
            writer.z0ldk(z0nok, config.PageIndexText);
            if ( config.SymbolSize != 20f)
            {
                writer.z0ldk(z0zuk, config.SymbolSize);
            }
            writer.z0ldk(z0tbj, config.Title);
            // This boolean is written only when it is false. Most other flags below, such as
            // BothBlackWhenPrint, are written only when true; ShowTooltip, like this one, is
            // written only when false.
            if ( !config.AllowUserCollapseZone )
            {
                writer.z0kdk(z0kbj, config.AllowUserCollapseZone );
            }
            color = config.BackColor;
            if (color.ToArgb() != 16777215)
            {
                writer.z0ldk(z0bwj, config.BackColor);
            }
            if ( config.BigTitleFontSize != 27f)
            {
                writer.z0ldk(z0rmk, config.BigTitleFontSize);
            }
            color = config.BigVerticalGridLineColor;
            if (color.ToArgb() != -65536)
            {
                writer.z0ldk(z0ykj, config.BigVerticalGridLineColor);
            }
            if ( config.BigVerticalGridLineWidth != 2f)
            {
                writer.z0ldk(z0rlj, config.BigVerticalGridLineWidth);
            }
            if ( config.BothBlackWhenPrint )
            {
                writer.z0kdk(z0juj, config.BothBlackWhenPrint );
            }
            if ( config.DataGridBottomPadding != 0f )
            {
                writer.z0ldk(z0zqk, config.DataGridBottomPadding);
            }
            if ( config.DataGridTopPadding != 0f )
            {
                writer.z0ldk(z0kij, config.DataGridTopPadding);
            }
            writer.z0ldk(z0bhj, config.DateFormatString);
            writer.z0ldk(z0uij, config.DateFormatStringForCrossMonth);
            writer.z0ldk(z0cej, config.DateFormatStringForCrossWeek);
            writer.z0ldk(z0qgj, config.DateFormatStringForCrossYear);
            writer.z0ldk(z0guj, config.DateFormatStringForFirstIndexFirstPage);
            writer.z0ldk(z0wmj, config.DateFormatStringForFirstIndexOtherPage);
            if ( config.DebugMode )
            {
                writer.z0kdk(z0xaj, config.DebugMode );
            }
            if ( config.EditValuePointMode != RenraNia.TemperatureChart.EditValuePointEventHandleMode.None )
            {
                // Enum values are written as text through the overloads of this method, not as raw
                // numbers.
                writer.z0ldk(z0dek, z0qdk(config.EditValuePointMode));
            }
            if (config.EnableCustomValuePointSymbol)
            {
                writer.z0kdk(z0cbk, config.EnableCustomValuePointSymbol);
            }
            if (config.EnableDataGridLinearAxisMode)
            {
                writer.z0kdk(z0kfj, config.EnableDataGridLinearAxisMode);
            }
            if (config.EnableExtMouseMoveEvent)
            {
                writer.z0kdk(z0bqk, config.EnableExtMouseMoveEvent);
            }
            if ( config.ExtendDaysForTimeLine != 0f)
            {
                writer.z0ldk(z0auk, config.ExtendDaysForTimeLine);
            }
            writer.z0ldk(z0mnk, config.FontName);
            if (config.FontSize != 9f)
            {
                writer.z0ldk(z0qvj, config.FontSize);
            }
            writer.z0ldk(z0frj, config.FooterDescription);
            color = config.ForeColor;
            if ( color.ToArgb() != -16777216)
            {
                writer.z0ldk(z0jok, config.ForeColor);
            }
            color = config.GridBackColor;
            if (color.ToArgb() != 16777215)
            {
                writer.z0ldk(z0tgj, config.GridBackColor);
            }
            if (config.GridYSplitNum != 8)
            {
                writer.z0ldk(z0dtj, config.GridYSplitNum);
            }
            if (config.HeaderLabelLineAlignment != System.Drawing.StringAlignment.Far )
            {
                writer.z0ldk(z0drj_caldavel20250110151206, z0qdk(config.HeaderLabelLineAlignment));
            }
            writer.z0ldk(z0ejj, config.IllegalTextEndCharForLinux);
            if ( config.ImagePixelHeight != 16)
            {
                writer.z0ldk(z0apk, config.ImagePixelHeight);
            }
            if ( config.ImagePixelWidth != 16)
            {
                writer.z0ldk(z0umk, config.ImagePixelWidth);
            }
            if ( config.LineWidthZoomRateWhenPrint != 1f)
            {
                writer.z0ldk(z0yqj, config.LineWidthZoomRateWhenPrint);
            }
            // The value from z0ydk is compared as an int, and only when it is not 1 is it cast to
            // DocumentLinkVisualStyle and turned into text.
            if ( config.z0ydk() != 1)
            {
                writer.z0ldk(z0fyj, z0qdk((RenraNia.TemperatureChart.DocumentLinkVisualStyle)config.z0ydk()));
            }
            color = config.PageBackColor;
            if (color.ToArgb() != -1)
            {
                writer.z0ldk(z0fpk, config.PageBackColor);
            }
            if ( config.PageTitlePosition != RenraNia.Drawing.PageTitlePosition.TopLeft)
            {
                // The generic helper turns the PageTitlePosition value into text, and it is only
                // written when the value is not TopLeft.
                writer.z0ldk(z0myk, z0ZzZzgpj<RenraNia.Drawing.PageTitlePosition>.z0ldk(config.PageTitlePosition));
            }
            if (config.Readonly)
            {
                writer.z0kdk(z0kwj, config.Readonly);
            }
            writer.z0ldk(z0kuj, config.SQLTextForHeaderLabel);
            if ( config.SelectionMode != RenraNia.TemperatureChart.DCTimeLineSelectionMode.ByStep)
            {
                writer.z0ldk(z0ypj, z0qdk(config.SelectionMode));
            }
            if ( config.ShadowPointDetectSeconds != 2000)
            {
                writer.z0ldk(z0hqj, config.ShadowPointDetectSeconds);
            }
            if ( config.ShowIcon)
            {
                writer.z0kdk(z0lej, config.ShowIcon);
            }
            if ( config.ShowTooltip == false)
            {
                writer.z0kdk(z0iwj, config.ShowTooltip);
            }
            writer.z0ldk(z0ixk, config.SpecifyEndDate);
            writer.z0ldk(z0qwk, config.SpecifyStartDate);
            if ( config.SpecifyTickWidth != 0f)
            {
                writer.z0ldk(z0tdj, config.SpecifyTickWidth);
            }
            if (config.SpecifyTitleHeight != 0f)
            {
                writer.z0ldk(z0eik, config.SpecifyTitleHeight);
            }
            // Same pattern as above: a value other than 2 is cast to DCTimeUnit and written as
            // text.
            if ( config.z0hdk() != 2)
            {
                writer.z0ldk(z0dbk, z0qdk((RenraNia.TemperatureChart.DCTimeUnit)config.z0hdk()));
            }
            writer.z0ldk(z0zak, config.TitleForToolTip);
            writer.z0ldk(z0zmj, config.Version);
            // Each nested object is bracketed: the single-argument call opens it under a name, the
            // overload writes its content, and z0hdk closes it. Lists use the z0kdk and z0gdk pair
            // instead, as shown below.
            if (config.PageSettings != null)
            {
                writer.z0ldk(z0yuk);
                z0qdk(writer, config.PageSettings);
                writer.z0hdk();
            }
            // The getter is called again inside the block. A null list writes nothing, and so does
            // an empty one, because the container is only opened when the count is above zero.
            if (config.z0lsk() != null)
            {
                RenraNia.TemperatureChart.TitleLineInfoList titleLines = config.z0lsk();
                int titleLineCount = titleLines.Count;
                if (titleLineCount > 0)
                {
                    writer.z0kdk(z0zrj);
                    // Each item gets its own element named z0ohj, and the item overload writes its
                    // content inside it before z0gdk closes it.
                    for ( int index = 0; index < titleLineCount ; index++)
                    {
                        writer.z0kdk(z0ohj);
                        z0qdk(writer, titleLines[index]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
            if (config.GridYSplitInfo != null)
            {
                writer.z0ldk(z0stk);
                z0qdk(writer, config.GridYSplitInfo);
                writer.z0hdk();
            }
            if (config.z0wdk() != null)
            {
                RenraNia.TemperatureChart.HeaderLabelInfoList headerLabels = config.z0wdk();
                int headerLabelCount = headerLabels.Count;
                if (headerLabelCount > 0)
                {
                    writer.z0kdk(z0fsk);
                    for ( int index = 0; index < headerLabelCount ; index++)
                    {
                        writer.z0kdk(z0mtj);
                        z0qdk(writer, headerLabels[index]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
            if (config.z0jsk() != null)
            {
                // This list uses the same item name z0ohj as the list above but its own container
                // name z0fck, so the two are told apart only by the container.
                RenraNia.TemperatureChart.TitleLineInfoList otherTitleLines = config.z0jsk();
                int otherTitleLineCount = otherTitleLines.Count;
                if (otherTitleLineCount > 0)
                {
                    writer.z0kdk(z0fck);
                    for ( int index = 0; index < otherTitleLineCount ; index++)
                    {
                        writer.z0kdk(z0ohj);
                        z0qdk(writer, otherTitleLines[index]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
            if (config.z0ksk() != null)
            {
                RenraNia.TemperatureChart.DCTimeLineImageList images = config.z0ksk();
                int imageCount = images.Count;
                if (imageCount > 0)
                {
                    // Images use z0rdk as the item name, the same name the label reader above
                    // tests for its image child.
                    writer.z0kdk(z0lbj);
                    for ( int index = 0; index < imageCount ; index++)
                    {
                        writer.z0kdk(z0rdk);
                        z0qdk(writer, images[index]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
            if (config.z0xdk() != null)
            {
                RenraNia.TemperatureChart.DCTimeLineLabelList labels = config.z0xdk();
                int labelCount = labels.Count;
                if (labelCount > 0)
                {
                    writer.z0kdk(z0ask);
                    for ( int index = 0; index < labelCount ; index++)
                    {
                        // Labels use the item name z0mtj, the same one used for header label
                        // items, inside their own container z0ask.
                        writer.z0kdk(z0mtj);
                        z0qdk(writer, labels[index]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
            // PageIndexFont is an object, not a list, so it takes the z0ldk and z0hdk bracket used
            // for PageSettings.
            if ( config.PageIndexFont != null)
            {
                writer.z0ldk(z0zdj);
                z0qdk(writer, config.PageIndexFont);
                writer.z0hdk();
            }
            if (config.z0zfk() != null)
            {
                RenraNia.TemperatureChart.TickInfoList ticks = config.z0zfk();
                int tickCount = ticks.Count;
                if (tickCount > 0)
                {
                    writer.z0kdk(z0xmj);
                    for ( int index = 0; index < tickCount ; index++)
                    {
                        writer.z0kdk(z0xqk);
                        z0qdk(writer, ticks[index]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
            if (config.z0cdk() != null)
            {
                RenraNia.TemperatureChart.YAxisInfoList yAxes = config.z0cdk();
                int yAxisCount = yAxes.Count;
                if (yAxisCount > 0)
                {
                    writer.z0kdk(z0ewk);
                    for ( int index = 0; index < yAxisCount ; index++)
                    {
                        writer.z0kdk(z0dmj);
                        z0qdk(writer, yAxes[index]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
            // Zones are written last. Every list is written in index order, so item order is kept
            // in the output.
            if (config.z0kdk() != null)
            {
                RenraNia.TemperatureChart.TimeLineZoneInfoList zones = config.z0kdk();
                int zoneCount = zones.Count;
                if (zoneCount > 0)
                {
                    writer.z0kdk(z0mmk);
                    for ( int index = 0; index < zoneCount ; index++)
                    {
                        writer.z0kdk(z0flj);
                        z0qdk(writer, zones[index]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
        }
        /// <summary>
        /// Only consumes the end tag of the current element and returns the given list unchanged.
        /// Nothing is read into it. The reader must already be on an end tag, or after
        /// MoveToContent on one; otherwise ReadEndElement throws XmlException.
        /// </summary>
        internal static System.Collections.Generic.List<byte[]> z0ldk(z0ZzZzxmk reader, System.Collections.Generic.List<byte[]> list)
        {
            System.Xml.XmlReader xmlReader = reader.z0jdk();
            xmlReader.ReadEndElement();
            return list;
        }
    }
}
