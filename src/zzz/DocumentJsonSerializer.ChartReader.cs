using System.Collections.Generic;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills chart from the current object, one property per name token. Properties absent from
        /// the stream keep the values chart already had.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextChartElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextChartElement chart)
        {
            // Advances first and stops at the object's closing token. Every reader overload here
            // follows this shape.
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Only property names are acted on at this level. Any other token is skipped.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                // Moves onto the value. If no value token follows, nothing is assigned and the
                // loop condition is tested again.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)chart).ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    chart.z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    // Nested values are read only when the token has the expected shape. Any other
                    // token here leaves Attributes unchanged.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        // The list overload is entered while positioned on the array's opening
                        // token.
                        chart.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0wtk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        // The style is read into a new instance, so it replaces the chart's style
                        // instead of merging into it.
                        chart.ChartStyle = z0qdk(reader, new RenraNia.Chart.ChartDocumentStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    chart.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (name == z0ZzZzvmk.z0uej)
                {
                    chart.DataFieldNameForGroupName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0jdj)
                {
                    chart.DataFieldNameForLink = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0rej)
                {
                    chart.DataFieldNameForSeriesName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ekj)
                {
                    chart.DataFieldNameForText = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0fak)
                {
                    chart.DataFieldNameForTipText = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0exk)
                {
                    chart.DataFieldNameForValue = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tmj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        RenraNia.Writer.Dom.DCChartDataItemList list = new RenraNia.Writer.Dom.DCChartDataItemList();
                        // Stops at the array's closing token. Elements that are not objects are
                        // skipped.
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                list.Add(z0qdk(reader, new RenraNia.Writer.Dom.DCChartDataItem()));
                            }
                        }
                        // An array that is empty or holds no objects leaves DataItems as it was
                        // instead of replacing it with an empty list.
                        if (list.Count > 0)
                        {
                            chart.DataItems = list;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0cqk)
                {
                    chart.DataSourceName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    chart.z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    chart.EmitDataFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        chart.z0zfk(z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource()));
                    }
                }
                else if (name == z0ZzZzvmk.z0unj)
                {
                    chart.z0ldk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    chart.z0hdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    chart.z0zfk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0zwj)
                {
                    chart.Height = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    chart.JavaScriptForClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    chart.z0ldk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0lqk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        chart.LinkInfo = z0qdk(reader, new RenraNia.Common.HyperlinkInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    chart.Name = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0sdj)
                {
                    chart.z0ldk(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0iak)
                {
                    chart.OffsetY = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    chart.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        chart.z0zfk(z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                    }
                }
                else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        chart.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList());
                    }
                }
                else if (name == z0ZzZzvmk.z0hyj)
                {
                    chart.z0kdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    chart.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    chart.ToolTip = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    chart.z0zfk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    chart.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    chart.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0pok)
                {
                    chart.Width = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0mqk)
                {
                    chart.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk(z0ZzZzvmk.z0vek);
                }
                else
                {
                    // A name with no branch of its own goes to the reader together with the
                    // target, so unknown properties stay with the reader.
                    reader.z0kdk(chart, name);
                }
            }
            // The instance passed in is filled in place and returned.
            return chart;
        }

        /// <summary>
        /// Fills info from the current object. Only the image and the page index have their own
        /// branches.
        /// </summary>
        internal static RenraNia.Writer.Dom.PageImageInfo z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.PageImageInfo info)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0rdk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        // The image is read only from an object token. Any other value leaves
                        // Image unchanged.
                        info.Image = z0qdk(reader, new RenraNia.Drawing.XImageValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0trk)
                {
                    info.PageIndex = reader.z0gdk();
                }
                else
                {
                    reader.z0kdk(info, name);
                }
            }
            return info;
        }

        /// <summary>
        /// Writes the formatter's settings, leaving out the style when it is None.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Data.ValueFormater formater)
        {
            writer.z0ldk(z0ZzZzvmk.z0dej, formater.Format);
            // A None style is left out. The value written before this and NoneText are written
            // whatever their values.
            if (formater.Style != RenraNia.Data.ValueFormatStyle.None)
            {
                writer.z0ldk(z0ZzZzvmk.z0dsj, z0ZzZzvmk.z0qdk((RenraNia.Data.ValueFormatStyle)formater.z0kdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0ymk, formater.NoneText);
        }

        /// <summary>
        /// Fills theme from the current object. The colors are read as an array of objects.
        /// </summary>
        internal static RenraNia.Chart.ColorTheme z0qdk(z0ZzZznmk reader, RenraNia.Chart.ColorTheme theme)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0tdk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        List<RenraNia.Drawing.XColorValue> list = new List<RenraNia.Drawing.XColorValue>();
                        // Stops at the array's closing token. Non-object elements add no color.
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                list.Add(z0qdk(reader, new RenraNia.Drawing.XColorValue()));
                            }
                        }
                        // As with chart data items, an array without objects leaves Colors
                        // untouched.
                        if (list.Count > 0)
                        {
                            theme.Colors = list;
                        }
                    }
                }
                else if (name == z0ZzZzvmk.z0sik)
                {
                    theme.LightCorrectionFactor = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0rvk)
                {
                    theme.ShadeCount = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0ank)
                {
                    theme.ThemeType = (RenraNia.Chart.ColorThemeType)reader.z0kdk(z0ZzZzvmk.z0brk);
                }
                else
                {
                    reader.z0kdk(theme, name);
                }
            }
            return theme;
        }

        /// <summary>
        /// Writes font, keeping only the values that differ from the defaults checked here.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Drawing.XFontValue font)
        {
            // These flags are written only when they return true, so an absent flag has to read
            // back as false.
            if (font.Bold)
            {
                writer.z0ldk(z0ZzZzvmk.z0omj, font.Bold);
            }
            if (font.Italic)
            {
                writer.z0ldk(z0ZzZzvmk.z0jck, font.Italic);
            }
            // The name is written every time, unlike the optional values around it.
            writer.z0ldk(z0ZzZzvmk.z0ock, font.Name);
            // A size of exactly 9 is never written, so the reading side has to treat a missing
            // size as 9. Changing this constant changes what an absent size means.
            if (font.Size != 9f)
            {
                writer.z0ldk(z0ZzZzvmk.z0cbj, font.Size);
            }
            if (font.Underline)
            {
                writer.z0ldk(z0ZzZzvmk.z0gsk, font.Underline);
            }
            if (font.Strikeout)
            {
                writer.z0ldk(z0ZzZzvmk.z0ryj, font.Strikeout);
            }
            // Point is the unit left out. Any other unit is written as text through the z0ZzZzvmk
            // conversion.
            bool flag = font.Unit != System.Drawing.GraphicsUnit.Point;
            if (flag)
            {
                writer.z0ldk(z0ZzZzvmk.z0buj, z0ZzZzvmk.z0qdk(font.Unit), z0ZzZzvij.z0ylj.z0kdk);
            }
        }

        /// <summary>
        /// Reads pie data items until the array's closing token. The list passed in is added to,
        /// not cleared, and non-object elements are skipped.
        /// </summary>
        internal static RenraNia.Writer.Dom.DCPieDataItemList z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.DCPieDataItemList list)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    list.Add(z0qdk(reader, new RenraNia.Writer.Dom.DCPieDataItem()));
                }
            }
            return list;
        }
    }
}
