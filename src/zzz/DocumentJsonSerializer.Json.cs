using System;
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.TemperatureChart;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

using RenraNia;
using RenraNia.Writer;
using RenraNia.Writer.Serialization;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes all six fields every time, with no check for null or empty. A reader can
        /// therefore expect every key to be present. The data source is taken from GetDataSource
        /// rather than a property.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, DataFeedbackInfo dataFeedbackInfo)
        {
            writer.z0ldk(JsonPropertyNames.FieldName, dataFeedbackInfo.FieldName);
            writer.z0ldk(JsonPropertyNames.FieldValue, dataFeedbackInfo.FieldValue);
            writer.z0ldk(JsonPropertyNames.DataSource, dataFeedbackInfo.z0zfk());
            writer.z0ldk(JsonPropertyNames.KeyFieldName, dataFeedbackInfo.KeyFieldName);
            writer.z0ldk(JsonPropertyNames.KeyFieldValue, dataFeedbackInfo.KeyFieldValue);
            writer.z0ldk(JsonPropertyNames.TableName, dataFeedbackInfo.TableName);
        }
        internal static DocumentComment z0qdk(z0ZzZznmk reader, DocumentComment comment)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                // Any token that is not a property name is passed over, so the loop only acts on
                // name and value pairs.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string text = (string)reader.z0cdk();
                // Moves the reader from the property name onto its value. Each branch below
                // expects the reader to be on the value token.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (text == z0ZzZzvmk.z0ioj)
                {
                    comment.Author = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0snj)
                {
                    comment.SetCreationTime(reader.z0jdk());
                }
                else if (text == z0ZzZzvmk.z0xsk)
                {
                    comment.Text = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0usk)
                {
                    comment.CreatorIndex = reader.z0gdk();
                }
                else if (text == z0ZzZzvmk.z0uuk)
                {
                    // Attributes are read only when the value is an array. Any other token, such
                    // as null, leaves the existing attributes in place.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        comment.Attributes = z0qdk(reader, new XAttributeList());
                    }
                }
                else if (text == z0ZzZzvmk.z0ntj)
                {
                    comment.SetAuthorID(reader.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0bwj)
                {
                    comment.SetBackColor(reader.z0kdk(z0lsk));
                }
                else if (text == z0ZzZzvmk.z0wak)
                {
                    comment.BindingUserTrack = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0vyj)
                {
                    comment.BorderColor = reader.z0kdk(z0bdk);
                }
                else if (text == z0ZzZzvmk.z0jok)
                {
                    comment.ForeColor = reader.z0kdk(z0cdk);
                }
                else if (text == z0ZzZzvmk.z0cgj)
                {
                    comment.ID = reader.z0wdk();
                }
                else if (text == JsonPropertyNames.StyleIndex)
                {
                    comment.SetStyleIndex(reader.z0gdk());
                }
                else if (text == JsonPropertyNames.UserID)
                {
                    comment.SetUserID(reader.z0wdk());
                }
                else if (text == z0ZzZzvmk.z0nck)
                {
                    comment.Visible = reader.z0edk();
                }
                else
                {
                    // Unknown property names are handed to SkipProperty together with the target
                    // object. This keeps the reader in step with the input for properties added by
                    // newer writers.
                    reader.z0kdk(comment, text);
                }
            }
            return comment;
        }
        /// <summary>
        /// An empty list writes nothing, not even an empty array. A reader has to treat a missing
        /// array the same as an empty list. Each entry is wrapped in its own object.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, KBEntryList list)
        {
            if (list.Count > 0)
            {
                writer.z0jdk();
                // Count is read once before the loop, so the list must not change while it is
                // being written.
                int num = list.Count;
                for (int i = 0; i < num; i++)
                {
                    writer.z0ldk();
                    z0qdk(writer, list[i]);
                    writer.z0adk();
                }
                writer.z0ddk();
            }
        }
        /// <summary>
        /// Same loop shape as the comment reader: it fills the given settings in place, stops at
        /// EndObject and returns the same instance.
        /// </summary>
        internal static XPageSettings z0qdk(z0ZzZznmk reader, XPageSettings settings)
        {
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string text = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (text == z0ZzZzvmk.z0dbj)
                {
                    settings.SetBottomMargin(reader.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0hlj)
                {
                    settings.SetLeftMargin(reader.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0xsj)
                {
                    settings.PaperSource = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0sgj)
                {
                    settings.PrinterName = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0kak)
                {
                    settings.SetRightMargin(reader.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0gik)
                {
                    settings.SetTopMargin(reader.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0mjj)
                {
                    settings.SetPaperHeight(reader.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0pdj)
                {
                    settings.SetPaperWidth(reader.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0drk)
                {
                    settings.DesignerPaperHeight = reader.z0gdk();
                }
                else if (text == z0ZzZzvmk.z0ltk)
                {
                    settings.DesignerPaperWidth = reader.z0gdk();
                }
                else if (text == z0ZzZzvmk.z0wxk)
                {
                    settings.SetHeaderDistance(reader.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0hvk)
                {
                    // PaperKind is matched against the names of System.Drawing.Printing.PaperKind
                    // using the raw text. GutterStyle and SpecifyDuplex are instead read through
                    // z0kdk with the enum name tables the internal format uses.
                    settings.SetPaperKind(z0ZzZzgpj<System.Drawing.Printing.PaperKind>.z0zfk(reader.z0adk()));
                }
                else if (text == z0ZzZzvmk.z0smk)
                {
                    settings.SetFooterDistance(reader.z0gdk());
                }
                else if (text == z0ZzZzvmk.z0pyk)
                {
                    settings.SetLandscape(reader.z0edk());
                }
                else if (text == z0ZzZzvmk.z0kyk)
                {
                    // Nested objects (background image, grid line, page border, terminal text,
                    // watermark) are replaced only when the value is an object. A null value keeps
                    // the current setting.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        settings.EditTimeBackgroundImage = z0qdk(reader, new XImageValue());
                    }
                }
                else if (text == z0ZzZzvmk.z0qhj)
                {
                    settings.PageIndexsForHideHeaderFooter = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0kvj)
                {
                    settings.AutoChoosePageSize = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0cmj)
                {
                    settings.AutoFitPageSize = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0wok)
                {
                    settings.AutoPaperWidth = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0tyj)
                {
                    settings.Copies = reader.z0gdk();
                }
                else if (text == z0ZzZzvmk.z0qwj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        settings.DocumentGridLine = z0qdk(reader, new DCGridLineInfo());
                    }
                }
                else if (text == z0ZzZzvmk.z0jqj)
                {
                    settings.EnableHeaderFooter = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0rak)
                {
                    settings.ForPOSPrinter = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0vak)
                {
                    settings.GutterPosition = reader.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0knj)
                {
                    settings.GutterStyle = (DCGutterStyle)reader.z0kdk(z0ZzZzvmk.z0kmk);
                }
                else if (text == z0ZzZzvmk.z0wsj)
                {
                    settings.SetHeaderFooterDifferentFirstPage(reader.z0edk());
                }
                else if (text == z0ZzZzvmk.z0pdk)
                {
                    settings.JointPrintNumber = reader.z0gdk();
                }
                else if (text == z0ZzZzvmk.z0sdj)
                {
                    settings.OffsetX = reader.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0iak)
                {
                    settings.OffsetY = reader.z0qdk();
                }
                else if (text == z0ZzZzvmk.z0mhj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        settings.PageBorderBackground = z0qdk(reader, new PageBorderBackgroundStyle());
                    }
                }
                else if (text == z0ZzZzvmk.z0pfj)
                {
                    settings.PageIndexsForPrintBackgroundImage = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0imj)
                {
                    settings.PageIndexsForShowBackgroundImage = reader.z0wdk();
                }
                else if (text == z0ZzZzvmk.z0csk)
                {
                    settings.PowerDocumentGridLine = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0jvj)
                {
                    settings.SetPrintZoomRate(reader.z0qdk());
                }
                else if (text == z0ZzZzvmk.z0zbj)
                {
                    settings.ShowGutterLine = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0mzk)
                {
                    settings.SpecifyDuplex = (DCDuplexType)reader.z0kdk(z0ZzZzvmk.z0vuk);
                }
                else if (text == z0ZzZzvmk.z0lnj)
                {
                    settings.StrictUsePageSize = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0qik)
                {
                    settings.SetSwapGutter(reader.z0edk());
                }
                else if (text == z0ZzZzvmk.z0crk)
                {
                    settings.SwapLeftRightMargin = reader.z0edk();
                }
                else if (text == z0ZzZzvmk.z0hoj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        settings.TerminalText = z0qdk(reader, new DocumentTerminalTextInfo());
                    }
                }
                else if (text == z0ZzZzvmk.z0zij)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        settings.SetWatermark(z0qdk(reader, new WatermarkInfo()));
                    }
                }
                else
                {
                    // Properties this method does not handle are skipped rather than rejected, so
                    // input with unknown settings still loads.
                    reader.z0kdk(settings, text);
                }
            }
            return settings;
        }
        /// <summary>
        /// Same pattern as the knowledge-base list: an empty or zero-count list produces no tokens,
        /// and each item is written inside its own object.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, PageContentVersionInfoList versions)
        {
            if (versions.Count <= 0)
            {
                return;
            }
            writer.z0jdk();
            int num = versions.Count;
            for (int i = 0; i < num; i++)
            {
                writer.z0ldk();
                z0qdk(writer, versions[i]);
                writer.z0adk();
            }
            writer.z0ddk();
        }
        /// <summary>
        /// Writes the chart range settings as properties of an object the caller has already
        /// opened. Values equal to a default are left out, so a reader has to supply those defaults
        /// itself when a property is absent.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, AbNormalRangeSettings item)
        {
            // A limit of exactly -10000 is not written. Any other value, including 0, is written.
            if (item.GetNormalMaxValue() != -10000f)
            {
                writer.z0ldk(JsonPropertyNames.NormalMaxValue, item.GetNormalMaxValue());
            }
            if (item.GetNormalMinValue() != -10000f)
            {
                writer.z0ldk(JsonPropertyNames.NormalMinValue, item.GetNormalMinValue());
            }
            Color color = item.GetNormalRangeBackColor();
            // A colour is written only when its ARGB value differs from 16777215. The check uses
            // ToArgb, so a colour with the same ARGB value but a different name is still left out.
            if (color.ToArgb() != 16777215)
            {
                writer.z0ldk(JsonPropertyNames.NormalRangeBackColor, item.GetNormalRangeBackColor());
            }
            // Each line style becomes a nested object, and it is only written when it is set. The
            // down style always comes before the up style.
            if (item.NormalRangeDownLineStyle != null)
            {
                writer.z0jdk(JsonPropertyNames.NormalRangeDownLineStyle);
                z0qdk(writer, item.NormalRangeDownLineStyle);
                writer.z0hdk();
            }
            bool flag = item.NormalRangeUpLineStyle != null;
            if (flag)
            {
                writer.z0jdk(JsonPropertyNames.NormalRangeUpLineStyle);
                z0qdk(writer, item.NormalRangeUpLineStyle);
                writer.z0hdk();
            }
            color = item.GetAbNormalBackColor();
            if (color.ToArgb() != 16777215)
            {
                writer.z0ldk(JsonPropertyNames.AbNormalBackColor, item.GetAbNormalBackColor());
            }
        }
        /// <summary>
        /// Parameters follow the same rule. Nothing is emitted when Count is zero or less.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, ObjectParameterList list)
        {
            if (list.Count <= 0)
            {
                return;
            }
            writer.z0jdk();
            int num = list.Count;
            for (int i = 0; i < num; i++)
            {
                writer.z0ldk();
                z0qdk(writer, list[i]);
                writer.z0adk();
            }
            writer.z0ddk();
        }
        /// <summary>
        /// Writes the sections in a fixed order: Config, Datas, HeaderLabels, Parameters. A null or
        /// empty section writes no property name at all, so the object never contains a name
        /// without a value.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, TemperatureDocument doc)
        {
            if (doc.Config != null)
            {
                writer.z0jdk(JsonPropertyNames.Config);
                z0qdk(writer, doc.Config);
                writer.z0hdk();
            }
            bool flag = doc.GetDatas() != null;
            if (flag)
            {
                // GetDatas is called twice here: once for the null check and once to fetch the
                // list.
                DocumentDataList datas = doc.GetDatas();
                int count2 = datas.Count;
                if (count2 > 0)
                {
                    // The property name is written only after Count is known to be above zero.
                    // WriteEndProperty then closes the property that WritePropertyName opened.
                    writer.z0kdk(JsonPropertyNames.Datas);
                    writer.z0jdk();
                    int num2 = 0;
                    while (num2 < count2)
                    {
                        writer.z0ldk();
                        z0qdk(writer, datas[num2]);
                        writer.z0adk();
                        num2++;
                    }
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
            HeaderLabelInfoList headerLabels = doc.GetHeaderLabels();
            if (headerLabels != null)
            {
                int count3 = headerLabels.Count;
                if (count3 > 0)
                {
                    writer.z0kdk(JsonPropertyNames.HeaderLabels);
                    writer.z0jdk();
                    int num3 = 0;
                    while (num3 < count3)
                    {
                        writer.z0ldk();
                        z0qdk(writer, headerLabels[num3]);
                        writer.z0adk();
                        num3++;
                    }
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
            // This early return is safe only because Parameters is the last section. A section
            // added after it would be skipped whenever the parameters are null.
            if (doc.GetParameters() == null)
            {
                return;
            }
            DCTimeLineParameterList parameters = doc.GetParameters();
            int count = parameters.Count;
            if (count > 0)
            {
                writer.z0kdk(JsonPropertyNames.Parameters);
                writer.z0jdk();
                int num = count;
                for (int i = 0; i < num; i++)
                {
                    writer.z0ldk();
                    z0qdk(writer, parameters[i]);
                    writer.z0adk();
                }
                writer.z0ddk();
                writer.z0fdk();
            }
        }
    }
}
