using System;
namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Token kinds compared against the reader's current token. The loops below use them to
        /// find property names and the end of each object or array.
        /// </summary>
        private const z0ZzZzfsk StartObjectToken = (z0ZzZzfsk)1;
        private const z0ZzZzfsk StartArrayToken = (z0ZzZzfsk)2;
        private const z0ZzZzfsk PropertyNameToken = (z0ZzZzfsk)4;
        private const z0ZzZzfsk EndObjectToken = (z0ZzZzfsk)13;
        private const z0ZzZzfsk EndArrayToken = (z0ZzZzfsk)14;

        /// <summary>
        /// Every reader passed here must also be a z0ZzZzcdk, or the cast throws
        /// InvalidCastException.
        /// </summary>
        private static z0ZzZzfsk GetTokenType(z0ZzZznmk reader)
        {
            return reader.z0idk();
        }

        /// <summary>
        /// Called with the reader on the object's opening token. Reading stops at the matching
        /// closing token or when the reader has no more tokens. The same instance is filled and
        /// returned, so properties absent from the input keep their existing values.
        /// </summary>
        internal static RenraNia.Common.ValueValidateStyle z0qdk(z0ZzZznmk reader, RenraNia.Common.ValueValidateStyle style)
        {
            while (reader.z0cfk() && GetTokenType(reader) != EndObjectToken)
            {
                // At this level, only property names are acted on; every other token is skipped.
                if (GetTokenType(reader) != PropertyNameToken)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                // Moves to the value; when none follows, nothing is assigned for this name.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0ibj)
                {
                    style.MaxLength = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0cmk)
                {
                    style.CheckMaxValue = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0opk)
                {
                    style.ValueType = (RenraNia.Common.ValueTypeStyle)reader.z0kdk(z0ZzZzvmk.z0ruj);
                }
                else if (name == z0ZzZzvmk.z0qxk)
                {
                    style.CustomMessage = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0lck)
                {
                    style.z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0jjj)
                {
                    style.MaxValue = reader.z0sdk_caldavel20250110151206();
                }
                else if (name == z0ZzZzvmk.z0epj)
                {
                    style.ExcludeKeywords = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0zbk)
                {
                    style.ValueName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0lik)
                {
                    style.MinValue = reader.z0sdk_caldavel20250110151206();
                }
                else if (name == z0ZzZzvmk.z0dqj)
                {
                    style.RegExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0gdj)
                {
                    style.CheckMinValue = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0lsk)
                {
                    style.MinLength = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0asj)
                {
                    style.BinaryLength = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0bfj)
                {
                    style.CheckDecimalDigits = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0pnk)
                {
                    style.DateTimeMaxValue = reader.z0jdk();
                }
                else if (name == z0ZzZzvmk.z0kbk)
                {
                    style.DateTimeMinValue = reader.z0jdk();
                }
                else if (name == z0ZzZzvmk.z0kpj)
                {
                    style.IncludeKeywords = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tok)
                {
                    style.Level = (RenraNia.Common.ValueValidateLevel)reader.z0kdk(z0ZzZzvmk.z0ddj);
                }
                else if (name == z0ZzZzvmk.z0oaj)
                {
                    style.MaxDecimalDigits = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0hok)
                {
                    style.Range = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0yej)
                {
                    style.RequiredInvalidateFlag = reader.z0edk();
                }
                else
                {
                    // Names not matched above are handed to the reader together with the target
                    // object.
                    reader.z0kdk(style, name);
                }
            }
            // Returns the instance that was passed in, not a copy.
            return style;
        }
        /// <summary>
        /// Each object in the array adds one parameter. The nested read stops on that object's
        /// closing token, so this loop resumes at the next element. Items are appended, so entries
        /// already in the list stay ahead of the new ones.
        /// </summary>
        internal static RenraNia.TemperatureChart.DCTimeLineParameterList z0qdk(z0ZzZznmk reader, RenraNia.TemperatureChart.DCTimeLineParameterList list)
        {
            while (reader.z0cfk() && GetTokenType(reader) != EndArrayToken)
            {
                if (GetTokenType(reader) == StartObjectToken)
                {
                    list.Add(z0qdk(reader, new RenraNia.TemperatureChart.DCTimeLineParameter()));
                }
            }
            return list;
        }
        /// <summary>
        /// Same contract as the validation reader: it starts on the opening token, stops at the
        /// closing token, and leaves unmentioned properties unchanged.
        /// </summary>
        internal static RenraNia.TemperatureChart.TimeLineZoneInfo z0qdk(z0ZzZznmk reader, RenraNia.TemperatureChart.TimeLineZoneInfo zone)
        {
            while (reader.z0cfk() && GetTokenType(reader) != EndObjectToken)
            {
                if (GetTokenType(reader) != PropertyNameToken)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0xdj)
                {
                    zone.AlignToGrid = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0hnj)
                {
                    zone.AutoTickFormatString = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0qnk)
                {
                    zone.AutoTickStepSeconds = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0bwj)
                {
                    // Colors are read through z0tdk, the same converter used for the grid line and
                    // text back colors.
                    zone.BackColor = reader.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0lyk)
                {
                    zone.EndTime = reader.z0jdk();
                }
                else if (name == z0ZzZzvmk.z0vdk)
                {
                    zone.GridLineColor = reader.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0wsk)
                {
                    zone.GridLineStyle = (System.Drawing.Drawing2D.DashStyle)reader.z0kdk(z0ZzZzvmk.z0caj);
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    zone.Name = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tdj)
                {
                    zone.SpecifyTickWidth = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0wwj)
                {
                    zone.StartTime = reader.z0jdk();
                }
                else if (name == z0ZzZzvmk.z0xmj)
                {
                    // The ticks are read only when the value opens an array. Each object inside
                    // becomes one tick, other tokens are passed over, and the loop ends on the
                    // array's closing token.
                    if (GetTokenType(reader) == StartArrayToken)
                    {
                        RenraNia.TemperatureChart.TickInfoList ticks = new RenraNia.TemperatureChart.TickInfoList();
                        while (reader.z0cfk() && GetTokenType(reader) != EndArrayToken)
                        {
                            if (GetTokenType(reader) == StartObjectToken)
                            {
                                ticks.Add(z0qdk(reader, new RenraNia.TemperatureChart.TickInfo()));
                            }
                        }
                        // An empty tick array leaves zone.Ticks as it was rather than replacing it
                        // with an empty list, so "[]" and a missing property end up the same.
                        if (ticks.Count > 0)
                        {
                            zone.Ticks = ticks;
                        }
                    }
                }
                else
                {
                    reader.z0kdk(zone, name);
                }
            }
            return zone;
        }
        /// <summary>
        /// Writes the barcode element's properties in a fixed order. Some are always written;
        /// others only when they differ from a default or are non-empty.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.XTextNewBarcodeElement element)
        {
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
            // Zero is omitted.
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            }
            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                // z0kdk opens a list-valued property and z0fdk closes it after the items; the two
                // calls must stay paired. A null or empty list writes nothing at all, not even an
                // empty list.
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            // 31 is the value that is not written; any other value goes through the name
            // conversion.
            if (element.BarcodeStyle != 31)
            {
                writer.z0ldk(z0ZzZzvmk.z0vnj, z0ZzZzvmk.z0qdk((RenraNia.Writer.Dom.DCBarcodeStyle)element.BarcodeStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
            {
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
            }
            // Written only when false, so true is what a reader must assume when the name is
            // missing.
            if (!element.z0gdk())
            {
                writer.z0ldk(z0ZzZzvmk.z0yuj, element.z0gdk());
            }
            // Written on every call, whatever its value.
            writer.z0ldk(z0ZzZzvmk.z0cik, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0kdk());
            if (element.z0wdk() != null)
            {
                // z0jdk and z0hdk bracket one nested value and must stay paired around the nested
                // write.
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, element.z0wdk());
                writer.z0hdk();
            }
            // Like the flag above, this is written only when false.
            if (!element.z0ydk())
            {
                writer.z0ldk(z0ZzZzvmk.z0unj, element.z0adk());
            }
            writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0ddk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());
            // Defaults are left out of the output: a height of 125 writes nothing, while 120
            // writes the property. A reader must therefore keep the default when this name is
            // absent.
            if (element.Height != 125f)
            {
                writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
            }
            writer.z0ldk(z0ZzZzvmk.z0xfj, element.z0sdk());
            writer.z0ldk(z0ZzZzvmk.z0tzk, element.z0fdk());
            if (element.LinkInfo != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(writer, element.LinkInfo);
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0ock, element.z0pdk());
            if (((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0sdj, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk());
            }
            if (element.OffsetY != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
            }
            RenraNia.Writer.Dom.PageLabelTextList labelTexts = ((RenraNia.Writer.Dom.XTextLabelElementBase)element).z0zfk();
            if (labelTexts != null && labelTexts.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0cdk);
                z0qdk(writer, labelTexts);
                writer.z0fdk();
            }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0gbj_caldavel20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = element.z0edk();
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, expressions);
                writer.z0fdk();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
            // Written only when false.
            if (!element.ShowText)
            {
                writer.z0ldk(z0ZzZzvmk.z0fik, element.ShowText);
            }
            // Unlike the flags above, this one is written only when true.
            if (((RenraNia.Writer.Dom.XTextLabelElementBase)element).z0ldk())
            {
                writer.z0ldk(z0ZzZzvmk.z0fbj, ((RenraNia.Writer.Dom.XTextLabelElementBase)element).z0ldk());
            }
            writer.z0ldk(z0ZzZzvmk.z0hyj, element.z0qdk());
            // -1 is not written; 0 and above are.
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
            writer.z0ldk(z0ZzZzvmk.z0xsk, element.Text);
            // Center is omitted; any other alignment is written through the conversion.
            if (element.TextAlignment != System.Drawing.StringAlignment.Center)
            {
                writer.z0ldk(z0ZzZzvmk.z0ckj, z0ZzZzvmk.z0qdk(element.TextAlignment), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0xoj, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ldk());
            if (element.z0rdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dvk, element.z0rdk());
            }
            if (element.ValueBinding != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0kyj, element.z0udk());
            // Visible is written only when false.
            if (!element.Visible)
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
            }
            writer.z0ldk(z0ZzZzvmk.z0pok, element.Width);
            if (element.ZOrderStyle != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
            }
        }
        /// <summary>
        /// Fills the document in place. Several names are applied through casts to ShapeElement or
        /// ShapeRectangleElement rather than through ShapeDocument's own members.
        /// </summary>
        internal static RenraNia.ShapeEditor.Dom.ShapeDocument z0qdk(z0ZzZznmk reader, RenraNia.ShapeEditor.Dom.ShapeDocument document)
        {
            while (reader.z0cfk() && GetTokenType(reader) != EndObjectToken)
            {
                if (GetTokenType(reader) != PropertyNameToken)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0vsk)
                {
                    document.LocalElementStyleMode = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0maj)
                {
                    document.AutoZoomFontSize = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0xwk)
                {
                    // Read only when the value opens an object; any other token leaves
                    // ContentStyles untouched.
                    if (GetTokenType(reader) == StartObjectToken)
                    {
                        document.ContentStyles = z0qdk(reader, new RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer());
                    }
                }
                else if (name == z0ZzZzvmk.z0rhj)
                {
                    // Same guard as above: DefaultFont keeps its value unless an object follows.
                    if (GetTokenType(reader) == StartObjectToken)
                    {
                        document.DefaultFont = z0qdk(reader, new RenraNia.Drawing.XFontValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0fwk)
                {
                    document.DocumentGraphicsUnit = (System.Drawing.GraphicsUnit)reader.z0kdk(z0ZzZzvmk.z0huj);
                }
                else if (name == z0ZzZzvmk.z0ouj)
                {
                    document.EditMode = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0ysk)
                {
                    // Elements is replaced only when the value opens an array.
                    if (GetTokenType(reader) == StartArrayToken)
                    {
                        document.Elements = z0qdk(reader, new RenraNia.ShapeEditor.Dom.ShapeElementList());
                    }
                }
                else if (name == z0ZzZzvmk.z0zwj)
                {
                    document.z0jdk(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    ((RenraNia.ShapeEditor.Dom.ShapeElement)document).z0zfk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0xik)
                {
                    document.z0ldk(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0ynj)
                {
                    if (GetTokenType(reader) == StartObjectToken)
                    {
                        document.z0zfk(z0qdk(reader, new RenraNia.Drawing.ContentStyle()));
                    }
                }
                else if (name == z0ZzZzvmk.z0mwj)
                {
                    document.Resizeable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    document.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xsk)
                {
                    document.z0zfk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0ajj)
                {
                    document.TextBackColor = reader.z0kdk(z0tdk);
                }
                else if (name == z0ZzZzvmk.z0aik)
                {
                    document.z0zfk(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    document.z0kdk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0pok)
                {
                    document.z0kdk(reader.z0qdk());
                }
                else
                {
                    reader.z0kdk(document, name);
                }
            }
            return document;
        }
    }
}
