using System.Drawing;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes a pie chart's label style under the names its reader (z0ZzZzvmk.BarcodeElementReader.cs) looks
        /// for; converted from the internal format's writer (DocumentJsonSerializer.PageBorderBackgroundStyleWriter.cs), with the single
        /// values as attributes before the font.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Chart.PieLabelStyle style)
        {
            if (style.BackColor.ToArgb() != -31)
            {
                writer.z0ldk(z0bwj, style.BackColor);
            }
            if (style.BorderColor.ToArgb() != Color.Black.ToArgb())
            {
                writer.z0ldk(z0vyj, style.BorderColor);
            }
            if (style.Color.ToArgb() != Color.Black.ToArgb())
            {
                writer.z0ldk(z0rck, style.Color);
            }
            if (style.DownleadLength != 20)
            {
                writer.z0ldk(z0jnk, style.DownleadLength);
            }
            if (style.DownleadWidth != 2)
            {
                writer.z0ldk(z0xrk, style.DownleadWidth);
            }
            if ((int)style.EnumLableType != 1)
            {
                writer.z0ldk(z0zaj, z0qdk(style.EnumLableType));
            }
            // Only a hidden label writes its visibility, as the internal format's writer does.
            if (!style.Visible)
            {
                writer.z0ldk(z0nck, style.Visible);
            }
            if (style.Font != null)
            {
                writer.z0ldk(z0rxk);
                z0qdk(writer, style.Font);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// Writes AbNormalRangeSettings under the names its reader (z0ZzZzvmk.ControlHostWriter.cs) looks for: the single
        /// values as attributes, then the nested parts.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.TemperatureChart.AbNormalRangeSettings settings)
        {
            writer.z0ldk(z0bek, settings.NormalMaxValue);
            writer.z0ldk(z0ifj, settings.NormalMinValue);
            writer.z0ldk(z0hqk, settings.NormalRangeBackColor);
            writer.z0ldk(z0tik, settings.OutofNormalRangeBackColor);
            if (settings.NormalRangeDownLineStyle != null)
            {
                writer.z0ldk(z0xyj);
                z0qdk(writer, settings.NormalRangeDownLineStyle);
                writer.z0hdk();
            }
            if (settings.NormalRangeUpLineStyle != null)
            {
                writer.z0ldk(z0nyk);
                z0qdk(writer, settings.NormalRangeUpLineStyle);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// Writes TitleLineInfo under the names its reader (z0ZzZzvmk.TitleLineInfoReader.cs) looks for: the single
        /// values as attributes, then the nested parts.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.TemperatureChart.TitleLineInfo p1)
        {
            writer.z0ldk(z0ock, p1.Name);
            writer.z0ldk(z0tbj, p1.Title);
            writer.z0ldk(z0ndj, z0qdk(p1.LayoutType));
            writer.z0ldk(z0opk, z0qdk(p1.ValueType));
            writer.z0ldk(z0xmk, p1.AfterOperaDaysBeginOne);
            writer.z0ldk(z0trj, p1.AfterOperaDaysFromZero);
            writer.z0ldk(z0urk, p1.AutoHeight);
            writer.z0ldk(z0rpk, p1.BlankDateWhenNoData);
            writer.z0ldk(z0iuj, p1.BlockWidth);
            writer.z0ldk(z0kqk, p1.CircleText);
            writer.z0ldk(z0cqk, p1.DataSourceName);
            writer.z0ldk(z0jsj, p1.EnableEndTime);
            writer.z0ldk(z0ywj, p1.EndDateKeyword);
            writer.z0ldk(z0dmk, z0qdk(p1.ExtendGridLineType));
            writer.z0ldk(z0iik, p1.ForceUpWhenPageFirstPoint);
            writer.z0ldk(z0opj, p1.GroupName);
            writer.z0ldk(z0lnk, p1.HiddenOnPageViewWhenNoValuePoints);
            writer.z0ldk(z0tnk, z0qdk(p1.InputTimePrecision));
            writer.z0ldk(z0yhj, p1.LoopTextList);
            writer.z0ldk(z0ovk_caldavel20250110151206, p1.MaxValueForDayIndex);
            writer.z0ldk(z0bek, p1.NormalMaxValue);
            writer.z0ldk(z0ifj, p1.NormalMinValue);
            writer.z0ldk(z0udj, p1.OutofNormalRangeTextColor);
            writer.z0ldk(z0dij, p1.PageTitleTexts);
            writer.z0ldk(z0euk, p1.PreserveStartKeywordOrder);
            writer.z0ldk(z0mgj, p1.ShowBackColor);
            writer.z0ldk(z0fqk, p1.SpecifyHeight);
            writer.z0ldk(z0ojj, p1.SpecifyTitleWidth);
            writer.z0ldk(z0yrj, p1.StartDate);
            writer.z0ldk(z0ljj, p1.StartDateKeyword);
            writer.z0ldk(z0waj, p1.TextColor);
            writer.z0ldk(z0aaj, p1.TickLineVisible);
            writer.z0ldk(z0szk, p1.TickStep);
            writer.z0ldk(z0muj, p1.TimeFieldName);
            writer.z0ldk(z0tij, z0qdk(p1.TitleAlign));
            writer.z0ldk(z0vck, p1.TitleColor);
            writer.z0ldk(z0svj, z0qdk(p1.UpAndDownTextType));
            writer.z0ldk(z0wqk, z0qdk(p1.ValueAlign));
            writer.z0ldk(z0xpj, p1.ValueDisplayFormat);
            writer.z0ldk(z0ltj, p1.ValueFieldName);
            writer.z0ldk(z0onj, p1.ValueTextMultiLine);
            writer.z0ldk(z0nck, p1.Visible);
            writer.z0ldk(z0zlj, p1.VisibleWhenNoValuePoint);
            if (p1.DataSource != null)
            {
                writer.z0ldk(z0ztj);
                z0qdk(writer, p1.DataSource);
                writer.z0hdk();
            }
            if (p1.Font != null)
            {
                writer.z0ldk(z0rxk);
                z0qdk(writer, p1.Font);
                writer.z0hdk();
            }
            if (p1.Scales != null && p1.Scales.Count > 0)
            {
                writer.z0kdk(z0zwk);
                foreach (var item in p1.Scales)
                {
                    writer.z0kdk(z0mtk);
                    z0qdk(writer, item);
                    writer.z0gdk();
                }
                writer.z0gdk();
            }
            if (p1.ValueFont != null)
            {
                writer.z0ldk(z0wtj);
                z0qdk(writer, p1.ValueFont);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// Writes ValuePointDataSourceInfo under the names its reader (z0ZzZzvmk.TitleLineInfoReader.cs) looks for: the single
        /// values as attributes, then the nested parts.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.TemperatureChart.ValuePointDataSourceInfo p1)
        {
            writer.z0ldk(z0grk, p1.FieldNameForID);
            writer.z0ldk(z0gvk, p1.FieldNameForLanternValue);
            writer.z0ldk(z0zsj, p1.FieldNameForLink);
            writer.z0ldk(z0fmk, p1.FieldNameForText);
            writer.z0ldk(z0avk, p1.FieldNameForTime);
            writer.z0ldk(z0kck, p1.FieldNameForTitle);
            writer.z0ldk(z0laj, p1.FieldNameForValue);
            writer.z0ldk(z0qej, p1.SQLText);
        }
    }
}
