namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes a style's border settings (an element's own style, nested as its border line) as
        /// attributes named after the style's properties; the colour in HTML notation.
        /// </summary>
        internal static void z0qdk( XmlTagNode p0 , RenraNia.Drawing.ContentStyle p1 )
        {
            p0.SetAttribute( "BorderColor" , System.Drawing.ColorTranslator.ToHtml( p1.BorderColor ) );
            p0.SetAttribute( "BorderWidth" , p1.BorderWidth );
            p0.SetAttribute( "BorderStyle" , p1.BorderStyle );
        }

        /// <summary>
        /// Writes a chart element in the internal format, the properties its reader reads, in the order and
        /// with the defaults of the hand-written XML writer.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk p0, RenraNia.Writer.Dom.XTextChartElement p1)
        {
            p0.z0ldk(z0ZzZzvmk.z0cgj, p1.z0mdk());
            if (((RenraNia.Writer.Dom.XTextElement)p1).z0kdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0ptk, ((RenraNia.Writer.Dom.XTextElement)p1).z0kdk());
            }
            if (p1.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
            {
                p0.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(p1.ContentReadonly));
            }
            p0.z0ldk(z0ZzZzvmk.z0uej, p1.DataFieldNameForGroupName);
            p0.z0ldk(z0ZzZzvmk.z0jdj, p1.DataFieldNameForLink);
            p0.z0ldk(z0ZzZzvmk.z0rej, p1.DataFieldNameForSeriesName);
            p0.z0ldk(z0ZzZzvmk.z0ekj, p1.DataFieldNameForText);
            p0.z0ldk(z0ZzZzvmk.z0fak, p1.DataFieldNameForTipText);
            p0.z0ldk(z0ZzZzvmk.z0exk, p1.DataFieldNameForValue);
            p0.z0ldk(z0ZzZzvmk.z0cqk, p1.DataSourceName);
            if (!p1.z0gdk())
            {
                p0.z0ldk(z0ZzZzvmk.z0yuj, p1.z0gdk());
            }
            p0.z0ldk(z0ZzZzvmk.z0cik, ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0kdk());
            if (!p1.z0ydk())
            {
                p0.z0ldk(z0ZzZzvmk.z0unj, p1.z0adk());
            }
            p0.z0ldk(z0ZzZzvmk.z0gbk, p1.z0ddk());
            p0.z0ldk(z0ZzZzvmk.z0qmk, p1.z0odk());
            p0.z0ldk(z0ZzZzvmk.z0zwj, p1.Height);
            p0.z0ldk(z0ZzZzvmk.z0xfj, p1.z0sdk());
            p0.z0ldk(z0ZzZzvmk.z0tzk, p1.z0fdk());
            p0.z0ldk(z0ZzZzvmk.z0ock, p1.Name);
            if (((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk() != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0sdj, ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk());
            }
            if (p1.OffsetY != 0f)
            {
                p0.z0ldk(z0ZzZzvmk.z0iak, p1.OffsetY);
            }
            if (p1.PrintVisibility != RenraNia.Writer.ElementVisibility.Undefine)
            {
                p0.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(p1.PrintVisibility));
            }
            p0.z0ldk(z0ZzZzvmk.z0hyj, p1.z0qdk());
            if (p1.StyleIndex != -1)
            {
                p0.z0ldk(z0ZzZzvmk.z0agj, p1.StyleIndex);
            }
            p0.z0ldk(z0ZzZzvmk.z0xoj, ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0ldk());
            if (p1.z0rdk() != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0dvk, p1.z0rdk());
            }
            p0.z0ldk(z0ZzZzvmk.z0kyj, p1.z0udk());
            if (!p1.Visible)
            {
                p0.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
            }
            p0.z0ldk(z0ZzZzvmk.z0pok, p1.Width);
            if (p1.ZOrderStyle != 0)
            {
                p0.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(p1.ZOrderStyle));
            }
            RenraNia.Writer.Dom.XAttributeList attributes = p1.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(p0, attributes);
                p0.z0fdk();
            }
            if (p1.z0ldk() != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0wtk);
                z0qdk(p0, p1.z0ldk());
                p0.z0hdk();
            }
            if (p1.z0kdk() != null)
            {
                RenraNia.Writer.Dom.DCChartDataItemList dataItems = p1.z0kdk();
                int itemCount = dataItems.Count;
                if (itemCount > 0)
                {
                    p0.z0kdk(z0ZzZzvmk.z0tmj);
                    z0qdk(p0, dataItems);
                    p0.z0fdk();
                }
            }
            if (p1.z0wdk() != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(p0, p1.z0wdk());
                p0.z0hdk();
            }
            if (p1.LinkInfo != null)
            {
                p0.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(p0, p1.LinkInfo);
                p0.z0hdk();
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = p1.z0edk();
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(p0, propertyExpressions);
                p0.z0fdk();
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = p1.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                p0.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(p0, scriptItems);
                p0.z0fdk();
            }
        }

        /// <summary>
        /// Writes a chart's style in the internal format: the values that differ from their defaults, then the
        /// nested styles and the axis captions.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Chart.ChartDocumentStyle style)
        {
            if (style.Angle != 45f)
            {
                writer.z0ldk(z0ZzZzvmk.z0gck, style.Angle);
            }
            bool writeAxisCompress = style.AxisCompress != RenraNia.Chart.AxisCompressStyle.AutoSize;
            if (writeAxisCompress)
            {
                writer.z0ldk(z0ZzZzvmk.z0rdj, z0ZzZzvmk.z0qdk(style.AxisCompress));
            }
            if (style.BarGroupSpacing != 20)
            {
                writer.z0ldk(z0ZzZzvmk.z0iyj, style.BarGroupSpacing);
            }
            if (style.BarOpacity != 1d)
            {
                writer.z0ldk(z0ZzZzvmk.z0qjj, style.BarOpacity);
            }
            if (style.BarSpacing != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0oej, style.BarSpacing);
            }
            if (style.BarWidth != 50)
            {
                writer.z0ldk(z0ZzZzvmk.z0mik, style.BarWidth);
            }
            if (style.ColorTheme != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0znj, z0ZzZzvmk.z0qdk(style.ColorTheme));
            }
            if (style.GridLineOffsetX != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ugj, style.GridLineOffsetX);
            }
            if (style.GridLineOffsetY != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0iuk, style.GridLineOffsetY);
            }
            if (style.GridTextHeight != 60)
            {
                writer.z0ldk(z0ZzZzvmk.z0qsj, style.GridTextHeight);
            }
            if (style.GridTextWidth != 100)
            {
                writer.z0ldk(z0ZzZzvmk.z0owk, style.GridTextWidth);
            }
            writer.z0ldk(z0ZzZzvmk.z0qmj, style.GridValueFormat);
            if (style.GridYSplitNum != 10)
            {
                writer.z0ldk(z0ZzZzvmk.z0dtj, style.GridYSplitNum);
            }
            if (!style.GroupGridLine)
            {
                writer.z0ldk(z0ZzZzvmk.z0vpk, style.GroupGridLine);
            }
            if (style.HorizontalTextAlign != System.Drawing.StringAlignment.Center)
            {
                writer.z0ldk(z0ZzZzvmk.z0hxk, z0ZzZzvmk.z0qdk(style.HorizontalTextAlign));
            }
            if (style.PaddingBottom != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0gek, style.PaddingBottom);
            }
            if (style.PaddingLeft != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0pqk, style.PaddingLeft);
            }
            if (style.PaddingRight != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0uaj, style.PaddingRight);
            }
            if (style.PaddingTop != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dlj, style.PaddingTop);
            }
            if (style.RipenessRate != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0wwk, style.RipenessRate);
            }
            System.Drawing.Color color = style.TextColor;
            if (color.ToArgb() != -16777216)
            {
                writer.z0ldk(z0ZzZzvmk.z0waj, style.TextColor);
            }
            if (style.Thickness != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0tej, style.Thickness);
            }
            if (style.VerticalTextAlign != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0yck, z0ZzZzvmk.z0qdk(style.VerticalTextAlign));
            }
            if (style.VerticalXLabel)
            {
                writer.z0ldk(z0ZzZzvmk.z0tnj, style.VerticalXLabel);
            }
            if (style.ViewStyle != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0pej, z0ZzZzvmk.z0qdk(style.ViewStyle));
            }
            if (style.BarBorderPen != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0fij);
                z0qdk(writer, style.BarBorderPen);
                writer.z0hdk();
            }
            if (style.Caption != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ftk);
                z0qdk(writer, style.Caption);
                writer.z0hdk();
            }
            if (style.CustomColorTheme != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0htk);
                z0qdk(writer, style.CustomColorTheme);
                writer.z0hdk();
            }
            if (style.CustomColorThemeH != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0coj);
                z0qdk(writer, style.CustomColorThemeH);
                writer.z0hdk();
            }
            if (style.Font != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0rxk);
                z0qdk(writer, style.Font);
                writer.z0hdk();
            }
            if (style.GridBackground != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0nnj);
                z0qdk(writer, style.GridBackground);
                writer.z0hdk();
            }
            if (style.GridBorderLineStyle != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0atj);
                z0qdk(writer, style.GridBorderLineStyle);
                writer.z0hdk();
            }
            if (style.GridLineStyle != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0wsk);
                z0qdk(writer, style.GridLineStyle);
                writer.z0hdk();
            }
            if (style.GridLineStyleH != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0dak);
                z0qdk(writer, style.GridLineStyleH);
                writer.z0hdk();
            }
            if (style.LabelStyle != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0alj);
                z0qdk(writer, style.LabelStyle);
                writer.z0hdk();
            }
            if (style.LegendStyle != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0blj);
                z0qdk(writer, style.LegendStyle);
                writer.z0hdk();
            }
            if (style.XAxisCaption != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0nuj);
                z0qdk(writer, style.XAxisCaption);
                writer.z0hdk();
            }
            RenraNia.Chart.ChartCaptionStyleList subCaptions = style.YAxisCaptions;
            if (subCaptions != null && subCaptions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0gwj);
                z0qdk(writer, subCaptions);
                writer.z0fdk();
            }
        }

        /// <summary>
        /// Fills the given medical expression element from a JSON object, the properties its writer writes, and
        /// returns it; the reader ends on the object's closing token.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextNewMedicalExpressionElement z0qdk(z0ZzZznmk reader, RenraNia.Writer.Dom.XTextNewMedicalExpressionElement element)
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
                if (name == z0ZzZzvmk.z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ptk)
                {
                    element.z0kdk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0rzk)
                {
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
                }
                else if (name == z0ZzZzvmk.z0yuj)
                {
                    element.z0zfk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0cik)
                {
                    element.EmitDataFieldName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0unj)
                {
                    element.z0ldk(reader.z0edk());
                }
                else if (name == z0ZzZzvmk.z0gbk)
                {
                    element.z0hdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0qmk)
                {
                    element.z0zfk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0mrk)
                {
                    element.ExpressionStyle = (RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle)reader.z0kdk(z0ZzZzvmk.z0cpk);
                }
                else if (name == z0ZzZzvmk.z0zwj)
                {
                    element.Height = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0xfj)
                {
                    element.JavaScriptForClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tzk)
                {
                    element.JavaScriptForDoubleClick = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0ock)
                {
                    element.Name = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0sdj)
                {
                    element.z0ldk(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0iak)
                {
                    element.OffsetY = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0gbj_caldavel20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                }
                else if (name == z0ZzZzvmk.z0hyj)
                {
                    element.z0kdk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0xsk)
                {
                    element.Text = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xoj)
                {
                    element.ToolTip = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0dvk)
                {
                    element.UserFlags = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0gnj_caldavel20250110151206)
                {
                    element.VAlign = (RenraNia.Drawing.VerticalAlignStyle)reader.z0kdk(z0ZzZzvmk.z0srj);
                }
                else if (name == z0ZzZzvmk.z0kyj)
                {
                    element.ValueExpression = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    element.Visible = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0pok)
                {
                    element.Width = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0mqk)
                {
                    element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk(z0ZzZzvmk.z0vek);
                }
                else if (name == z0ZzZzvmk.z0uuk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ppk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.EmitDataSource = z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                }
                else if (name == z0ZzZzvmk.z0lqk)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject)
                    {
                        element.LinkInfo = z0qdk(reader, new RenraNia.Common.HyperlinkInfo());
                    }
                }
                else if (name == z0ZzZzvmk.z0mnj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.PropertyExpressions = z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                    }
                }
                else if (name == z0ZzZzvmk.z0nej_caldavel20250110151206)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        element.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList());
                    }
                }
                else if (name == z0ZzZzvmk.z0ygj)
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray)
                    {
                        RenraNia.Writer.MedicalExpression.MedicalExpressionValueList values = new RenraNia.Writer.MedicalExpression.MedicalExpressionValueList();
                        while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray)
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                values.Add(z0qdk(reader, new RenraNia.Common.DCNameValueItem()));
                            }
                        }
                        element.Values = values;
                    }
                }
                else
                {
                    reader.z0kdk(element, name);
                }
            }
            return element;
        }
    }
}
