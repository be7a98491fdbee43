using RenraNia.TemperatureChart;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes TitleLineInfo under the names its reader (DocumentJsonSerializer.TitleLineInfoReader.cs) looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.TemperatureChart.TitleLineInfo p1)
        {
            writer.z0ldk(z0ZzZzvmk.z0ock, p1.Name);
            writer.z0ldk(z0ZzZzvmk.z0tbj, p1.Title);
            writer.z0ldk(z0ZzZzvmk.z0ndj, z0ZzZzvmk.z0qdk(p1.LayoutType), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0opk, z0ZzZzvmk.z0qdk(p1.ValueType), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0xmk, p1.AfterOperaDaysBeginOne);
            writer.z0ldk(z0ZzZzvmk.z0trj, p1.AfterOperaDaysFromZero);
            writer.z0ldk(z0ZzZzvmk.z0urk, p1.AutoHeight);
            writer.z0ldk(z0ZzZzvmk.z0rpk, p1.BlankDateWhenNoData);
            writer.z0ldk(z0ZzZzvmk.z0iuj, p1.BlockWidth);
            writer.z0ldk(z0ZzZzvmk.z0kqk, p1.CircleText);
            writer.z0ldk(z0ZzZzvmk.z0cqk, p1.DataSourceName);
            writer.z0ldk(z0ZzZzvmk.z0jsj, p1.EnableEndTime);
            writer.z0ldk(z0ZzZzvmk.z0ywj, p1.EndDateKeyword);
            writer.z0ldk(z0ZzZzvmk.z0dmk, z0ZzZzvmk.z0qdk(p1.ExtendGridLineType), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0iik, p1.ForceUpWhenPageFirstPoint);
            writer.z0ldk(z0ZzZzvmk.z0opj, p1.GroupName);
            writer.z0ldk(z0ZzZzvmk.z0lnk, p1.HiddenOnPageViewWhenNoValuePoints);
            writer.z0ldk(z0ZzZzvmk.z0tnk, z0ZzZzvmk.z0qdk(p1.InputTimePrecision), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0yhj, p1.LoopTextList);
            writer.z0ldk(z0ZzZzvmk.z0ovk_jiejie20250110151206, p1.MaxValueForDayIndex);
            writer.z0ldk(z0ZzZzvmk.z0bek, p1.NormalMaxValue);
            writer.z0ldk(z0ZzZzvmk.z0ifj, p1.NormalMinValue);
            writer.z0ldk(z0ZzZzvmk.z0udj, p1.OutofNormalRangeTextColor);
            writer.z0ldk(z0ZzZzvmk.z0dij, p1.PageTitleTexts);
            writer.z0ldk(z0ZzZzvmk.z0euk, p1.PreserveStartKeywordOrder);
            writer.z0ldk(z0ZzZzvmk.z0mgj, p1.ShowBackColor);
            writer.z0ldk(z0ZzZzvmk.z0fqk, p1.SpecifyHeight);
            writer.z0ldk(z0ZzZzvmk.z0ojj, p1.SpecifyTitleWidth);
            writer.z0ldk(z0ZzZzvmk.z0yrj, p1.StartDate);
            writer.z0ldk(z0ZzZzvmk.z0ljj, p1.StartDateKeyword);
            writer.z0ldk(z0ZzZzvmk.z0waj, p1.TextColor);
            writer.z0ldk(z0ZzZzvmk.z0aaj, p1.TickLineVisible);
            writer.z0ldk(z0ZzZzvmk.z0szk, p1.TickStep);
            writer.z0ldk(z0ZzZzvmk.z0muj, p1.TimeFieldName);
            writer.z0ldk(z0ZzZzvmk.z0tij, z0ZzZzvmk.z0qdk(p1.TitleAlign), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0vck, p1.TitleColor);
            writer.z0ldk(z0ZzZzvmk.z0svj, z0ZzZzvmk.z0qdk(p1.UpAndDownTextType), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0wqk, z0ZzZzvmk.z0qdk(p1.ValueAlign), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0xpj, p1.ValueDisplayFormat);
            writer.z0ldk(z0ZzZzvmk.z0ltj, p1.ValueFieldName);
            writer.z0ldk(z0ZzZzvmk.z0onj, p1.ValueTextMultiLine);
            writer.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
            writer.z0ldk(z0ZzZzvmk.z0zlj, p1.VisibleWhenNoValuePoint);
            if (p1.DataSource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ztj);
                z0qdk(writer, p1.DataSource);
                writer.z0hdk();
            }
            if (p1.Font != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0rxk);
                z0qdk(writer, p1.Font);
                writer.z0hdk();
            }
            if (p1.Scales != null && p1.Scales.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0zwk);
                writer.z0jdk();
                foreach (var item in p1.Scales)
                {
                    writer.z0ldk();
                    z0qdk(writer, item);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
            if (p1.ValueFont != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0wtj);
                z0qdk(writer, p1.ValueFont);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// Writes HeaderLabelInfo under the names its reader (DocumentJsonSerializer.TitleLineInfoReader.cs) looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.TemperatureChart.HeaderLabelInfo p1)
        {
            writer.z0ldk(z0ZzZzvmk.z0cqk, p1.DataSourceName);
            writer.z0ldk(z0ZzZzvmk.z0fbk, p1.ParameterName);
            writer.z0ldk(z0ZzZzvmk.z0xtj, p1.SeperatorChar);
            writer.z0ldk(z0ZzZzvmk.z0tbj, p1.Title);
            writer.z0ldk(z0ZzZzvmk.z0uoj, p1.Value);
            writer.z0ldk(z0ZzZzvmk.z0ltj, p1.ValueFieldName);
        }

        /// <summary>
        /// Writes TemperatureDocumentConfig under the names its reader (DocumentJsonSerializer.TemperatureDocumentConfigReader.cs) looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, TemperatureDocumentConfig config)
        {
            writer.z0ldk(z0ZzZzvmk.z0vdk, config.GridLineColor);
            writer.z0ldk(z0ZzZzvmk.z0uik_jiejie20250110151206, config.NumOfDaysInOnePage);
            writer.z0ldk(z0ZzZzvmk.z0nok, config.PageIndexText);
            writer.z0ldk(z0ZzZzvmk.z0zuk, config.SymbolSize);
            writer.z0ldk(z0ZzZzvmk.z0tbj, config.Title);
            writer.z0ldk(z0ZzZzvmk.z0kbj, config.AllowUserCollapseZone);
            writer.z0ldk(z0ZzZzvmk.z0bwj, config.BackColor);
            writer.z0ldk(z0ZzZzvmk.z0rmk, config.BigTitleFontSize);
            writer.z0ldk(z0ZzZzvmk.z0ykj, config.BigVerticalGridLineColor);
            writer.z0ldk(z0ZzZzvmk.z0rlj, config.BigVerticalGridLineWidth);
            writer.z0ldk(z0ZzZzvmk.z0juj, config.BothBlackWhenPrint);
            writer.z0ldk(z0ZzZzvmk.z0zqk, config.DataGridBottomPadding);
            writer.z0ldk(z0ZzZzvmk.z0kij, config.DataGridTopPadding);
            writer.z0ldk(z0ZzZzvmk.z0bhj, config.DateFormatString);
            writer.z0ldk(z0ZzZzvmk.z0uij, config.DateFormatStringForCrossMonth);
            writer.z0ldk(z0ZzZzvmk.z0cej, config.DateFormatStringForCrossWeek);
            writer.z0ldk(z0ZzZzvmk.z0qgj, config.DateFormatStringForCrossYear);
            writer.z0ldk(z0ZzZzvmk.z0guj, config.DateFormatStringForFirstIndexFirstPage);
            writer.z0ldk(z0ZzZzvmk.z0wmj, config.DateFormatStringForFirstIndexOtherPage);
            writer.z0ldk(z0ZzZzvmk.z0xaj, config.DebugMode);
            writer.z0ldk(z0ZzZzvmk.z0dek, z0ZzZzvmk.z0qdk(config.EditValuePointMode), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0cbk, config.EnableCustomValuePointSymbol);
            writer.z0ldk(z0ZzZzvmk.z0kfj, config.EnableDataGridLinearAxisMode);
            writer.z0ldk(z0ZzZzvmk.z0bqk, config.EnableExtMouseMoveEvent);
            writer.z0ldk(z0ZzZzvmk.z0auk, config.ExtendDaysForTimeLine);
            writer.z0ldk(z0ZzZzvmk.z0mnk, config.FontName);
            writer.z0ldk(z0ZzZzvmk.z0qvj, config.FontSize);
            writer.z0ldk(z0ZzZzvmk.z0frj, config.FooterDescription);
            writer.z0ldk(z0ZzZzvmk.z0jok, config.ForeColor);
            writer.z0ldk(z0ZzZzvmk.z0tgj, config.GridBackColor);
            writer.z0ldk(z0ZzZzvmk.z0dtj, config.GridYSplitNum);
            writer.z0ldk(z0ZzZzvmk.z0drj_jiejie20250110151206, z0ZzZzvmk.z0qdk(config.HeaderLabelLineAlignment), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0ejj, config.IllegalTextEndCharForLinux);
            writer.z0ldk(z0ZzZzvmk.z0apk, config.ImagePixelHeight);
            writer.z0ldk(z0ZzZzvmk.z0umk, config.ImagePixelWidth);
            writer.z0ldk(z0ZzZzvmk.z0yqj, config.LineWidthZoomRateWhenPrint);
            writer.z0ldk(z0ZzZzvmk.z0fyj, z0ZzZzvmk.z0qdk(config.LinkVisualStyle), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0fpk, config.PageBackColor);
            writer.z0ldk(z0ZzZzvmk.z0myk, z0ZzZzgpj<RenraNia.Drawing.PageTitlePosition>.z0ldk(config.PageTitlePosition), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0kwj, config.Readonly);
            writer.z0ldk(z0ZzZzvmk.z0kuj, config.SQLTextForHeaderLabel);
            writer.z0ldk(z0ZzZzvmk.z0ypj, z0ZzZzvmk.z0qdk(config.SelectionMode), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0hqj, config.ShadowPointDetectSeconds);
            writer.z0ldk(z0ZzZzvmk.z0lej, config.ShowIcon);
            writer.z0ldk(z0ZzZzvmk.z0iwj, config.ShowTooltip);
            writer.z0ldk(z0ZzZzvmk.z0ixk, config.SpecifyEndDate);
            writer.z0ldk(z0ZzZzvmk.z0qwk, config.SpecifyStartDate);
            writer.z0ldk(z0ZzZzvmk.z0tdj, config.SpecifyTickWidth);
            writer.z0ldk(z0ZzZzvmk.z0eik, config.SpecifyTitleHeight);
            writer.z0ldk(z0ZzZzvmk.z0dbk, z0ZzZzvmk.z0qdk(config.TickUnit), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0zak, config.TitleForToolTip);
            writer.z0ldk(z0ZzZzvmk.z0zmj, config.Version);
            if (config.PageSettings != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0yuk);
                z0qdk(writer, config.PageSettings);
                writer.z0hdk();
            }
            if (config.FooterLines != null && config.FooterLines.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0zrj);
                writer.z0jdk();
                foreach (var item in config.FooterLines)
                {
                    writer.z0ldk();
                    z0qdk(writer, item);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
            if (config.GridYSplitInfo != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0stk);
                z0qdk(writer, config.GridYSplitInfo);
                writer.z0hdk();
            }
            if (config.HeaderLabels != null && config.HeaderLabels.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0fsk);
                writer.z0jdk();
                foreach (var item in config.HeaderLabels)
                {
                    writer.z0ldk();
                    z0qdk(writer, item);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
            if (config.HeaderLines != null && config.HeaderLines.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0fck);
                writer.z0jdk();
                foreach (var item in config.HeaderLines)
                {
                    writer.z0ldk();
                    z0qdk(writer, item);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
            if (config.Images != null && config.Images.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0lbj);
                writer.z0jdk();
                foreach (var item in config.Images)
                {
                    writer.z0ldk();
                    z0qdk(writer, item);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
            if (config.Labels != null && config.Labels.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0ask);
                writer.z0jdk();
                foreach (var item in config.Labels)
                {
                    writer.z0ldk();
                    z0qdk(writer, item);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
            if (config.PageIndexFont != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0zdj);
                z0qdk(writer, config.PageIndexFont);
                writer.z0hdk();
            }
            if (config.Ticks != null && config.Ticks.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0xmj);
                writer.z0jdk();
                foreach (var item in config.Ticks)
                {
                    writer.z0ldk();
                    z0qdk(writer, item);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
            if (config.YAxisInfos != null && config.YAxisInfos.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0ewk);
                writer.z0jdk();
                foreach (var item in config.YAxisInfos)
                {
                    writer.z0ldk();
                    z0qdk(writer, item);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
            if (config.Zones != null && config.Zones.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mmk);
                writer.z0jdk();
                foreach (var item in config.Zones)
                {
                    writer.z0ldk();
                    z0qdk(writer, item);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
        }

        /// <summary>
        /// Writes GridYSplitInfo under the names its reader (DocumentJsonSerializer.RadioBoxWriter.cs) looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, GridYSplitInfo info)
        {
            writer.z0ldk(z0ZzZzvmk.z0zxk, info.GridYSpaceNum);
            writer.z0ldk(z0ZzZzvmk.z0poj, info.GridYSpaceNumForBottomPadding);
            writer.z0ldk(z0ZzZzvmk.z0dtj, info.GridYSplitNum);
            writer.z0ldk(z0ZzZzvmk.z0ebj, info.ThickLineWidth);
            writer.z0ldk(z0ZzZzvmk.z0mfj, info.ThinLineWidth);
        }
    }

    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Text form of the value-point edit mode, from the table its readers parse it with;
        /// values outside the four names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.TemperatureChart.EditValuePointEventHandleMode value)
        {
            if ((int)value >= 0 && (int)value < 4)
            {
                return z0wej[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// Text form of the time-line selection mode, from the table its readers parse it with;
        /// values outside the three names go to the number fallback.
        /// </summary>
        internal static string z0qdk(RenraNia.TemperatureChart.DCTimeLineSelectionMode value)
        {
            if ((int)value >= 0 && (int)value < 3)
            {
                return z0pak[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }
    }
}
