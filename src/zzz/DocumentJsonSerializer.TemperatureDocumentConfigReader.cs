using System.Drawing;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills the given config in place from the token stream and returns that same instance.
        /// Property names are matched with string ==, which is ordinal and case-sensitive. If a
        /// name repeats, each later value overwrites the earlier one.
        /// </summary>
        internal static TemperatureDocumentConfig z0qdk(z0ZzZznmk reader, TemperatureDocumentConfig config)
        {
            // Stops at the EndObject that closes this object, or when z0cfk returns false. A
            // truncated stream therefore yields a partly filled config instead of an error.
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Only property-name tokens start a branch. Any other token here is passed over,
                // and the loop condition calls z0cfk again.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                // A null name matches none of the branches and goes to the fallback at the end.
                string name = (string)reader.z0cdk();
                // If z0cfk returns false after a name, no value is read. The loop condition then
                // calls z0cfk once more, which normally ends the loop.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0vdk)
                {
                    config.GridLineColor = reader.z0kdk(z0cdk);
                }
                else if (name == z0ZzZzvmk.z0uik_jiejie20250110151206)
                {
                    config.NumOfDaysInOnePage = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0nok)
                {
                    config.PageIndexText = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yuk)
                {
                    // The nested object is read only when the value token is StartObject. Any
                    // other value, such as a null token, leaves the existing PageSettings as it
                    // was.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        config.PageSettings = z0qdk(reader, new DocumentPageSettings());
                    }
                }
                else if (name == z0ZzZzvmk.z0zuk)
                {
                    config.SymbolSize = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0tbj)
                {
                    config.Title = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0kbj)
                {
                    config.AllowUserCollapseZone = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0bwj)
                {
                    config.BackColor = reader.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0rmk)
                {
                    config.BigTitleFontSize = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0ykj)
                {
                    config.BigVerticalGridLineColor = reader.z0kdk(z0bdk);
                }
                else if (name == z0ZzZzvmk.z0rlj)
                {
                    config.BigVerticalGridLineWidth = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0juj)
                {
                    config.BothBlackWhenPrint = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0zqk)
                {
                    config.DataGridBottomPadding = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0kij)
                {
                    config.DataGridTopPadding = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0bhj)
                {
                    config.DateFormatString = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uij)
                {
                    config.DateFormatStringForCrossMonth = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cej)
                {
                    config.DateFormatStringForCrossWeek = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0qgj)
                {
                    config.DateFormatStringForCrossYear = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0guj)
                {
                    config.DateFormatStringForFirstIndexFirstPage = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0wmj)
                {
                    config.DateFormatStringForFirstIndexOtherPage = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xaj)
                {
                    config.DebugMode = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0dek)
                {
                    // The integer from z0kdk is cast straight to the enum with no range check, so
                    // an unknown number becomes an undefined enum value.
                    config.EditValuePointMode = (EditValuePointEventHandleMode)reader.z0kdk(z0ZzZzvmk.z0wej);
                }
                else if (name == z0ZzZzvmk.z0cbk)
                {
                    config.EnableCustomValuePointSymbol = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0kfj)
                {
                    config.EnableDataGridLinearAxisMode = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0bqk)
                {
                    config.EnableExtMouseMoveEvent = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0auk)
                {
                    config.ExtendDaysForTimeLine = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0mnk)
                {
                    config.FontName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0qvj)
                {
                    config.FontSize = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0frj)
                {
                    config.FooterDescription = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zrj)
                {
                    // Array handling is the same for footer lines, header labels, header lines,
                    // images, labels, ticks, Y axes and zones. A value that is not StartArray
                    // leaves the existing list untouched.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        TitleLineInfoList footerLines = new TitleLineInfoList();
                        // Stops at the matching EndArray or when z0cfk returns false. Entries read
                        // before a truncation are still kept.
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            // Only object elements become entries. Scalars or nulls inside the
                            // array are skipped, so the list can be shorter than the array.
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                footerLines.Add(z0qdk(reader, new TitleLineInfo()));
                            }
                        }
                        // An empty array, or one with no object elements, does not clear the
                        // existing list. Only a non-empty result replaces it.
                        if (footerLines.Count > 0)
                        {
                            config.FooterLines = footerLines;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0jok)
                {
                    config.ForeColor = reader.z0kdk(z0cdk);
                }
                else if (name == z0ZzZzvmk.z0tgj)
                {
                    config.GridBackColor = reader.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0stk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        // As with PageSettings, GridYSplitInfo changes only when the value is an
                        // object.
                        config.GridYSplitInfo = z0qdk(reader, new GridYSplitInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0dtj)
                {
                    config.GridYSplitNum = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0drj_jiejie20250110151206)
                {
                    // Cast with no range check, like EditValuePointMode.
                    config.HeaderLabelLineAlignment = (StringAlignment)reader.z0kdk(z0ZzZzvmk.z0xok);
                }
                else if (name == z0ZzZzvmk.z0fsk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        HeaderLabelInfoList headerLabels = new HeaderLabelInfoList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                headerLabels.Add(z0qdk(reader, new HeaderLabelInfo()));
                            }
                        }
                        // An empty header-label array keeps the previous HeaderLabels.
                        if (headerLabels.Count > 0)
                        {
                            config.HeaderLabels = headerLabels;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0fck)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        TitleLineInfoList headerLines = new TitleLineInfoList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                headerLines.Add(z0qdk(reader, new TitleLineInfo()));
                            }
                        }
                        // An empty array keeps the previous HeaderLines, the same as FooterLines.
                        if (headerLines.Count > 0)
                        {
                            config.HeaderLines = headerLines;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0ejj)
                {
                    config.IllegalTextEndCharForLinux = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0apk)
                {
                    config.ImagePixelHeight = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0umk)
                {
                    config.ImagePixelWidth = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0lbj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        DCTimeLineImageList images = new DCTimeLineImageList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                images.Add(z0qdk(reader, new DCTimeLineImage()));
                            }
                        }
                        if (images.Count > 0)
                        {
                            // Images is replaced only when at least one object entry was read.
                            config.Images = images;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0ask)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        DCTimeLineLabelList labels = new DCTimeLineLabelList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                labels.Add(z0qdk(reader, new DCTimeLineLabel()));
                            }
                        }
                        if (labels.Count > 0)
                        {
                            config.Labels = labels;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0yqj)
                {
                    config.LineWidthZoomRateWhenPrint = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0fyj)
                {
                    // Cast with no range check, like EditValuePointMode.
                    config.LinkVisualStyle = (DocumentLinkVisualStyle)reader.z0kdk(z0ZzZzvmk.z0oqj);
                }
                else if (name == z0ZzZzvmk.z0fpk)
                {
                    config.PageBackColor = reader.z0kdk(z0ydk);
                }
                else if (name == z0ZzZzvmk.z0zdj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        // The font is read only from an object value. Otherwise PageIndexFont
                        // keeps its current value.
                        config.PageIndexFont = z0qdk(reader, new XFontValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0myk)
                {
                    config.PageTitlePosition = z0ZzZzgpj<RenraNia.Drawing.PageTitlePosition>.z0zfk(reader.z0adk());
                }
                else if (name == z0ZzZzvmk.z0kwj)
                {
                    config.Readonly = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0kuj)
                {
                    config.SQLTextForHeaderLabel = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ypj)
                {
                    // Cast with no range check, like EditValuePointMode.
                    config.SelectionMode = (DCTimeLineSelectionMode)reader.z0kdk(z0ZzZzvmk.z0pak);
                }
                else if (name == z0ZzZzvmk.z0hqj)
                {
                    config.ShadowPointDetectSeconds = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0lej)
                {
                    config.ShowIcon = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0iwj)
                {
                    config.ShowTooltip = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ixk)
                {
                    config.SpecifyEndDate = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0qwk)
                {
                    config.SpecifyStartDate = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tdj)
                {
                    config.SpecifyTickWidth = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0eik)
                {
                    config.SpecifyTitleHeight = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0dbk)
                {
                    // Cast with no range check, like EditValuePointMode.
                    config.TickUnit = (DCTimeUnit)reader.z0kdk(z0ZzZzvmk.z0hsj);
                }
                else if (name == z0ZzZzvmk.z0xmj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        TickInfoList ticks = new TickInfoList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                ticks.Add(z0qdk(reader, new TickInfo()));
                            }
                        }
                        if (ticks.Count > 0)
                        {
                            // An empty tick array keeps the previous Ticks.
                            config.Ticks = ticks;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0zak)
                {
                    config.TitleForToolTip = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zmj)
                {
                    config.Version = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ewk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        YAxisInfoList yAxisList = new YAxisInfoList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                yAxisList.Add(z0qdk(reader, new YAxisInfo()));
                            }
                        }
                        if (yAxisList.Count > 0)
                        {
                            // An empty array keeps the previous YAxisInfos.
                            config.YAxisInfos = yAxisList;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0mmk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        TimeLineZoneInfoList zones = new TimeLineZoneInfoList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                zones.Add(z0qdk(reader, new TimeLineZoneInfo()));
                            }
                        }
                        if (zones.Count > 0)
                        {
                            // An empty zone array keeps the previous Zones.
                            config.Zones = zones;
                        }
                    }
                }
                else
                {
                    // Any name not matched above is passed to reader.z0kdk together with config.
                    // Every known property must therefore get its own branch before this else, or
                    // it falls through here.
                    reader.z0kdk(config, name);
                }
            }
            // Returns the instance that was passed in, so a caller can pass a new object and use
            // the result directly.
            return config;
        }
    }
}
