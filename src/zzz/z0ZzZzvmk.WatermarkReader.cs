/*
 * Serialization overloads, all named z0qdk, for watermarks, brush styles, repeated image values,
 * chart label styles, property expressions and shape image pages. The overloads taking z0ZzZzxmk
 * read from the XmlReader returned by context.z0jdk(): they walk the attributes, then consume the
 * child elements, and leave the reader past the element. The overloads taking z0ZzZzzmk pass
 * values to context calls, and many values are passed only when they differ from a default. Nested
 * objects are handled by wrapping another z0qdk overload between a context.z0ldk(name) call and a
 * context.z0hdk() call. One overload maps a ContainerAutoHideMode value to a string.
 */
using System.Drawing;
using System.Xml;
using RenraNia.Writer.Dom;
using RenraNia.Drawing;
using RenraNia.ShapeEditor.Dom;
namespace zzz
{
    /// <summary>
    /// 内部序列化器
    /// 此类型仅用于内部使用，请不要用于任何其他目的。
    /// </summary>
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// 保存属性表达式
        /// </summary>
        /// <param name="context"></param>
        /// <param name="item"></param>
        internal static void z0qdk(z0ZzZzzmk context, RenraNia.Writer.Dom.PropertyExpressionInfo item)
        {
            context.z0ldk(z0vbk, item.z0ldk());
            context.z0ldk(z0ock, item.z0kdk());
            // The flag is passed only when false, so a true value produces no call at all.
            if (item.z0jdk() == false)
                context.z0kdk(z0iek, item.z0jdk());
        }

        /// <summary>
        /// 保存图表标签样式
        /// </summary>
        /// <param name="context"></param>
        /// <param name="item"></param>
        internal static void z0qdk(z0ZzZzzmk context, RenraNia.Chart.ChartLabelStyle item)
        {
            // Colors are compared by ARGB rather than with Color equality, so a named color and an
            // unnamed one with the same channels count as equal. For example, Color.Black and
            // Color.FromArgb(255, 0, 0, 0) both give the same ToArgb() value and are not written.
            if (item.BackColor.ToArgb() != Color.FromArgb(255, 255, 225).ToArgb()) context.z0ldk(z0bwj, item.BackColor);
            if (item.BorderColor.ToArgb() != Color.Black.ToArgb()) context.z0ldk(z0vyj, item.BorderColor);
            if (item.Color.ToArgb() != Color.Black.ToArgb())
                context.z0ldk(z0rck, item.Color);
            // The opposite of the property expression flag: Visible is passed only when it is
            // true.
            if (item.Visible)
                context.z0kdk(z0nck, item.Visible);
            if (item.Font != null)
            {
                // The font is written inside a z0ldk/z0hdk pair, and only when it is non-null.
                context.z0ldk(z0rxk);
                z0qdk ( context , item.Font );
                context.z0hdk();
            }
        }

        internal static RenraNia.Writer.Dom.RepeatedImageValue z0qdk(z0ZzZzxmk context, RenraNia.Writer.Dom.RepeatedImageValue item)
        {
            XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                // Names match only if they are the same string instance as the static field; an
                // equal string held in a different instance falls through every branch and the
                // attribute is ignored.
                if (object.ReferenceEquals(name, z0zfj))
                    item.HorizontalResolution = z0ZzZzcmk.z0ldk(reader.Value);
                else if (object.ReferenceEquals(name, z0lmk))
                    item.ImageDataBase64String = context.z0zfk(reader.Value);
                else if (object.ReferenceEquals(name, z0emk))
                    item.ReferenceCount = z0ZzZzcmk.z0jdk(reader.Value);
                else if (object.ReferenceEquals(name, z0llj))
                    item.ValueIndex = z0ZzZzcmk.z0jdk(reader.Value);
                else if (object.ReferenceEquals(name, z0oxk))
                    item.VerticalResolution = z0ZzZzcmk.z0ldk(reader.Value);
            }
            // Only attributes are read here; child content of this element is not read into the
            // item.
            reader.Skip();
            return item;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="context"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        internal static RenraNia.Drawing.WatermarkInfo z0qdk(z0ZzZzxmk context, RenraNia.Drawing.WatermarkInfo item)
        {
            XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                // Unrecognized attribute names are ignored without error.
                if (object.ReferenceEquals(name, z0swj))
                    item.Alpha = z0ZzZzcmk.z0jdk(reader.Value);
                else if (object.ReferenceEquals(name, z0gck))
                    item.Angle = z0ZzZzcmk.z0ldk(reader.Value);
                else if (object.ReferenceEquals(name, z0bwj))
                    item.BackColor = z0ZzZzxbj.z0zfk(reader.Value, z0hwj);
                else if (object.ReferenceEquals(name, z0rck))
                    item.Color = z0ZzZzxbj.z0zfk(reader.Value, z0wyk);
                else if (object.ReferenceEquals(name, z0vvk))
                    item.DensityForRepeat = z0ZzZzcmk.z0ldk(reader.Value);
                else if (object.ReferenceEquals(name, z0lbk))
                    item.Repeat = XmlConvert.ToBoolean(reader.Value);
                else if (object.ReferenceEquals(name, z0xsk))
                    item.Text = context.z0zfk(reader.Value);
                else if (object.ReferenceEquals(name, z0sqk))
                    item.z0zfk(z0ZzZzcmk.z0zfk(reader.Value, z0pkj));
            }
            // This returns from the last attribute to the element node, because IsEmptyElement is
            // only meaningful on an element. Without it, an element like <w a="1"/> would be
            // treated as having content.
            reader.MoveToElement();

            // 读元素
            if (reader.IsEmptyElement == false)
            {
                // ReadStartElement consumes the start tag. MoveToContent then skips whitespace and
                // comments so the loop sees the first child or the end tag.
                reader.ReadStartElement();
                reader.MoveToContent();
                // The None check stops the loop at end of input, so truncated XML cannot loop
                // forever.
                while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string name = reader.LocalName;
                        if (object.ReferenceEquals(name, z0rxk))
                        {
                            // An empty child with no attributes is skipped and leaves the existing
                            // Font untouched. Any other font element is read into a fresh
                            // XFontValue that replaces it.
                            if (reader.IsEmptyElement && reader.AttributeCount == 0)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                item.Font = z0qdk(context, new XFontValue());
                            }
                        }
                        else if (object.ReferenceEquals(name, z0rdk))
                        {
                            if (reader.IsEmptyElement && reader.AttributeCount == 0)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                item.Image = z0qdk(context, new XImageValue());
                            }
                        }
                        else
                        {
                            // Unknown child elements are handed to context.z0zfk together with the
                            // item and the name, and are then skipped whole.
                            context.z0zfk(item, name);
                            reader.Skip();
                        }
                    }
                    reader.MoveToContent();
                }
                // Consumes the closing tag so the caller's reader stands after this element.
                reader.ReadEndElement();
            }
            else
                reader.Skip();
            return item;
        }

        /// <summary>
        /// Reads the same way as the watermark overload, but unknown children are skipped silently
        /// with no context.z0zfk call.
        /// </summary>
        internal static RenraNia.Drawing.XBrushStyle z0qdk(z0ZzZzxmk context, RenraNia.Drawing.XBrushStyle item)
        {
            XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                // Color goes through item.z0zfk with z0tfj as the fallback, while Color2 is
                // assigned directly with z0wyk as its fallback.
                if (object.ReferenceEquals(name, z0rck))
                    item.z0zfk(z0ZzZzxbj.z0zfk(reader.Value, z0tfj));
                else if (object.ReferenceEquals(name, z0uwj))
                    item.Color2 = z0ZzZzxbj.z0zfk(reader.Value, z0wyk);
                else if (object.ReferenceEquals(name, z0sdj))
                    item.OffsetX = z0ZzZzcmk.z0ldk(reader.Value);
                else if (object.ReferenceEquals(name, z0iak))
                    item.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                else if (object.ReferenceEquals(name, z0lbk))
                    item.Repeat = XmlConvert.ToBoolean(reader.Value);
                else if (object.ReferenceEquals(name, z0dsj))
                    item.Style = z0ZzZzgpj<XBrushStyleConst>.z0zfk(reader.Value);
            }

            // As in the watermark reader, this returns to the element before testing
            // IsEmptyElement.
            reader.MoveToElement();
            if (reader.IsEmptyElement == false)
            {
                reader.ReadStartElement();
                reader.MoveToContent();
                while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Image is the only child this overload reads; an empty Image element with
                        // no attributes leaves the current value unchanged.
                        if (object.ReferenceEquals(reader.LocalName, z0rdk))
                        {
                            if (reader.IsEmptyElement && reader.AttributeCount == 0)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                item.Image = z0qdk(context, new XImageValue());
                            }
                        }
                        else
                        {
                            reader.Skip();
                        }
                    }
                    reader.MoveToContent();
                }
                reader.ReadEndElement();
            }
            else
                reader.Skip();
            return item;
        }

        /// <summary>
        /// 保存形状元素表
        /// </summary>
        /// <param name="context"></param>
        /// <param name="item"></param>
        internal static void z0qdk(z0ZzZzzmk context, RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage item)
        {
            // Defaults that cause a value to be omitted: 100 for z0gdk and z0sdk, 0 for z0ddk and
            // z0fdk, and -1 for StyleIndex.
            RenraNia.ShapeEditor.Dom.ShapeElementList list = null;
            if (item.AutoSize == false)
                context.z0kdk(z0krk, item.z0ldk());
            if (item.z0gdk() != 100)
                context.z0ldk(z0zwj, item.z0gdk());
            if (item.z0ddk() != 0) 
                context.z0ldk(z0xik, item.z0ddk());
            if (item.StyleIndex != -1)
                context.z0ldk( z0agj , item.StyleIndex);
            if (item.z0fdk() != 0)
                context.z0ldk(z0aik, item.z0fdk());
            if (item.z0sdk() != 100)
                context.z0ldk(z0pok, item.z0sdk());
            // The casts call the ShapeElement versions of z0zfk, z0ddk and z0fdk. The z0cgj and
            // z0xsk values are passed unconditionally.
            context.z0ldk(z0cgj, ((ShapeElement)item).z0zfk());
            context.z0ldk(z0xsk , item.z0hdk() );
            // Passed only when the ShapeElement flag is false, like the property expression flag.
            if (((ShapeElement)item).z0ddk() == false)
                context.z0kdk(z0nck, ((ShapeElement)item).z0ddk());
            if (((ShapeElement)item).z0fdk() != null)
            {
                context.z0ldk(z0ynj);
                z0qdk ( context, ((ShapeElement)item).z0fdk () );
                context.z0hdk();
            }
            list = item.Elements;
            // A null or empty element list produces nothing. A non-empty one is wrapped by
            // z0kdk(z0ysk) and z0gdk, a different pair from the z0ldk/z0hdk used for single
            // objects.
            if (list != null && list.Count > 0)
            {
                context.z0kdk(z0ysk);
                z0qdk(context, list);
                context.z0gdk();
            }
            // The image is nested the same way as the z0ynj object above, and only when non-null.
            if (item.Image != null)
            {
                context.z0ldk(z0rdk);
                z0qdk(context, item.Image);
                context.z0hdk();
            }
        }

        internal static string z0qdk(RenraNia.Writer.Dom.ContainerAutoHideMode v)
        {
            // Values 0 to 2 index the z0ghj table; for example, mode 1 returns z0ghj[1]. Negative
            // or larger values, such as 5, go to z0ZzZzkbj.z0hdk with the raw integer. The int
            // cast lets undefined enum values reach that fallback instead of indexing out of
            // range.
            if ((int)v >= 0 && (int)v < 3)
            {
                return z0ghj[ (int)v ];
            }
            else
                return z0ZzZzkbj.z0hdk((int)v);
        }
    }
}
