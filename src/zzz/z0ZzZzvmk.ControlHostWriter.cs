using System;
using System.Drawing;
using System.Xml;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        #region methods

        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextControlHostElement element)
        {
            // The cast selects the XTextElement member. element.z0mdk() further down is called
            // without a cast and compared with 0f.
            writer.z0ldk(z0cgj, element.z0mdk());
            // Values equal to their default are not written, so a reader must treat an absent
            // value as that default. Here that is 0; below it is WidthAndHeight, Inherit, Dynamic,
            // -1 for StyleIndex and so on.
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            }
            if (element.AllowUserResize != RenraNia.WinForms.ResizeableType.WidthAndHeight)
            {
                writer.z0ldk(z0lkj, z0qdk(element.AllowUserResize));
            }
            if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
            {
                writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
            }
            // 写入控件类型
            if (element.ControlType != 0)
            {
                writer.z0ldk(z0lrj, z0qdk(element.ControlType));
            }
            if (element.DelayLoadControl)
            {
                writer.z0kdk(z0ehj, element.DelayLoadControl);
            }
            // This is written only when false, so absence means true. The same holds for z0ydk,
            // z0sdk and Visible below. DelayLoadControl and SavePreviewImage work the other way
            // and are written only when true.
            if (element.z0gdk() == false)
            {
                writer.z0kdk(z0yuj, element.z0gdk());
            }
            writer.z0ldk(z0cik, element.z0kdk());
            if (element.z0ydk() == false)
            {
                writer.z0kdk(z0unj, element.z0ydk());
            }
            if (element.EnableViewState == false)
            {
                writer.z0kdk(z0bdj, element.EnableViewState);
            }
            writer.z0ldk(z0gbk, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0ddk());
            writer.z0ldk(z0qmk, element.z0odk());
            writer.z0ldk(z0zwj, element.Height);
            if (element.HostMode != RenraNia.Writer.Dom.ObjectHostMode.Dynamic)
            {
                writer.z0ldk(z0ktk, z0qdk(element.HostMode));
            }
            writer.z0ldk(z0xfj, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0sdk());
            writer.z0ldk(z0tzk, element.z0fdk());
            writer.z0ldk(z0ock, element.z0pdk());
            if (element.z0zfk() != 0f)
            {
                writer.z0ldk(z0sdj, element.z0zfk());
            }
            if (element.OffsetY != 0f)
            {
                writer.z0ldk(z0iak, element.OffsetY);
            }
            writer.z0ldk(z0okj, element.OptionsPropertyName);
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
            }
            if (element.SavePreviewImage)
            {
                writer.z0kdk(z0hjj, element.SavePreviewImage);
            }
            writer.z0ldk(z0hyj, element.z0qdk());
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, element.StyleIndex);
            }
            writer.z0ldk(z0xsk, element.Text);
            writer.z0ldk(z0xoj, element.z0ldk());
            writer.z0ldk(z0tjj, element.TypeFullName);
            if (element.z0rdk() != 0)
            {
                writer.z0ldk(z0dvk, element.z0rdk());
            }
            if (element.VAlign != 0)
            {
                writer.z0ldk(z0gnj_jiejie20250110151206, z0qdk(element.VAlign));
            }
            writer.z0ldk(z0kyj, element.z0udk());
            writer.z0ldk(z0erj, element.ValuePropertyName);
            if (element.Visible == false)
            {
                writer.z0kdk(z0nck, element.Visible);
            }
            writer.z0ldk(z0pok, element.Width);
            // The casts in this method are needed. element.z0adk() returns an XMLViewStateBag,
            // while the XTextObjectElement member used here gives a value cast to int. Dropping a
            // cast can bind a same-named call to a different member.
            if (element.ZOrderStyle != 0)
            {
                writer.z0ldk(z0mqk, z0qdk(element.ZOrderStyle));
            }

            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                // z0kdk with one name opens a block that z0gdk closes. The blocks opened with
                // z0ldk and a single name are closed with z0hdk. Each opening must be paired with
                // its own closing call.
                writer.z0kdk(z0uuk);
                z0qdk(writer, attributes);
                writer.z0gdk();
            }
            if (element.z0wdk() != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, element.z0wdk());
                writer.z0hdk();
            }
            if (element.LinkInfo != null)
            {
                writer.z0ldk(z0lqk);
                z0qdk(writer, element.LinkInfo);
                writer.z0hdk();
            }
            if (element.Parameters != null)
            {
                RenraNia.Writer.Dom.ObjectParameterList parameters = element.Parameters;
                int parameterCount = parameters.Count;
                // An empty parameter list writes no wrapper at all. Each parameter gets its own
                // z0kej block inside the wrapper.
                if (parameterCount > 0)
                {
                    writer.z0kdk(z0pvk);
                    for (int i = 0; i < parameterCount; i++)
                    {
                        writer.z0kdk(z0kej);
                        z0qdk(writer, parameters[i]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
            writer.z0ldk(z0wkj, element.PreviewImageData);
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = ((RenraNia.Writer.Dom.XTextObjectElement)element).z0edk();
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, expressions);
                writer.z0gdk();
            }

            // 看情况保存脚本
            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0gdk();
            }
            if (element.z0adk() != null)
            {
                RenraNia.Writer.Data.XMLViewStateBag viewState = element.z0adk();
                int viewStateCount = viewState.Count;
                if (viewStateCount > 0)
                {
                    writer.z0kdk(z0otj);
                    for (int i = 0; i < viewStateCount; i++)
                    {
                        writer.z0kdk(z0hsk);
                        z0qdk(writer, viewState[i]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
        }


        /// <summary>
        /// 处理页签指明的数据结构
        /// </summary>
        /// <param name="writer">XML编写器</param>
        /// <param name="info">指明的数据结构实例</param>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.SpecifyPageIndexInfo info)
        {
            // The defaults are 1 and -1, and only values that differ from them are written.
            if (info.RawPageIndex != 1)
            {
                writer.z0ldk(z0oak, info.RawPageIndex);
            }
            if (info.SpecifyPageIndex != -1)
            {
                writer.z0ldk(z0pwk, info.SpecifyPageIndex);
            }
        }

        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Data.DocumentParameter parameter)
        {
            writer.z0ldk(z0ock, parameter.z0jdk());
            writer.z0ldk(z0dpk, parameter.ValueTypeFullName);
            writer.z0ldk(z0ctk, parameter.DefaultValue);
            writer.z0ldk(z0wdj, parameter.Description);
            writer.z0ldk(z0psj, parameter.SourceColumn);
            writer.z0ldk(z0cpj, parameter.TypeName);
            // Object is the value type that goes unwritten.
            if (parameter.ValueType != RenraNia.Writer.Data.DocumentParameterValueType.Object)
            {
                writer.z0ldk(z0opk, z0qdk(parameter.ValueType));
            }
        }

        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextLineBreakElement element)
        {
            if (element.z0kdk() != 0)
            {
                writer.z0ldk(z0ptk, element.z0kdk());
            }
            writer.z0ldk(z0cgj, element.z0mdk());
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0agj, element.StyleIndex);
            }
            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, attributes);
                writer.z0gdk();
            }
        }

        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.DocumentCommentList comments)
        {
            // No wrapper is written here, so the caller owns the enclosing block. Each comment
            // gets its own z0hsk block, and an empty list writes nothing.
            if (comments.Count > 0)
            {
                int count = comments.Count;
                for (int i = 0; i < count; i++)
                {
                    writer.z0kdk(z0hsk);
                    z0qdk(writer, comments[i]);
                    writer.z0gdk();
                }
            }
        }
        #endregion

        /// <summary>
        /// Values 0 to 6 come from the z0slj table, which therefore needs at least seven entries.
        /// Mode 3 gives z0slj[3], while 7 or -1 falls through to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk(RenraNia.Writer.Dom.LabelTextContactActionMode mode)
        {
            int intval = (int)mode;
            if (intval >= 0 && intval < 7)
            {
                return z0slj[intval];
            }
            else
            {
                return z0ZzZzkbj.z0hdk(intval);
            }
        }

        internal static RenraNia.Chart.ChartLegendStyle z0qdk(z0ZzZzxmk reader, RenraNia.Chart.ChartLegendStyle style)
        {
            XmlReader xml = reader.z0jdk();
            while (xml.MoveToNextAttribute())
            {
                string name = xml.LocalName;
                // Names are matched by reference, so z0krk and the other name constants must be
                // the very string instances the reader's name table hands back. An equal but
                // separate string never matches, and that attribute is then silently ignored.
                if (object.ReferenceEquals(name, z0krk))
                {
                    style.AutoSize = XmlConvert.ToBoolean(xml.Value);
                }
                else if (object.ReferenceEquals(name, z0obk))
                {
                    style.MaxSize = z0ZzZzcmk.z0ldk(xml.Value);
                }
                else if (object.ReferenceEquals(name, z0cbj))
                {
                    style.Size = z0ZzZzcmk.z0jdk(xml.Value);
                }
                else if (object.ReferenceEquals(name, z0zuk))
                {
                    style.SymbolSize = z0ZzZzcmk.z0ldk(xml.Value);
                }
                else if (object.ReferenceEquals(name, z0waj))
                {
                    style.TextColor = z0ZzZzxbj.z0zfk(xml.Value, z0wyk);
                }
                else if (object.ReferenceEquals(name, z0nck))
                {
                    style.Visible = XmlConvert.ToBoolean(xml.Value);
                }
            }
            // Iterating attributes leaves the reader on the last attribute. It must return to the
            // element before IsEmptyElement and ReadStartElement give meaningful results.
            xml.MoveToElement();
            // An empty element has no end tag, so it is skipped whole. ReadStartElement would
            // consume it, and the loop and ReadEndElement below would then read on into the
            // parent's content.
            if (xml.IsEmptyElement)
            {
                xml.Skip();
                return style;
            }
            xml.ReadStartElement();
            xml.MoveToContent();
            XmlNodeType nodeType = xml.NodeType;
            // None stops the loop at the end of input. The loop itself only calls MoveToContent,
            // so each child element must be consumed by its branch.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = xml.LocalName;
                    if (object.ReferenceEquals(name, z0kwk))
                    {
                        // An empty child with no attributes leaves Background as it was. An empty
                        // child that carries attributes is still parsed.
                        if (xml.IsEmptyElement && xml.AttributeCount == 0)
                        {
                            xml.Skip();
                        }
                        else
                        {
                            style.Background = z0qdk(reader, new RenraNia.Drawing.XBrushStyle());
                        }
                    }
                    else if (object.ReferenceEquals(name, z0rxk))
                    {
                        if (xml.IsEmptyElement && xml.AttributeCount == 0)
                        {
                            xml.Skip();
                        }
                        else
                        {
                            style.Font = z0qdk(reader, new RenraNia.Drawing.XFontValue());
                        }
                    }
                    else
                    {
                        // Any other child element is handed to reader.z0zfk together with the
                        // target object and the element name.
                        reader.z0zfk(style, name);
                    }
                }
                xml.MoveToContent();
                nodeType = xml.NodeType;
            }
            xml.ReadEndElement();
            return style;
        }


        internal static RenraNia.Writer.Script.DomExpressionList z0qdk(z0ZzZzxmk reader, RenraNia.Writer.Script.DomExpressionList list)
        {
            // The reader must be on the list's start element, and that element's attributes are
            // not read. Every z0hsk child adds one new DomExpression to the list.
            XmlReader xml = reader.z0jdk();
            xml.ReadStartElement();
            xml.MoveToContent();
            XmlNodeType nodeType = xml.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (object.ReferenceEquals(xml.LocalName, z0hsk))
                    {
                        list.Add(z0qdk(reader, new RenraNia.Writer.Script.DomExpression()));
                    }
                    else
                    {
                        reader.z0zfk(list, xml.LocalName);
                    }
                }
                xml.MoveToContent();
                nodeType = xml.NodeType;
            }
            xml.ReadEndElement();
            return list;
        }


        internal static RenraNia.TemperatureChart.AbNormalRangeSettings z0qdk(z0ZzZzxmk reader, RenraNia.TemperatureChart.AbNormalRangeSettings settings)
        {
            // settings is filled in place and returned. Attributes that are absent leave the
            // caller's instance with the values it already had.
            XmlReader xml = reader.z0jdk();
            while (xml.MoveToNextAttribute())
            {
                string name = xml.LocalName;
                if (object.ReferenceEquals(name, z0bek))
                {
                    settings.NormalMaxValue = z0ZzZzcmk.z0ldk(xml.Value);
                }
                else if (object.ReferenceEquals(name, z0ifj))
                {
                    settings.NormalMinValue = z0ZzZzcmk.z0ldk(xml.Value);
                }
                else if (object.ReferenceEquals(name, z0hqk))
                {
                    settings.NormalRangeBackColor = z0ZzZzxbj.z0zfk(xml.Value, z0tfj);
                }
                else if (object.ReferenceEquals(name, z0tik))
                {
                    settings.OutofNormalRangeBackColor = z0ZzZzxbj.z0zfk(xml.Value, z0tfj);
                }
            }
            xml.MoveToElement();
            if (xml.IsEmptyElement)
            {
                xml.Skip();
                return settings;
            }
            xml.ReadStartElement();
            xml.MoveToContent();
            XmlNodeType nodeType = xml.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = xml.LocalName;
                    // An empty line-style child with no attributes keeps the current pen style.
                    if (object.ReferenceEquals(name, z0xyj))
                    {
                        if (xml.IsEmptyElement && xml.AttributeCount == 0)
                        {
                            xml.Skip();
                        }
                        else
                        {
                            settings.NormalRangeDownLineStyle = z0qdk(reader, new RenraNia.Drawing.XPenStyle());
                        }
                    }
                    else if (object.ReferenceEquals(name, z0nyk))
                    {
                        if (xml.IsEmptyElement && xml.AttributeCount == 0)
                        {
                            xml.Skip();
                        }
                        else
                        {
                            settings.NormalRangeUpLineStyle = z0qdk(reader, new RenraNia.Drawing.XPenStyle());
                        }
                    }
                    else
                    {
                        reader.z0zfk(settings, name);
                    }
                }
                xml.MoveToContent();
                nodeType = xml.NodeType;
            }
            xml.ReadEndElement();
            return settings;
        }


        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.DCChartDataItem item)
        {
            if (item.ChartStyle != 0)
            {
                writer.z0ldk(z0wtk, z0qdk(item.ChartStyle));
            }
            // Comparing ARGB values rather than Color instances treats a named Transparent and
            // FromArgb(0, 255, 255, 255) alike (both 0x00FFFFFF), and both are omitted.
            // FromArgb(0, 0, 0, 0) differs and is still written.
            System.Drawing.Color color = item.Color;
            if (color.ToArgb() != Color.Transparent.ToArgb())
            {
                writer.z0ldk(z0rck, item.Color);
            }
            writer.z0ldk(z0opj, item.GroupName);
            writer.z0ldk(z0vmk, item.Link);
            writer.z0ldk(z0krj, item.SeriesName);
            // SymbolSize 10, shape value 13 and a zero z0zfk() are left out. A reader must restore
            // those values when the attribute is absent.
            if (item.SymbolSize != 10)
            {
                writer.z0ldk(z0zuk, item.SymbolSize);
            }
            if ((int)item.SymbolType != 13)
            {
                writer.z0ldk(z0bpk, z0qdk(item.SymbolType));
            }
            writer.z0ldk(z0xsk, item.Text);
            writer.z0ldk(z0emj, item.TipText);
            if (item.z0zfk() != 0d)
            {
                writer.z0ldk(z0uoj, item.z0zfk());
            }
        }
    }
}
