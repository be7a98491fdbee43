/*
 * Converts document objects to and from XML. The writer methods send a font, a file content
 * source, a chart style and a template document to a z0ZzZzzmk writer as named values and nested
 * sections, and many values are written only when they differ from a fixed default. The ruler
 * reader takes the XmlReader from the serializer and walks the current element's attributes by
 * name. It then returns to the element and reads either the empty tag or every child through its
 * end tag, so the reader ends past the whole element. The last method maps an enum value to a
 * table string and falls back to a helper outside the table.
 */
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes a font as attributes. The boolean flags go through z0kdk and are written only
        /// when true, so a plain font produces none of them. The name is always written. Size and
        /// unit are left out when they equal 9 and Point, so a default 9-point font writes only its
        /// name.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Drawing.XFontValue font)
        {
            if (font.Bold)
            {
                writer.z0kdk(z0omj, font.Bold);
            }
            if (font.Italic)
            {
                writer.z0kdk(z0jck, font.Italic);
            }
            writer.z0ldk(z0ock, font.Name);
            // Exact float comparison: 9f is skipped, but a size of 9.0001 is written.
            if (font.Size != 9f)
            {
                writer.z0ldk(z0cbj, font.Size);
            }
            if (font.Underline)
            {
                writer.z0kdk(z0gsk, font.Underline);
            }
            if (font.Strikeout)
            {
                writer.z0kdk(z0ryj, font.Strikeout);
            }
            // The unit is converted by the z0qdk overload for GraphicsUnit before writing, so it
            // is stored through that mapping rather than as the raw enum number.
            if (font.Unit != System.Drawing.GraphicsUnit.Point)
            {
                writer.z0ldk(z0buj, z0qdk(font.Unit));
            }
        }

        /// <summary>
        /// Writes all four values unconditionally, whatever they hold. Two of them come from method
        /// calls on the source rather than from properties.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.FileContentSource source)
        {
            writer.z0ldk(z0pek, source.z0ldk());
            writer.z0ldk(z0iij, source.FileSystemName);
            writer.z0ldk(z0dej, source.z0jdk());
            writer.z0ldk(z0hok, source.Range);
        }

        /// <summary>
        /// Fills the given ruler element from the reader's current element and returns that same
        /// instance. Attributes are applied first, then child elements. The reader must be
        /// positioned on the element's start tag when this is called.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextRulerElement z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.XTextRulerElement element)
        {
            System.Xml.XmlReader reader = serializer.z0jdk();
            // Visits every attribute of the element in document order. An attribute whose name
            // matches none of the branches is ignored silently.
            while (reader.MoveToNextAttribute())
            {
                string attributeName = reader.LocalName;
                // Casting to object makes == a reference comparison. A branch matches only when
                // attributeName is the very same string instance as the field, not merely equal
                // text.
                if (attributeName == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = serializer.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0ptk)
                {
                    // Numeric and enum attributes are parsed by z0ZzZzcmk helpers, while text
                    // attributes pass through serializer.z0zfk before being stored.
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (attributeName == (object)z0rzk)
                {
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if (attributeName == (object)z0yuj)
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with surrounding
                    // whitespace trimmed. Any other text, such as "True" or "yes", throws a
                    // FormatException and aborts the read.
                    element.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (attributeName == (object)z0cik)
                {
                    element.EmitDataFieldName = serializer.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0unj)
                {
                    element.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (attributeName == (object)z0gbk)
                {
                    element.z0hdk(serializer.z0zfk(reader.Value));
                }
                else if (attributeName == (object)z0qmj)
                {
                    element.z0zfk(serializer.z0zfk(reader.Value));
                }
                else if (attributeName == (object)z0zwj)
                {
                    element.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attributeName == (object)z0xfj)
                {
                    element.JavaScriptForClick = serializer.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0tzk)
                {
                    element.z0ldk(serializer.z0zfk(reader.Value));
                }
                else if (attributeName == (object)z0quk)
                {
                    // The colour text is parsed by z0ZzZzxbj.z0zfk with a second argument, the
                    // same pattern the enum attributes use with z0ZzZzcmk.z0zfk.
                    element.LineColor = z0ZzZzxbj.z0zfk(reader.Value, z0tfj);
                }
                else if (attributeName == (object)z0vlj)
                {
                    element.MaxScale = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (attributeName == (object)z0ijj)
                {
                    element.MinScale = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (attributeName == (object)z0ock)
                {
                    element.Name = serializer.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0sdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (attributeName == (object)z0iak)
                {
                    element.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attributeName == (object)z0nyj)
                {
                    element.Precision = serializer.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (attributeName == (object)z0zik)
                {
                    element.RulerValue = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attributeName == (object)z0hyj)
                {
                    element.z0kdk(serializer.z0zfk(reader.Value));
                }
                else if (attributeName == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (attributeName == (object)z0xoj)
                {
                    element.ToolTip = serializer.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0dvk)
                {
                    element.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (attributeName == (object)z0kyj)
                {
                    element.ValueExpression = serializer.z0zfk(reader.Value);
                }
                else if (attributeName == (object)z0nck)
                {
                    element.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (attributeName == (object)z0pok)
                {
                    element.Width = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attributeName == (object)z0mqk)
                {
                    element.z0ldk(z0ZzZzcmk.z0zfk(reader.Value, z0vek));
                }
            }
            // Attribute iteration leaves the reader on the last attribute. Moving back to the
            // element node is required so that IsEmptyElement and ReadStartElement apply to the
            // element itself.
            reader.MoveToElement();
            // A self-closing ruler has no children and no end tag. ReadEndElement below would fail
            // on it, so Skip moves past it and the attribute-only element is returned.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            // Enters the content, then positions on the first child, skipping whitespace, comments
            // and processing instructions.
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // Loops until this element's end tag. The None check also stops the loop at end of
            // input instead of running forever on a truncated document.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    // Dispatches on the child's local name, again by reference comparison. Each
                    // branch must leave the reader past the child it handled.
                    if (elementName == (object)z0uuk)
                    {
                        // The list-valued children (attributes, expressions, scales, script items)
                        // are skipped whenever they are self-closing, because an empty list
                        // element carries nothing to read.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (elementName == (object)z0ppk)
                    {
                        // For the data source, font and hyperlink children, a self-closing element
                        // is still read when it has attributes, since these objects take their
                        // values from attributes. Only a bare tag such as an empty, attribute-free
                        // element is skipped.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(serializer, new RenraNia.Writer.Data.DCEmitDataSource()));
                        }
                    }
                    else if (elementName == (object)z0rxk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The font is read by the z0qdk overload for XFontValue into a new
                            // instance, which then replaces the element's Font.
                            element.Font = z0qdk(serializer, new RenraNia.Drawing.XFontValue());
                        }
                    }
                    else if (elementName == (object)z0lqk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.LinkInfo = z0qdk(serializer, new RenraNia.Common.HyperlinkInfo());
                        }
                    }
                    else if (elementName == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(serializer, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if (elementName == (object)z0zwk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The list is attached to the element before it is filled, so entries
                            // added below appear on element.Scales.
                            RenraNia.Writer.Dom.ScalePropertyList scales = new RenraNia.Writer.Dom.ScalePropertyList();
                            element.Scales = scales;
                            // The scales children are read with the same loop shape as the outer
                            // one: enter, skip non-content, handle elements until the end tag.
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            System.Xml.XmlNodeType childNodeType = reader.NodeType;
                            while (childNodeType != System.Xml.XmlNodeType.EndElement && childNodeType != System.Xml.XmlNodeType.None)
                            {
                                if (childNodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Only children with the z0mtk name become ScaleProperty
                                    // entries. Each is read by its own z0qdk overload and appended
                                    // in document order, so duplicate entries are all kept.
                                    if (reader.LocalName == (object)z0mtk)
                                    {
                                        scales.Add(z0qdk(serializer, new RenraNia.Writer.Dom.ScaleProperty()));
                                    }
                                    else
                                    {
                                        // Other names go to serializer.z0zfk together with the
                                        // list. This loop never moves off an element node itself,
                                        // so that call has to advance the reader or the same child
                                        // is seen again.
                                        serializer.z0zfk(scales, reader.LocalName);
                                    }
                                }
                                // Positions on the next child or the end tag after each step,
                                // passing over whitespace and comments.
                                reader.MoveToContent();
                                childNodeType = reader.NodeType;
                            }
                            // Consumes the scales end tag so the outer loop resumes at the ruler's
                            // next child.
                            reader.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ScriptItems = z0qdk(serializer, new RenraNia.Writer.Script.VBScriptItemList());
                        }
                    }
                    else
                    {
                        // Unrecognized children go to the serializer with the element. As with the
                        // inner loop, progress depends on that call moving the reader.
                        serializer.z0zfk(element, elementName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes the ruler's own end tag, leaving the reader on whatever follows the
            // element.
            reader.ReadEndElement();
            return element;
        }

        /// <summary>
        /// Writes a chart style. Scalar values come first, each written only when it differs from
        /// its default, for example Angle 45, BarGroupSpacing 20, BarWidth 50, GridTextHeight 60,
        /// GridTextWidth 100 and GridYSplitNum 10. Object-valued parts follow, each bracketed
        /// between a one-argument z0ldk call and z0hdk.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Chart.ChartDocumentStyle style)
        {
            if (style.Angle != 45f)
            {
                writer.z0ldk(z0gck, style.Angle);
            }
            bool writeAxisCompress = style.AxisCompress != RenraNia.Chart.AxisCompressStyle.AutoSize;
            if (writeAxisCompress)
            {
                writer.z0ldk(z0rdj, z0qdk(style.AxisCompress));
            }
            if (style.BarGroupSpacing != 20)
            {
                writer.z0ldk(z0iyj, style.BarGroupSpacing);
            }
            // BarOpacity is compared as a double against 1, so the default fully opaque value
            // writes nothing.
            if (style.BarOpacity != 1d)
            {
                writer.z0ldk(z0qjj, style.BarOpacity);
            }
            if (style.BarSpacing != 0)
            {
                writer.z0ldk(z0oej, style.BarSpacing);
            }
            if (style.BarWidth != 50)
            {
                writer.z0ldk(z0mik, style.BarWidth);
            }
            if (style.ColorTheme != 0)
            {
                // Enum-valued settings are converted by their own z0qdk overloads before writing,
                // like the unit in the font writer.
                writer.z0ldk(z0znj, z0qdk(style.ColorTheme));
            }
            if (style.GridLineOffsetX != 0)
            {
                writer.z0ldk(z0ugj, style.GridLineOffsetX);
            }
            if (style.GridLineOffsetY != 0)
            {
                writer.z0ldk(z0iuk, style.GridLineOffsetY);
            }
            if (style.GridTextHeight != 60)
            {
                writer.z0ldk(z0qsj, style.GridTextHeight);
            }
            if (style.GridTextWidth != 100)
            {
                writer.z0ldk(z0owk, style.GridTextWidth);
            }
            // GridValueFormat is the one scalar here written with no default check, even when it
            // is null or empty.
            writer.z0ldk(z0qmj, style.GridValueFormat);
            if (style.GridYSplitNum != 10)
            {
                writer.z0ldk(z0dtj, style.GridYSplitNum);
            }
            // Inverted test: GroupGridLine defaults to true, so it is written only when false.
            if (!style.GroupGridLine)
            {
                writer.z0kdk(z0vpk, style.GroupGridLine);
            }
            if (style.HorizontalTextAlign != System.Drawing.StringAlignment.Center)
            {
                writer.z0ldk(z0hxk, z0qdk(style.HorizontalTextAlign));
            }
            if (style.PaddingBottom != 0)
            {
                writer.z0ldk(z0gek, style.PaddingBottom);
            }
            if (style.PaddingLeft != 0)
            {
                writer.z0ldk(z0pqk, style.PaddingLeft);
            }
            if (style.PaddingRight != 0)
            {
                writer.z0ldk(z0uaj, style.PaddingRight);
            }
            if (style.PaddingTop != 0)
            {
                writer.z0ldk(z0dlj, style.PaddingTop);
            }
            if (style.RipenessRate != 0f)
            {
                writer.z0ldk(z0wwk, style.RipenessRate);
            }
            System.Drawing.Color color = style.TextColor;
            // -16777216 is the ToArgb value of opaque black (0xFF000000). Comparing ARGB values
            // rather than Color instances treats named Black and an equal FromArgb colour alike,
            // since Color equality also compares names.
            if (color.ToArgb() != -16777216)
            {
                writer.z0ldk(z0waj, style.TextColor);
            }
            if (style.Thickness != 0f)
            {
                writer.z0ldk(z0tej, style.Thickness);
            }
            if (style.VerticalTextAlign != 0)
            {
                writer.z0ldk(z0yck, z0qdk(style.VerticalTextAlign));
            }
            if (style.VerticalXLabel)
            {
                writer.z0kdk(z0tnj, style.VerticalXLabel);
            }
            if (style.ViewStyle != 0)
            {
                writer.z0ldk(z0pej, z0qdk(style.ViewStyle));
            }
            // Each nested object is written only when present. A null part leaves no element at
            // all rather than an empty one.
            if (style.BarBorderPen != null)
            {
                writer.z0ldk(z0fij);
                z0qdk(writer, style.BarBorderPen);
                writer.z0hdk();
            }
            if (style.Caption != null)
            {
                writer.z0ldk(z0ftk);
                z0qdk(writer, style.Caption);
                writer.z0hdk();
            }
            if (style.CustomColorTheme != null)
            {
                writer.z0ldk(z0htk);
                z0qdk(writer, style.CustomColorTheme);
                writer.z0hdk();
            }
            if (style.CustomColorThemeH != null)
            {
                writer.z0ldk(z0coj);
                z0qdk(writer, style.CustomColorThemeH);
                writer.z0hdk();
            }
            if (style.Font != null)
            {
                writer.z0ldk(z0rxk);
                z0qdk(writer, style.Font);
                writer.z0hdk();
            }
            if (style.GridBackground != null)
            {
                writer.z0ldk(z0nnj);
                z0qdk(writer, style.GridBackground);
                writer.z0hdk();
            }
            if (style.GridBorderLineStyle != null)
            {
                writer.z0ldk(z0atj);
                z0qdk(writer, style.GridBorderLineStyle);
                writer.z0hdk();
            }
            if (style.GridLineStyle != null)
            {
                writer.z0ldk(z0wsk);
                z0qdk(writer, style.GridLineStyle);
                writer.z0hdk();
            }
            if (style.GridLineStyleH != null)
            {
                writer.z0ldk(z0dak);
                z0qdk(writer, style.GridLineStyleH);
                writer.z0hdk();
            }
            if (style.LabelStyle != null)
            {
                writer.z0ldk(z0alj);
                z0qdk(writer, style.LabelStyle);
                writer.z0hdk();
            }
            if (style.LegendStyle != null)
            {
                writer.z0ldk(z0blj);
                z0qdk(writer, style.LegendStyle);
                writer.z0hdk();
            }
            if (style.XAxisCaption != null)
            {
                writer.z0ldk(z0nuj);
                z0qdk(writer, style.XAxisCaption);
                writer.z0hdk();
            }
            // The Y-axis caption list is written only when it is non-null and has at least one
            // entry. It is bracketed with z0kdk and z0gdk instead of the z0ldk and z0hdk pair used
            // for single objects.
            RenraNia.Chart.ChartCaptionStyleList subCaptions = style.YAxisCaptions;
            if (subCaptions != null && subCaptions.Count > 0)
            {
                writer.z0kdk(z0gwj);
                z0qdk(writer, subCaptions);
                writer.z0gdk();
            }
        }

        /// <summary>
        /// Writes the template's content and id unconditionally, with no default checks.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Data.KBTemplateDocument document)
        {
            writer.z0ldk(z0vfj, document.Content);
            writer.z0ldk(z0yij, document.KBID);
        }

        /// <summary>
        /// Maps the enum to text through the z0eoj table for numeric values 0 to 3. For example, a
        /// value of 2 returns z0eoj[2]. Negative or larger values, such as one cast from 7, are
        /// passed as integers to z0ZzZzkbj.z0hdk instead of indexing out of range.
        /// </summary>
        internal static string z0qdk(RenraNia.WinForms.ResizeableType value)
        {
            int index = (int)value;
            if (index >= 0 && index < 4)
            {
                return z0eoj[index];
            }
            return z0ZzZzkbj.z0hdk(index);
        }
    }
}
