using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
using RenraNia.WinForms;
using System.Drawing;


#pragma warning disable
namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills the given label from the reader and returns that same instance. Properties that
        /// are absent from the input keep whatever value the label already had. Reading stops at a
        /// z0qfk token or when z0cfk returns false.
        /// </summary>
        internal static global::RenraNia.TemperatureChart.DCTimeLineLabel z0qdk(global::zzz.z0ZzZznmk reader, global::RenraNia.TemperatureChart.DCTimeLineLabel label)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0qfk)
            {
                // Only z0nfk tokens start a property. Any other token is passed over so that the
                // loop lines up on the next name.
                if (reader.z0idk() != z0ZzZzfsk.z0nfk)
                    continue;
                string text = (string)reader.z0cdk();
                // The name has been taken, so the reader has to move on to its value. If it cannot
                // move, nothing is assigned.
                if (!reader.z0cfk())
                    continue;
                if (text == z0ZzZzvmk.z0zej)
                {
                    label.Alignment = (StringAlignment)reader.z0kdk(z0ZzZzvmk.z0xok);
                }
                else if (text == z0ZzZzvmk.z0bwj)
                {
                    label.BackColor = reader.z0kdk(z0tdk);
                }
                else if (text == z0ZzZzvmk.z0rck)
                {
                    label.Color = reader.z0kdk(z0cdk);
                }
                else if (text == z0ZzZzvmk.z0rxk)
                {
                    // Font is read only when the value is a z0ofk token, and any other token
                    // leaves the current font as it is. A match always installs a new XFontValue
                    // and does not update the existing one.
                    if (reader.z0idk() == z0ZzZzfsk.z0ofk)
                        label.Font = z0qdk(reader, new XFontValue());
                }
                else if (text == z0ZzZzvmk.z0zwj)
                {
                    label.Height = reader.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0rdk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0ofk)
                        label.Image = z0qdk(reader, new XImageValue());
                }
                else if (text == z0ZzZzvmk.z0xik)
                {
                    label.Left = reader.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0vwk)
                {
                    // Uses the same z0xok argument as Alignment, since both are cast to
                    // StringAlignment.
                    label.LineAlignment = (StringAlignment)reader.z0kdk(z0ZzZzvmk.z0xok);
                }
                else if (text == z0ZzZzvmk.z0mek)
                {
                    label.MultiLine = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0fbk)
                {
                    label.ParameterName = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0ipk)
                {
                    label.PositionFixModeForAutoHeightLine = (LabelPositionFixMode)reader.z0kdk(z0ZzZzvmk.z0qdj);
                }
                else if (text == z0ZzZzvmk.z0inj)
                {
                    label.ShowBorder = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0xsk)
                {
                    label.Text = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0aik)
                {
                    label.Top = reader.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0pok)
                {
                    label.Width = reader.z0qdk();
                }
                else
                {
                    // Names not matched above go to the reader's fallback together with the target
                    // object. This branch must stay last so that no listed name reaches it.
                    reader.z0kdk((object)label, text);
                }
            }
            return label;
        }

        /// <summary>
        /// Writes nothing at all for an empty list, not even the z0jdk/z0ddk calls. Reading then
        /// leaves the target list as it was. Each z0ldk/z0adk pair wraps one item inside
        /// z0jdk/z0ddk, and every pair must stay matched.
        /// </summary>
        internal static void z0qdk(global::zzz.z0ZzZzbmk writer, DCChartDataItemList items)
        {
            if (items.Count > 0)
            {
                writer.z0jdk();
                // Count is taken once, so the loop covers only the items present when writing
                // began.
                int num = items.Count;
                for (int num2 = 0; num2 < num; num2++)
                {
                    writer.z0ldk();
                    z0qdk(writer, items[num2]);
                    writer.z0adk();
                }
                writer.z0ddk();
            }
        }

        /// <summary>
        /// Uses the same read loop as the label reader. The passed style is filled and returned,
        /// and properties that are not mentioned keep their values.
        /// </summary>
        internal static global::RenraNia.Chart.ChartCaptionStyle z0qdk(global::zzz.z0ZzZznmk reader, global::RenraNia.Chart.ChartCaptionStyle style)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0qfk)
            {
                if (reader.z0idk() != z0ZzZzfsk.z0nfk)
                    continue;
                string text = (string)reader.z0cdk();
                if (!reader.z0cfk())
                    continue;
                if (text == z0ZzZzvmk.z0zej)
                {
                    // This Alignment is a ContentAlignment taken through z0ZzZzgpj from z0adk().
                    // It does not use the enum read that labels use for StringAlignment.
                    style.Alignment = z0ZzZzgpj<ContentAlignment>.z0zfk(reader.z0adk());
                }
                else if (text == z0ZzZzvmk.z0rck)
                {
                    style.Color = reader.z0kdk(z0cdk);
                }
                else if (text == z0ZzZzvmk.z0rxk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0ofk)
                        style.Font = z0qdk(reader, new XFontValue());
                }
                else if (text == z0ZzZzvmk.z0gij)
                {
                    // GridStep, MaxValue and MinValue all go through the same reader call, so they
                    // share one value form.
                    style.GridStep = reader.z0sdk_jiejie20250110151206();
                }
                else if (text == z0ZzZzvmk.z0zwj)
                {
                    style.Height = reader.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0lok)
                {
                    style.LeftSide = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0guk)
                {
                    style.MaxMinValueStyle = (global::RenraNia.Chart.RangeCalculateStyle)reader.z0kdk(z0ZzZzvmk.z0yoj);
                }
                else if (text == z0ZzZzvmk.z0jjj)
                {
                    style.MaxValue = reader.z0sdk_jiejie20250110151206();
                }
                else if (text == z0ZzZzvmk.z0lik)
                {
                    style.MinValue = reader.z0sdk_jiejie20250110151206();
                }
                else if (text == z0ZzZzvmk.z0ock)
                {
                    style.Name = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0xsk)
                {
                    style.Text = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0mbk)
                {
                    style.TickTextList = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0nck)
                {
                    style.Visible = reader.z0edk();
                }
                else
                {
                    reader.z0kdk((object)style, text);
                }
            }
            return style;
        }

        /// <summary>
        /// Fills the given formater in place and returns it. The z0dsj value goes through z0zfk,
        /// not a property setter.
        /// </summary>
        internal static global::RenraNia.Data.ValueFormater z0qdk(global::zzz.z0ZzZznmk reader, global::RenraNia.Data.ValueFormater formater)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0qfk)
            {
                if (reader.z0idk() != z0ZzZzfsk.z0nfk)
                    continue;
                string text = (string)reader.z0cdk();
                if (!reader.z0cfk())
                    continue;
                if (text == z0ZzZzvmk.z0dej)
                {
                    formater.Format = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0dsj)
                {
                    formater.Style = (RenraNia.Data.ValueFormatStyle)reader.z0kdk(z0ZzZzvmk.z0ipj);
                }
                else if (text == z0ZzZzvmk.z0ymk)
                {
                    formater.NoneText = reader.z0wdk();
                }
                else
                {
                    reader.z0kdk((object)formater, text);
                }
            }
            return formater;
        }

        /// <summary>
        /// Fills the given partition in place and returns it. Properties that are not in the input
        /// keep their values.
        /// </summary>
        internal static global::RenraNia.Writer.Dom.XImagePartition z0qdk(global::zzz.z0ZzZznmk reader, global::RenraNia.Writer.Dom.XImagePartition partition)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0qfk)
            {
                if (reader.z0idk() != z0ZzZzfsk.z0nfk)
                    continue;
                string text = (string)reader.z0cdk();
                if (!reader.z0cfk())
                    continue;
                if (text == z0ZzZzvmk.z0dhj)
                {
                    partition.BrushStyle = z0ZzZzgpj<XBrushStyleConst>.z0zfk(reader.z0adk());
                }
                else if (text == z0ZzZzvmk.z0knk)
                {
                    partition.ColorValue = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0hgj)
                {
                    partition.ImgBase64ForCustomFill = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0isj)
                {
                    partition.IsCustomFill = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0gtj)
                {
                    partition.z0zfk(reader.z0edk());
                }
                else if (text == z0ZzZzvmk.z0whj)
                {
                    // The point list is read only for a z0pfk token. A match replaces any existing
                    // list with a new one.
                    if (reader.z0idk() == z0ZzZzfsk.z0pfk)
                        partition.RatioToPointFsList = z0fdk(reader, new global::System.Collections.Generic.List<PointF>());
                }
                else if (text == z0ZzZzvmk.z0xsk)
                {
                    partition.Text = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0uoj)
                {
                    partition.Value = reader.z0gdk();
                }
                else
                {
                    reader.z0kdk((object)partition, text);
                }
            }
            return partition;
        }

        /// <summary>
        /// Many keys here are applied through overloaded methods such as z0zfk, z0ldk and z0hdk
        /// instead of properties. The overload is picked by the type of the reader call, so
        /// changing a reader call can silently select a different member.
        /// </summary>
        internal static global::RenraNia.Writer.Dom.XTextRemarkElement z0qdk(global::zzz.z0ZzZznmk reader, global::RenraNia.Writer.Dom.XTextRemarkElement element)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.z0qfk)
            {
                if (reader.z0idk() != z0ZzZzfsk.z0nfk)
                    continue;
                string text = (string)reader.z0cdk();
                if (!reader.z0cfk())
                    continue;
                if (text == z0ZzZzvmk.z0uuk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0pfk)
                        element.Attributes = z0qdk(reader, new XAttributeList());
                }
                else if (text == z0ZzZzvmk.z0ptk)
                {
                    ((XTextElement)element).z0kdk(reader.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0cgj)
                {
                    ((XTextElement)element).ID = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0rzk)
                {
                    element.ContentReadonly = (global::RenraNia.Writer.ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (text == z0ZzZzvmk.z0yuj)
                {
                    element.z0zfk(reader.z0edk());
                }
                else if (text == z0ZzZzvmk.z0cik)
                {
                    element.EmitDataFieldName = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0ppk)
                {
                    // The data source is replaced by a new DCEmitDataSource only when the value is
                    // a z0ofk token.
                    if (reader.z0idk() == z0ZzZzfsk.z0ofk)
                        element.z0zfk(z0qdk(reader, new DCEmitDataSource()));
                }
                else if (text == z0ZzZzvmk.z0unj)
                {
                    element.z0ldk(reader.z0edk());
                }
                else if (text == z0ZzZzvmk.z0gbk)
                {
                    element.z0hdk(reader.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0qmk)
                {
                    element.z0zfk(reader.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0zwj)
                {
                    element.Height = reader.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0xfj)
                {
                    element.JavaScriptForClick = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0tzk)
                {
                    element.z0ldk(reader.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0lqk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0ofk)
                        element.LinkInfo = z0qdk(reader, new HyperlinkInfo());
                }
                else if (text == z0ZzZzvmk.z0ock)
                {
                    element.Name = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0sdj)
                {
                    element.z0ldk(reader.z0qdk());
                }
                else if (text == z0ZzZzvmk.z0iak)
                {
                    element.OffsetY = reader.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (global::RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (text == z0ZzZzvmk.z0mnj)
                {
                    // Both list-valued keys need a z0pfk token, and they always install a fresh
                    // list.
                    if (reader.z0idk() == z0ZzZzfsk.z0pfk)
                        element.z0zfk(z0qdk(reader, new PropertyExpressionInfoList()));
                }
                else if (text == z0ZzZzvmk.z0mwj)
                {
                    element.Resizeable = (ResizeableType)reader.z0kdk(z0ZzZzvmk.z0eoj);
                }
                else if (text == z0ZzZzvmk.z0nej_jiejie20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.z0pfk)
                        element.ScriptItems = z0qdk(reader, new VBScriptItemList());
                }
                else if (text == z0ZzZzvmk.z0hyj)
                {
                    element.z0kdk(reader.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (text == z0ZzZzvmk.z0xsk)
                {
                    element.Text = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0xoj)
                {
                    element.ToolTip = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0dvk)
                {
                    element.z0zfk(reader.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0kyj)
                {
                    element.ValueExpression = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0nck)
                {
                    element.Visible = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0pok)
                {
                    element.Width = reader.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0mqk)
                {
                    element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk(z0ZzZzvmk.z0vek);
                }
                else
                {
                    // Unmatched names fall through to the reader's fallback. Any new key must be
                    // added above this branch.
                    reader.z0kdk((object)element, text);
                }
            }
            return element;
        }

        /// <summary>
        /// Writes all eight fields on every call, in a fixed order, with no check on their values.
        /// </summary>
        internal static void z0qdk(global::zzz.z0ZzZzbmk writer, global::RenraNia.TemperatureChart.ValuePointDataSourceInfo info)
        {
            writer.z0ldk(z0ZzZzvmk.z0grk, info.FieldNameForID);
            writer.z0ldk(z0ZzZzvmk.z0gvk, info.FieldNameForLanternValue);
            writer.z0ldk(z0ZzZzvmk.z0zsj, info.FieldNameForLink);
            writer.z0ldk(z0ZzZzvmk.z0fmk, info.FieldNameForText);
            writer.z0ldk(z0ZzZzvmk.z0avk, info.FieldNameForTime);
            writer.z0ldk(z0ZzZzvmk.z0kck, info.FieldNameForTitle);
            writer.z0ldk(z0ZzZzvmk.z0laj, info.FieldNameForValue);
            writer.z0ldk(z0ZzZzvmk.z0qej, info.SQLText);
        }

        /// <summary>
        /// Zero values from z0ldk() and z0zfk() are left out of the output, so reading relies on
        /// the target's initial values for them. Name is always written. The keys z0xik and z0aik
        /// are the same ones the label reader maps to Left and Top.
        /// </summary>
        internal static void z0qdk(global::zzz.z0ZzZzbmk writer, global::RenraNia.TemperatureChart.DCTimeLineImage image)
        {
            // The nested block opened by z0jdk(z0rdk) must be closed by z0hdk. It is written only
            // when z0kdk() returns a non-null value.
            if (image.Image != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0rdk);
                z0qdk(writer, image.Image);
                writer.z0hdk();
            }
            if (image.Left != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0xik, image.Left);
            }
            writer.z0ldk(z0ZzZzvmk.z0ock, image.Name);
            if (image.Top != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0aik, image.Top);
            }
        }

        /// <summary>
        /// Uses the same layout as the data-item list. An empty list produces no output, and each
        /// label is wrapped by z0ldk/z0adk inside z0jdk/z0ddk.
        /// </summary>
        internal static void z0qdk(global::zzz.z0ZzZzbmk writer, global::RenraNia.TemperatureChart.DCTimeLineLabelList labels)
        {
            if (labels.Count > 0)
            {
                writer.z0jdk();
                int num = labels.Count;
                for (int num2 = 0; num2 < num; num2++)
                {
                    writer.z0ldk();
                    z0qdk(writer, labels[num2]);
                    writer.z0adk();
                }
                writer.z0ddk();
            }
        }
    }
}
