using System;

using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.ShapeEditor.Dom;
using RenraNia.TemperatureChart;

namespace zzz
{
    /// <summary>
    /// XML持久化类的静态方法扩展
    /// </summary>
    public static partial class DocumentJsonSerializer
    {
        #region 加载和保存方法

        /// <summary>
        /// 加载输入域列表项目
        /// </summary>
        /// <param name="reader">XML读取器</param>
        /// <param name="item">列表项目</param>
        /// <returns>转入的列表项目</returns>
        internal static InputFieldListItem z0qdk(
            z0ZzZznmk reader , 
            InputFieldListItem item )
        {
            while (reader.z0cfk()
                && reader.z0idk() != z0ZzZzfsk.EndElement)
            {
                // Only attribute nodes are applied; any other node before the end element is
                // passed over.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                // After the attribute name is read, the reader moves on to its value; if that move
                // fails, the attribute is skipped and the item is left unchanged.
                if (!reader.z0cfk())
                {
                    continue;
                }
                switch( name )
                {
                    case string _ when name == z0ZzZzvmk.z0ujj:
                        {
                            item.Tag = reader.z0wdk();
                        }
                        break;
                    case string _ when name == z0ZzZzvmk.z0xsk:
                        {
                            item.Text = reader.z0wdk();
                        }
                        break;
                    case string _ when name == z0ZzZzvmk.z0uoj:
                        {
                            item.Value = reader.z0wdk();
                        }
                        break;
                    default:
                        {
                            reader.z0kdk( item , name );
                        }
                        break;
                }
            }

            return item;
        }

        internal static RenraNia.Writer.Dom.XImagePartitionList z0qdk(
            z0ZzZznmk reader,
            RenraNia.Writer.Dom.XImagePartitionList item)
        {
            while (reader.z0cfk()
                && reader.z0idk() != z0ZzZzfsk.EndArray)
            {
                // Each start element inside the array becomes a new partition, added in read
                // order; an empty array returns the list unchanged.
                if (reader.z0idk() == z0ZzZzfsk.StartElement)
                {
                    item.Add(
                        DocumentJsonSerializer.z0qdk(
                        reader,
                        new RenraNia.Writer.Dom.XImagePartition()));
                }
            }
            return item;
        }

        /// <summary>
        /// 保存容器样式控制器
        /// </summary>
        /// <param name="writer">XML书写器</param>
        /// <param name="item">容器样式控制器</param>
        internal static void z0qdk( 
            z0ZzZzbmk writer , 
            DocumentContentStyleContainer item )
        {
            // The default style is written as its own element ahead of the list; a null default
            // writes nothing.
            if (item.Default != null)
            {
                writer.z0jdk(
                    z0ZzZzvmk.z0xgj);
                z0qdk(
                    writer, (DocumentContentStyle)item.Default);
                writer.z0hdk();
            }
            if (item.Styles != null)
            {
                ContentStyleList list = item.Styles;
                int count = list.z0isk();
                // A null or empty style list writes no array at all.
                if (count > 0)
                {
                    writer.z0kdk(z0ZzZzvmk.z0cdj);

                    writer.z0jdk();
                    for (int iCount = 0; iCount < count; iCount++)
                    {
                        // Each style is wrapped in its own element within the array, keeping list
                        // order.
                        writer.z0ldk();
                        z0qdk(
                            writer, (DocumentContentStyle)(list[iCount]));
                        writer.z0adk();
                    }
                    writer.z0ddk();

                    writer.z0fdk();
                }
            }
        }

        /// <summary>
        /// 加载形状对象
        /// </summary>
        /// <param name="reader">XML读取器</param>
        /// <param name="item">形状对象</param>
        /// <returns>转入后的对象</returns>
        internal static ShapeElement z0qdk(
            z0ZzZznmk reader , 
            ShapeElement item )
        {
            while (reader.z0cfk()
                && reader.z0idk() != z0ZzZzfsk.EndElement )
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
                switch( name )
                {
                    case string _ when name == z0ZzZzvmk.z0agj:
                        {
                            item.StyleIndex = reader.z0gdk();
                        }
                        break;
                    case string _ when name == z0ZzZzvmk.z0cgj:
                        {
                            item.z0zfk(
                                reader.z0wdk());
                        }
                        break;
                    case string _ when name == z0ZzZzvmk.z0nck:
                        {
                            item.z0kdk(
                                reader.z0edk());
                        }
                        break;
                    case string _ when name == z0ZzZzvmk.z0ynj:
                        {
                            // The style is loaded only when the value starts an element; any other
                            // value leaves the item's style unchanged.
                            if (reader.z0idk() == z0ZzZzfsk.StartElement)
                            {
                                item.z0zfk(
                                    z0qdk(
                                    reader,
                                    new RenraNia.Drawing.ContentStyle()));
                            }
                        }
                        break;
                    default:
                        {
                            reader.z0kdk( item , name );
                        }
                        break;
                }
            }
            return item;
        }

        /// <summary>
        /// 保存图表刻度信息
        /// </summary>
        /// <param name="writer">XML书写器</param>
        /// <param name="item">图表刻度信息</param>
        internal static void z0qdk(
            z0ZzZzbmk writer,
            TickInfo item)
        {
            // Colors are compared by ARGB value because Color equality also compares names, so a
            // named Black and an unnamed ARGB black both count as the default and are skipped.
            if (item.Color.ToArgb() != System.Drawing.Color.Black.ToArgb())
            {
                writer.z0ldk(
                    z0ZzZzvmk.z0rck,
                    item.Color);
            }
            // Text is always passed to the writer, while color and value are written only when
            // they differ from their defaults.
            writer.z0ldk(z0ZzZzvmk.z0xsk, item.Text);

            // Zero is the default value and is left out.
            if (item.Value != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0uoj, item.Value);
            }

        }

        internal static void z0qdk(
            z0ZzZzbmk writer,
            DocumentParameterCollection item)
        {
            // An empty collection writes no array.
            if (item.Count > 0)
            {
                writer.z0jdk();
                int count = item.Count;
                for( int iCount = 0 ; iCount < count ; iCount ++ )
                {
                    writer.z0ldk();
                    z0qdk(
                        writer, 
                        item[iCount]);
                    writer.z0adk();
                }
                writer.z0ddk();
            }
        }

        /// <summary>
        /// 保存文档批注对象
        /// </summary>
        /// <param name="writer">XML书写器</param>
        /// <param name="item">批注对象</param>
        internal static void z0qdk(
            z0ZzZzbmk writer , 
            DocumentComment item )
        {
            writer.z0ldk(z0ZzZzvmk.z0ioj, item.z0mdk());
            DateTime time = item.z0ndk();
            // The time is written only when its tick count differs from this fixed value, which
            // counts as the default and is left out to keep the file small.
            if (time.Ticks != 624511296000000000L)
            {
                writer.z0ldk(z0ZzZzvmk.z0snj, item.z0ndk());
            }
            writer.z0ldk(z0ZzZzvmk.z0xsk, item.z0rdk());
            // -1 is the default and is left out.
            if (item.z0ddk() != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0usk, item.z0ddk());
            }
            XAttributeList attributes = item.z0ldk();
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0ntj, item.z0sdk());
            writer.z0ldk(z0ZzZzvmk.z0bwj, item.z0ydk());
            // Only true is written; false is the default.
            if (item.BindingUserTrack)
            {
                writer.z0ldk(z0ZzZzvmk.z0wak, item.BindingUserTrack);
            }
            // Red is the default border color here, unlike the black used for the other color
            // below; only a different ARGB value is written.
            if (item.BorderColor.ToArgb() != System.Drawing.Color.Red.ToArgb())
            {
                writer.z0ldk(z0ZzZzvmk.z0vyj, item.BorderColor);
            }
            if (item.z0qdk().ToArgb() != System.Drawing.Color.Black.ToArgb())
            {
                writer.z0ldk(z0ZzZzvmk.z0jok, item.z0qdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0cgj, item.z0pdk());
            writer.z0ldk(z0ZzZzvmk.z0eck, item.z0gdk());
            writer.z0ldk(z0ZzZzvmk.z0tbj, item.z0tdk());
            // Written only when false, so true is the default.
            if (!item.z0odk())
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, item.z0odk());
            }
        }
        #endregion
    }
}
