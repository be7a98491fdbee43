using System;
using System.Collections.Generic;
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// XML序列化和反序列化为JSON格式的静态类
    /// </summary>
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// 反序列化绘图矩形元素对象
        /// </summary>
        /// <param name="xmlReader">XML读取器</param>
        /// <param name="value">对象</param>
        internal static RenraNia.ShapeEditor.Dom.ShapeRectangleElement z0qdk(z0ZzZznmk xmlReader,
                                              RenraNia.ShapeEditor.Dom.ShapeRectangleElement value)
        {
            // Reads property after property until the closing token of this object. If the input
            // ends first, z0cfk returns false and the partly filled value is returned.
            while (xmlReader.z0cfk() && xmlReader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (xmlReader.z0idk() == z0ZzZzfsk.PropertyName)
                {
                    string name = (string)xmlReader.z0cdk();
                    // The reader is moved from the property name onto its value. If there is no
                    // value token, the name is dropped.
                    if (xmlReader.z0cfk())
                    {
                        if (name == z0ZzZzvmk.z0zwj)
                        {
                            value.z0jdk(xmlReader.z0qdk());
                        }
                        else if (name == z0ZzZzvmk.z0xik)
                        {
                            value.z0ldk(xmlReader.z0qdk());
                        }
                        else if (name == z0ZzZzvmk.z0ynj)
                        {
                            // The nested style is read only when the value is an object. Any other
                            // token leaves the current style as it is.
                            if (xmlReader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                value.z0zfk(z0qdk(xmlReader, new RenraNia.Drawing.ContentStyle()));
                            }
                        }
                        else if (name == z0ZzZzvmk.z0agj)
                        {
                            value.StyleIndex = xmlReader.z0gdk();
                        }
                        else if (name == z0ZzZzvmk.z0xsk)
                        {
                            value.z0zfk(xmlReader.z0wdk());
                        }
                        else if (name == z0ZzZzvmk.z0aik)
                        {
                            value.z0zfk(xmlReader.z0qdk());
                        }
                        else if (name == z0ZzZzvmk.z0pok)
                        {
                            value.z0kdk(xmlReader.z0qdk());
                        }
                        else if (name == z0ZzZzvmk.z0cgj)
                        {
                            ((RenraNia.ShapeEditor.Dom.ShapeElement)value).z0zfk(xmlReader.z0wdk());
                        }
                        else if (name == z0ZzZzvmk.z0mwj)
                        {
                            value.Resizeable = xmlReader.z0edk();
                        }
                        else if (name == z0ZzZzvmk.z0nck)
                        {
                            value.z0kdk(xmlReader.z0edk());
                        }
                        else
                        {
                            // Names not matched above go to the reader's fallback together with
                            // the target object, so they are not lost silently.
                            xmlReader.z0kdk(value, name);
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// 序列化 Writer文档子文档对象到JSON存储器
        /// </summary>
        /// <param name="xmlWriter">Xml存储器</param>
        /// <param name="value">Writer文档子文档对象</param>
        internal static void z0qdk(z0ZzZzbmk xmlWriter,
            RenraNia.Writer.Dom.SubDocumentSettings value)
        {
            // Only false is written. True is left out as the default.
            if (value.AllowSave==false)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0xck, value.AllowSave);
            }
            // Colours are compared by their ARGB value rather than with ==, because Color equality
            // also compares names. Color.Transparent has ARGB 0x00FFFFFF, so a colour built from
            // ARGB 0x00FFFFFF is treated as Transparent and left out. A colour with ARGB
            // 0x00000000 differs from it and is still written.
            bool hasCustomColor = !(value.BackColor.ToArgb() == Color.Transparent.ToArgb());
            if (hasCustomColor)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0bwj, value.BackColor);
            }
            // The same transparent check as above applies to the second colour.
            if (value.BorderColor.ToArgb() != Color.Transparent.ToArgb())
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0vyj, value.BorderColor);
            }
            // These flags are written only when true.
            if (value.EnablePermission)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0itj, value.EnablePermission);
            }
            if (value.Locked)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0ahj, value.Locked);
            }
            if (value.NewPage)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0lgj, value.NewPage);
            }
            if (value.Readonly)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0kwj, value.Readonly);
            }
            // Zero is left out.
            if (value.SubDocumentSpacing != 0)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0umj, value.SubDocumentSpacing);
            }
        }

        /// <summary>
        /// 反序列化 RenraNia.Writer.Data.KBLibrary 对象
        /// </summary>
        /// <param name="xmlReader">XML读取器</param>
        /// <param name="value">对象</param>
        internal static RenraNia.Writer.Data.KBLibrary z0qdk(
            z0ZzZznmk xmlReader,
            RenraNia.Writer.Data.KBLibrary value)
        {
            // This uses the same property loop as the rectangle reader, with library fields
            // instead.
            while (xmlReader.z0cfk() && xmlReader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (xmlReader.z0idk() == z0ZzZzfsk.PropertyName)
                {
                    string name = (string)xmlReader.z0cdk();
                    if (xmlReader.z0cfk())
                    {
                        if (name == z0ZzZzvmk.z0joj)
                        {
                            value.BaseURL = xmlReader.z0wdk();
                        }
                        else if (name == z0ZzZzvmk.z0dzk)
                        {
                            // Entries are read only from an array token. Array items that are not
                            // objects are skipped.
                            if (xmlReader.z0idk() == z0ZzZzfsk.StartArray)
                            {
                                RenraNia.Writer.Data.KBEntryList iffRecord = new RenraNia.Writer.Data.KBEntryList();
                                while (xmlReader.z0cfk() && xmlReader.z0idk() != z0ZzZzfsk.EndArray)
                                {
                                    if (xmlReader.z0idk() == z0ZzZzfsk.StartObject)
                                    {
                                        iffRecord.Add(z0qdk(xmlReader, new RenraNia.Writer.Data.KBEntry()));
                                    }
                                }
                                // An empty array does not replace KBEntries, so a list already on
                                // the library is kept.
                                if (iffRecord.Count > 0)
                                {
                                    value.KBEntries = iffRecord;
                                }
                            }
                        }
                        else if (name == z0ZzZzvmk.z0osk)
                        {
                            value.ListItemsSourceFormatString = xmlReader.z0wdk();
                        }
                        else if (name == z0ZzZzvmk.z0qpk)
                        {
                            if (xmlReader.z0idk() == z0ZzZzfsk.StartArray)
                            {
                                System.Collections.Generic.List<RenraNia.Writer.Data.KBTemplateDocument> iffRecord = new System.Collections.Generic.List<RenraNia.Writer.Data.KBTemplateDocument>();
                                while (xmlReader.z0cfk() && xmlReader.z0idk() != z0ZzZzfsk.EndArray)
                                {
                                    if (xmlReader.z0idk() == z0ZzZzfsk.StartObject)
                                    {
                                        iffRecord.Add(z0qdk(xmlReader, new RenraNia.Writer.Data.KBTemplateDocument()));
                                    }
                                }
                                // As with entries, an empty array leaves TemplateDocuments
                                // unchanged.
                                if (iffRecord.Count > 0)
                                {
                                    value.TemplateDocuments = iffRecord;
                                }
                            }
                        }
                        else if (name == z0ZzZzvmk.z0tqj)
                        {
                            value.TemplateFileFormat = xmlReader.z0wdk();
                        }
                        else if (name == z0ZzZzvmk.z0arj)
                        {
                            value.TemplateFileSystemName = xmlReader.z0wdk();
                        }
                        else if (name == z0ZzZzvmk.z0crj)
                        {
                            value.TemplateSourceFormatString = xmlReader.z0wdk();
                        }
                        else if (name == z0ZzZzvmk.z0tbj)
                        {
                            value.Title = xmlReader.z0wdk();
                        }
                        else if (name == z0ZzZzvmk.z0zmj)
                        {
                            value.Version = xmlReader.z0wdk();
                        }
                        else
                        {
                            // Names not matched above go to the reader's fallback.
                            xmlReader.z0kdk(value, name);
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// 序列化颜色值列表到Xml存储器
        /// </summary>
        /// <param name="xmlWriter">Xml存储器</param>
        /// <param name="values">对象列表</param>
        internal static void z0kdk(
            z0ZzZzbmk xmlWriter,
            System.Collections.Generic.List<RenraNia.Drawing.XColorValue> values)
        {
            int length;
            int i;
            // An empty list writes nothing, not even an empty array. A null list throws at Count.
            if (values.Count > 0)
            {
                xmlWriter.z0jdk();
                length = values.Count;
                for (i = 0; i < length; i++)
                {
                    // Each colour is wrapped in its own object open and close, and the order of
                    // the list is kept.
                    xmlWriter.z0ldk();
                    z0qdk(xmlWriter, values[i]);
                    xmlWriter.z0adk();
                }
                xmlWriter.z0ddk();
            }
        }

        /// <summary>
        /// 反序列化 RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage 对象
        /// </summary>
        /// <param name="xmlReader">XML读取器</param>
        /// <param name="value">对象</param>
        internal static RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage z0qdk(z0ZzZznmk xmlReader, RenraNia.ShapeEditor.Dom.ShapeDocumentImagePage value)
        {
            // This loop covers the rectangle fields plus AutoSize, Elements and Image.
            while (xmlReader.z0cfk() && xmlReader.z0idk() != z0ZzZzfsk.EndObject)
            {
                if (xmlReader.z0idk() == z0ZzZzfsk.PropertyName)
                {
                    string name = (string)xmlReader.z0cdk();
                    if (xmlReader.z0cfk())
                    {
                        if (name == z0ZzZzvmk.z0krk)
                        {
                            value.AutoSize = xmlReader.z0edk();
                        }
                        else if (name == z0ZzZzvmk.z0zwj)
                        {
                            value.z0jdk(xmlReader.z0qdk());
                        }
                        else if (name == z0ZzZzvmk.z0xik)
                        {
                            value.z0ldk(xmlReader.z0qdk());
                        }
                        else if (name == z0ZzZzvmk.z0ynj)
                        {
                            // The nested style is read only when the value is an object.
                            if (xmlReader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                value.z0zfk(z0qdk(xmlReader, new RenraNia.Drawing.ContentStyle()));
                            }
                        }
                        else if (name == z0ZzZzvmk.z0agj)
                        {
                            value.StyleIndex = xmlReader.z0gdk();
                        }
                        else if (name == z0ZzZzvmk.z0aik)
                        {
                            value.z0zfk(xmlReader.z0qdk());
                        }
                        else if (name == z0ZzZzvmk.z0pok)
                        {
                            value.z0kdk(xmlReader.z0qdk());
                        }
                        else if (name == z0ZzZzvmk.z0ysk)
                        {
                            // Elements is replaced only when the value is an array. Any other
                            // token leaves the existing list.
                            if (xmlReader.z0idk() == z0ZzZzfsk.StartArray)
                            {
                                value.Elements = z0qdk(xmlReader, new RenraNia.ShapeEditor.Dom.ShapeElementList());
                            }
                        }
                        else if (name == z0ZzZzvmk.z0cgj)
                        {
                            ((RenraNia.ShapeEditor.Dom.ShapeElement)value).z0zfk(xmlReader.z0wdk());
                        }
                        else if (name == z0ZzZzvmk.z0rdk)
                        {
                            // Image is set only from an object token.
                            if (xmlReader.z0idk() == z0ZzZzfsk.StartObject)
                            {
                                value.Image = z0qdk(xmlReader, new RenraNia.Drawing.XImageValue());
                            }
                        }
                        else if (name == z0ZzZzvmk.z0xsk)
                        {
                            value.z0zfk(xmlReader.z0wdk());
                        }
                        else if (name == z0ZzZzvmk.z0nck)
                        {
                            value.z0kdk(xmlReader.z0edk());
                        }
                        else
                        {
                            xmlReader.z0kdk(value, name);
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Xml存储器写入链接数据对象内容
        /// </summary>
        /// <param name="xmlWriter">Xml存储器</param>
        /// <param name="info">链接数据对象</param>
        internal static void z0qdk(z0ZzZzbmk xmlWriter, RenraNia.Common.HyperlinkInfo info)
        {
            // All three hyperlink fields are always written. None is left out for being at its
            // default.
            xmlWriter.z0ldk(z0ZzZzvmk.z0ssj, info.Reference);
            xmlWriter.z0ldk(z0ZzZzvmk.z0tbj, info.Title);
            xmlWriter.z0ldk(z0ZzZzvmk.z0gaj, info.Target);
        }

        /// <summary>
        /// 反序列化值列表对象
        /// </summary>
        /// <param name="xmlReader">XML读取器</param>
        /// <param name="value">值列表对象</param>
        internal static List<RenraNia.Drawing.XColorValue> z0jdk(
            z0ZzZznmk xmlReader,
            List<RenraNia.Drawing.XColorValue> value)
        {
            // New colours are appended to the list passed in, which is never cleared first. Tokens
            // that are not objects are skipped until the array closes.
            while (xmlReader.z0cfk() && xmlReader.z0idk() != z0ZzZzfsk.EndArray)
            {
                if (xmlReader.z0idk() == z0ZzZzfsk.StartObject)
                {
                    value.Add(z0qdk(xmlReader, new RenraNia.Drawing.XColorValue()));
                }
            }
            return value;
        }

        /// <summary>
        /// Xml存储器写入字节数组列表对象
        /// </summary>
        /// <param name="xmlWriter">Xml存储器</param>
        /// <param name="values">字节数组列表</param>
        internal static void z0hdk(z0ZzZzbmk xmlWriter, List<byte[]> values)
        {
            // An empty list writes nothing, and a null list throws at Count. Each byte array is
            // handed to the writer as a single value.
            if (values.Count > 0)
            {
                xmlWriter.z0jdk();
                int count = values.Count;
                for (int i = 0; i < count; i++)
                {
                    xmlWriter.WriteValue(values[i]);
                }
                xmlWriter.z0ddk();
            }
        }

        /// <summary>
        /// 序列化 RenraNia.Writer.Data.KBEntry 对象到Xml存储器
        /// </summary>
        /// <param name="xmlWriter">Xml存储器</param>
        /// <param name="value">对象</param>
        internal static void z0qdk(z0ZzZzbmk xmlWriter,
            RenraNia.Writer.Data.KBEntry value)
        {
            // Zero is left out.
            if (value.z0adk() != 0)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0yyj, value.z0adk());
            }
            RenraNia.Writer.Data.ListItemCollection items = value.ListItems;
            // The list-item block is written only when the collection exists and holds at least
            // one item. The same rule applies to attributes below.
            bool hasListItems = items != null && items.z0isk() > 0;
            if (hasListItems)
            {
                // The property is opened, its content written, and then closed. These calls must
                // stay paired or the output nests wrongly.
                xmlWriter.z0kdk(z0ZzZzvmk.z0skj);
                z0qdk(xmlWriter, items);
                xmlWriter.z0fdk();
            }
            xmlWriter.z0ldk(z0ZzZzvmk.z0twj, value.ListItemsSource);
            xmlWriter.z0ldk(z0ZzZzvmk.z0ock, value.z0kdk());
            xmlWriter.z0ldk(z0ZzZzvmk.z0cgj, value.z0ddk());
            RenraNia.Writer.Dom.XAttributeList attrs = value.Attributes;
            if (attrs != null && attrs.z0isk() > 0)
            {
                xmlWriter.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(xmlWriter, attrs);
                xmlWriter.z0fdk();
            }
            xmlWriter.z0ldk(z0ZzZzvmk.z0vhj_jiejie20250110151206, value.z0edk());
            // BufferItems is written only when false, while CopyListItems is written only when
            // true. Each is left out at its opposite value.
            if (value.BufferItems == false)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0xek, value.BufferItems);
            }
            if (value.CopyListItems)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0bok, value.CopyListItems);
            }

            xmlWriter.z0ldk(z0ZzZzvmk.z0ztj, value.z0gdk());
            xmlWriter.z0ldk(z0ZzZzvmk.z0utj, value.EntryTemplateContent);

            if (value.RangeMask != 0)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0bdk, value.RangeMask);
            }
            xmlWriter.z0ldk(z0ZzZzvmk.z0hvj, value.SpellCode);
            xmlWriter.z0ldk(z0ZzZzvmk.z0eyk, value.SpellCode2);
            xmlWriter.z0ldk(z0ZzZzvmk.z0ydk, value.SpellCode3);
            // The value is converted through z0ZzZzvmk.z0qdk before writing, and is written only
            // when non-zero.
            if (value.z0jdk() != 0)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0dsj, z0ZzZzvmk.z0qdk(value.z0jdk()),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            // Only the null check is made here. An empty list also writes nothing.
            bool hasSubEntries = value.SubEntries != null;   //子词条
            if (hasSubEntries)
            {
                RenraNia.Writer.Data.KBEntryList subEntries = value.SubEntries;
                int count = subEntries.Count;
                if (count > 0)
                {
                    // This writes the property, then an array, then one object per sub-entry, and
                    // closes them in reverse order.
                    xmlWriter.z0kdk(z0ZzZzvmk.z0kuk);
                    xmlWriter.z0jdk();
                    for (int i = 0; i < count; i++)
                    {
                        xmlWriter.z0ldk();
                        // Sub-entries are written by calling this method again, so the depth of
                        // nesting sets the stack depth. A sub-entry that contains its own ancestor
                        // would recurse until the stack overflows.
                        z0qdk(xmlWriter, subEntries[i]);
                        xmlWriter.z0adk();
                    }
                    xmlWriter.z0ddk();
                    xmlWriter.z0fdk();
                }
            }
            xmlWriter.z0ldk(z0ZzZzvmk.z0xsk, value.z0wdk());
            xmlWriter.z0ldk(z0ZzZzvmk.z0nkj, value.Text2);
            xmlWriter.z0ldk(z0ZzZzvmk.z0uoj, value.z0sdk());
            // Visible is written only when false.
            if (value.Visible == false)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0nck, value.Visible);
            }
            xmlWriter.z0ldk(z0ZzZzvmk.z0frk, value.OwnerID);
            // The value is converted the same way as above, and is written only when non-zero.
            if (value.z0qdk() != 0)
            {
                xmlWriter.z0ldk(z0ZzZzvmk.z0ppj_jiejie20250110151206, z0ZzZzvmk.z0qdk(value.z0qdk()),
                    z0ZzZzvij.z0ylj.z0kdk);
            }
            xmlWriter.z0ldk(z0ZzZzvmk.z0kek, value.ParentID);
        }
    }
}
