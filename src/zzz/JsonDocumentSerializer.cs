using System;
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.TemperatureChart;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace zzz
{
    public static partial class JsonDocumentSerializer
    {
        /// <summary>
        /// Writes all six fields every time, with no check for null or empty. A reader can
        /// therefore expect every key to be present. The data source is taken from GetDataSource
        /// rather than a property.
        /// </summary>
        internal static void Write(JsonDocumentWriter writer, DataFeedbackInfo dataFeedbackInfo)
        {
            writer.WriteProperty(JsonPropertyNames.FieldName, dataFeedbackInfo.FieldName);
            writer.WriteProperty(JsonPropertyNames.FieldValue, dataFeedbackInfo.FieldValue);
            writer.WriteProperty(JsonPropertyNames.DataSource, dataFeedbackInfo.GetDataSource());
            writer.WriteProperty(JsonPropertyNames.KeyFieldName, dataFeedbackInfo.KeyFieldName);
            writer.WriteProperty(JsonPropertyNames.KeyFieldValue, dataFeedbackInfo.KeyFieldValue);
            writer.WriteProperty(JsonPropertyNames.TableName, dataFeedbackInfo.TableName);
        }
        internal static DocumentComment Read(JsonDocumentReader reader, DocumentComment comment)
        {
            while (reader.Read() && reader.GetTokenType() != JsonToken.EndObject)
            {
                // Any token that is not a property name is passed over, so the loop only acts on
                // name and value pairs.
                if (reader.GetTokenType() != JsonToken.PropertyName)
                {
                    continue;
                }
                string text = (string)reader.GetValue();
                // Moves the reader from the property name onto its value. Each branch below
                // expects the reader to be on the value token.
                if (!reader.Read())
                {
                    continue;
                }
                if (text == JsonPropertyNames.Author)
                {
                    comment.Author = reader.ReadString();
                }
                else if (text == JsonPropertyNames.CreationTime)
                {
                    comment.SetCreationTime(reader.ReadDateTime());
                }
                else if (text == JsonPropertyNames.Text)
                {
                    comment.Text = reader.ReadString();
                }
                else if (text == JsonPropertyNames.CreatorIndex)
                {
                    comment.CreatorIndex = reader.ReadInt32();
                }
                else if (text == JsonPropertyNames.Attributes)
                {
                    // Attributes are read only when the value is an array. Any other token, such
                    // as null, leaves the existing attributes in place.
                    if (reader.GetTokenType() == JsonToken.StartArray)
                    {
                        comment.Attributes = Read(reader, new XAttributeList());
                    }
                }
                else if (text == JsonPropertyNames.AuthorID)
                {
                    comment.SetAuthorID(reader.ReadString());
                }
                else if (text == JsonPropertyNames.BackColor)
                {
                    comment.SetBackColor(reader.ReadColor(z0lsk));
                }
                else if (text == JsonPropertyNames.BindingUserTrack)
                {
                    comment.BindingUserTrack = reader.ReadBoolean();
                }
                else if (text == JsonPropertyNames.BorderColor)
                {
                    comment.BorderColor = reader.ReadColor(z0bdk);
                }
                else if (text == JsonPropertyNames.ForeColor)
                {
                    comment.ForeColor = reader.ReadColor(z0cdk);
                }
                else if (text == JsonPropertyNames.ID)
                {
                    comment.ID = reader.ReadString();
                }
                else if (text == JsonPropertyNames.StyleIndex)
                {
                    comment.SetStyleIndex(reader.ReadInt32());
                }
                else if (text == JsonPropertyNames.UserID)
                {
                    comment.SetUserID(reader.ReadString());
                }
                else if (text == JsonPropertyNames.Visible)
                {
                    comment.Visible = reader.ReadBoolean();
                }
                else
                {
                    // Unknown property names are handed to SkipProperty together with the target
                    // object. This keeps the reader in step with the input for properties added by
                    // newer writers.
                    reader.SkipProperty(comment, text);
                }
            }
            return comment;
        }
        /// <summary>
        /// An empty list writes nothing, not even an empty array. A reader has to treat a missing
        /// array the same as an empty list. Each entry is wrapped in its own object.
        /// </summary>
        internal static void Write(JsonDocumentWriter writer, KBEntryList list)
        {
            if (list.Count > 0)
            {
                writer.WriteStartArray();
                // Count is read once before the loop, so the list must not change while it is
                // being written.
                int num = list.Count;
                for (int i = 0; i < num; i++)
                {
                    writer.WriteStartObject();
                    Write(writer, list[i]);
                    writer.WriteEndObject();
                }
                writer.WriteEndArray();
            }
        }
        /// <summary>
        /// Same loop shape as the comment reader: it fills the given settings in place, stops at
        /// EndObject and returns the same instance.
        /// </summary>
        internal static XPageSettings Read(JsonDocumentReader reader, XPageSettings settings)
        {
            while (reader.Read() && reader.GetTokenType() != JsonToken.EndObject)
            {
                if (reader.GetTokenType() != JsonToken.PropertyName)
                {
                    continue;
                }
                string text = (string)reader.GetValue();
                if (!reader.Read())
                {
                    continue;
                }
                if (text == JsonPropertyNames.BottomMargin)
                {
                    settings.SetBottomMargin(reader.ReadInt32());
                }
                else if (text == JsonPropertyNames.LeftMargin)
                {
                    settings.SetLeftMargin(reader.ReadInt32());
                }
                else if (text == JsonPropertyNames.PaperSource)
                {
                    settings.PaperSource = reader.ReadString();
                }
                else if (text == JsonPropertyNames.PrinterName)
                {
                    settings.PrinterName = reader.ReadString();
                }
                else if (text == JsonPropertyNames.RightMargin)
                {
                    settings.SetRightMargin(reader.ReadInt32());
                }
                else if (text == JsonPropertyNames.TopMargin)
                {
                    settings.SetTopMargin(reader.ReadInt32());
                }
                else if (text == JsonPropertyNames.PaperHeight)
                {
                    settings.SetPaperHeight(reader.ReadInt32());
                }
                else if (text == JsonPropertyNames.PaperWidth)
                {
                    settings.SetPaperWidth(reader.ReadInt32());
                }
                else if (text == JsonPropertyNames.DesignerPaperHeight)
                {
                    settings.DesignerPaperHeight = reader.ReadInt32();
                }
                else if (text == JsonPropertyNames.DesignerPaperWidth)
                {
                    settings.DesignerPaperWidth = reader.ReadInt32();
                }
                else if (text == JsonPropertyNames.HeaderDistance)
                {
                    settings.SetHeaderDistance(reader.ReadInt32());
                }
                else if (text == JsonPropertyNames.PaperKind)
                {
                    // PaperKind is matched against the names of System.Drawing.Printing.PaperKind
                    // using the raw text. GutterStyle and SpecifyDuplex are instead read through
                    // ReadEnum with a type name.
                    settings.SetPaperKind(EnumHelper<System.Drawing.Printing.PaperKind>.Parse(reader.ReadText()));
                }
                else if (text == JsonPropertyNames.FooterDistance)
                {
                    settings.SetFooterDistance(reader.ReadInt32());
                }
                else if (text == JsonPropertyNames.Landscape)
                {
                    settings.SetLandscape(reader.ReadBoolean());
                }
                else if (text == JsonPropertyNames.EditTimeBackgroundImage)
                {
                    // Nested objects (background image, grid line, page border, terminal text,
                    // watermark) are replaced only when the value is an object. A null value keeps
                    // the current setting.
                    if (reader.GetTokenType() == JsonToken.StartObject)
                    {
                        settings.EditTimeBackgroundImage = Read(reader, new XImageValue());
                    }
                }
                else if (text == JsonPropertyNames.PageIndexsForHideHeaderFooter)
                {
                    settings.PageIndexsForHideHeaderFooter = reader.ReadString();
                }
                else if (text == JsonPropertyNames.AutoChoosePageSize)
                {
                    settings.AutoChoosePageSize = reader.ReadBoolean();
                }
                else if (text == JsonPropertyNames.AutoFitPageSize)
                {
                    settings.AutoFitPageSize = reader.ReadBoolean();
                }
                else if (text == JsonPropertyNames.AutoPaperWidth)
                {
                    settings.AutoPaperWidth = reader.ReadBoolean();
                }
                else if (text == JsonPropertyNames.Copies)
                {
                    settings.Copies = reader.ReadInt32();
                }
                else if (text == JsonPropertyNames.DocumentGridLine)
                {
                    if (reader.GetTokenType() == JsonToken.StartObject)
                    {
                        settings.DocumentGridLine = Read(reader, new DCGridLineInfo());
                    }
                }
                else if (text == JsonPropertyNames.EnableHeaderFooter)
                {
                    settings.EnableHeaderFooter = reader.ReadBoolean();
                }
                else if (text == JsonPropertyNames.ForPOSPrinter)
                {
                    settings.ForPOSPrinter = reader.ReadBoolean();
                }
                else if (text == JsonPropertyNames.GutterPosition)
                {
                    settings.GutterPosition = reader.ReadSingle();
                }
                else if (text == JsonPropertyNames.GutterStyle)
                {
                    settings.GutterStyle = (DCGutterStyle)reader.ReadEnum(JsonPropertyNames.GutterStyleTypeName);
                }
                else if (text == JsonPropertyNames.HeaderFooterDifferentFirstPage)
                {
                    settings.SetHeaderFooterDifferentFirstPage(reader.ReadBoolean());
                }
                else if (text == JsonPropertyNames.JointPrintNumber)
                {
                    settings.JointPrintNumber = reader.ReadInt32();
                }
                else if (text == JsonPropertyNames.OffsetX)
                {
                    settings.OffsetX = reader.ReadSingle();
                }
                else if (text == JsonPropertyNames.OffsetY)
                {
                    settings.OffsetY = reader.ReadSingle();
                }
                else if (text == JsonPropertyNames.PageBorderBackground)
                {
                    if (reader.GetTokenType() == JsonToken.StartObject)
                    {
                        settings.PageBorderBackground = Read(reader, new PageBorderBackgroundStyle());
                    }
                }
                else if (text == JsonPropertyNames.PageIndexsForPrintBackgroundImage)
                {
                    settings.PageIndexsForPrintBackgroundImage = reader.ReadString();
                }
                else if (text == JsonPropertyNames.PageIndexsForShowBackgroundImage)
                {
                    settings.PageIndexsForShowBackgroundImage = reader.ReadString();
                }
                else if (text == JsonPropertyNames.PowerDocumentGridLine)
                {
                    settings.PowerDocumentGridLine = reader.ReadBoolean();
                }
                else if (text == JsonPropertyNames.PrintZoomRate)
                {
                    settings.SetPrintZoomRate(reader.ReadSingle());
                }
                else if (text == JsonPropertyNames.ShowGutterLine)
                {
                    settings.ShowGutterLine = reader.ReadBoolean();
                }
                else if (text == JsonPropertyNames.SpecifyDuplex)
                {
                    settings.SpecifyDuplex = (DCDuplexType)reader.ReadEnum(JsonPropertyNames.DuplexTypeName);
                }
                else if (text == JsonPropertyNames.StrictUsePageSize)
                {
                    settings.StrictUsePageSize = reader.ReadBoolean();
                }
                else if (text == JsonPropertyNames.SwapGutter)
                {
                    settings.SetSwapGutter(reader.ReadBoolean());
                }
                else if (text == JsonPropertyNames.SwapLeftRightMargin)
                {
                    settings.SwapLeftRightMargin = reader.ReadBoolean();
                }
                else if (text == JsonPropertyNames.TerminalText)
                {
                    if (reader.GetTokenType() == JsonToken.StartObject)
                    {
                        settings.TerminalText = Read(reader, new DocumentTerminalTextInfo());
                    }
                }
                else if (text == JsonPropertyNames.Watermark)
                {
                    if (reader.GetTokenType() == JsonToken.StartObject)
                    {
                        settings.SetWatermark(Read(reader, new WatermarkInfo()));
                    }
                }
                else
                {
                    // Properties this method does not handle are skipped rather than rejected, so
                    // input with unknown settings still loads.
                    reader.SkipProperty(settings, text);
                }
            }
            return settings;
        }
        /// <summary>
        /// Same pattern as the knowledge-base list: an empty or zero-count list produces no tokens,
        /// and each item is written inside its own object.
        /// </summary>
        internal static void Write(JsonDocumentWriter writer, PageContentVersionInfoList versions)
        {
            if (versions.Count <= 0)
            {
                return;
            }
            writer.WriteStartArray();
            int num = versions.Count;
            for (int i = 0; i < num; i++)
            {
                writer.WriteStartObject();
                Write(writer, versions[i]);
                writer.WriteEndObject();
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Writes the chart range settings as properties of an object the caller has already
        /// opened. Values equal to a default are left out, so a reader has to supply those defaults
        /// itself when a property is absent.
        /// </summary>
        internal static void Write(JsonDocumentWriter writer, AbNormalRangeSettings item)
        {
            // A limit of exactly -10000 is not written. Any other value, including 0, is written.
            if (item.GetNormalMaxValue() != -10000f)
            {
                writer.WriteProperty(JsonPropertyNames.NormalMaxValue, item.GetNormalMaxValue());
            }
            if (item.GetNormalMinValue() != -10000f)
            {
                writer.WriteProperty(JsonPropertyNames.NormalMinValue, item.GetNormalMinValue());
            }
            Color color = item.GetNormalRangeBackColor();
            // A colour is written only when its ARGB value differs from 16777215. The check uses
            // ToArgb, so a colour with the same ARGB value but a different name is still left out.
            if (color.ToArgb() != 16777215)
            {
                writer.WriteProperty(JsonPropertyNames.NormalRangeBackColor, item.GetNormalRangeBackColor());
            }
            // Each line style becomes a nested object, and it is only written when it is set. The
            // down style always comes before the up style.
            if (item.NormalRangeDownLineStyle != null)
            {
                writer.WriteStartObjectProperty(JsonPropertyNames.NormalRangeDownLineStyle);
                Write(writer, item.NormalRangeDownLineStyle);
                writer.WriteEndObjectProperty();
            }
            bool flag = item.NormalRangeUpLineStyle != null;
            if (flag)
            {
                writer.WriteStartObjectProperty(JsonPropertyNames.NormalRangeUpLineStyle);
                Write(writer, item.NormalRangeUpLineStyle);
                writer.WriteEndObjectProperty();
            }
            color = item.GetAbNormalBackColor();
            if (color.ToArgb() != 16777215)
            {
                writer.WriteProperty(JsonPropertyNames.AbNormalBackColor, item.GetAbNormalBackColor());
            }
        }
        /// <summary>
        /// Parameters follow the same rule. Nothing is emitted when Count is zero or less.
        /// </summary>
        internal static void Write(JsonDocumentWriter writer, ObjectParameterList list)
        {
            if (list.Count <= 0)
            {
                return;
            }
            writer.WriteStartArray();
            int num = list.Count;
            for (int i = 0; i < num; i++)
            {
                writer.WriteStartObject();
                Write(writer, list[i]);
                writer.WriteEndObject();
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// Writes the sections in a fixed order: Config, Datas, HeaderLabels, Parameters. A null or
        /// empty section writes no property name at all, so the object never contains a name
        /// without a value.
        /// </summary>
        internal static void Write(JsonDocumentWriter writer, TemperatureDocument doc)
        {
            if (doc.Config != null)
            {
                writer.WriteStartObjectProperty(JsonPropertyNames.Config);
                Write(writer, doc.Config);
                writer.WriteEndObjectProperty();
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
                    writer.WritePropertyName(JsonPropertyNames.Datas);
                    writer.WriteStartArray();
                    int num2 = 0;
                    while (num2 < count2)
                    {
                        writer.WriteStartObject();
                        Write(writer, datas[num2]);
                        writer.WriteEndObject();
                        num2++;
                    }
                    writer.WriteEndArray();
                    writer.WriteEndProperty();
                }
            }
            HeaderLabelInfoList headerLabels = doc.GetHeaderLabels();
            if (headerLabels != null)
            {
                int count3 = headerLabels.Count;
                if (count3 > 0)
                {
                    writer.WritePropertyName(JsonPropertyNames.HeaderLabels);
                    writer.WriteStartArray();
                    int num3 = 0;
                    while (num3 < count3)
                    {
                        writer.WriteStartObject();
                        Write(writer, headerLabels[num3]);
                        writer.WriteEndObject();
                        num3++;
                    }
                    writer.WriteEndArray();
                    writer.WriteEndProperty();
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
                writer.WritePropertyName(JsonPropertyNames.Parameters);
                writer.WriteStartArray();
                int num = count;
                for (int i = 0; i < num; i++)
                {
                    writer.WriteStartObject();
                    Write(writer, parameters[i]);
                    writer.WriteEndObject();
                }
                writer.WriteEndArray();
                writer.WriteEndProperty();
            }
        }
    }
}
