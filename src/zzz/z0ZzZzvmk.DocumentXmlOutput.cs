/*
 * Writes a text document, and several of its parts, to XML, and reads some of those parts back.
 * The public entry wraps the whole output in one element, prepares the document, wraps the
 * XmlWriter in a z0ZzZzzmk and hands off to the storage overload. Every reader takes a z0ZzZzxmk
 * whose z0jdk() returns an XmlReader sitting on the element's start tag. Each reader matches
 * attribute and element names by reference against static name fields. Writers emit attributes
 * through the two-argument z0ldk/z0kdk calls and open nested sections with one-argument calls that
 * are closed by z0gdk or z0hdk. Small enum values become text through bounded lookup tables.
 */
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System.Xml;
using RenraNia.Common;
using RenraNia.Writer.Data;
using RenraNia.Printing;
using RenraNia.Data;
using RenraNia.TableML;
using RenraNia.Writer.Dom.Undo;
using RenraNia.DrawingML;
using System.Web;
using RenraNia.ShapeEditor.Dom;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// 输出XML文件
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="document"></param>
        public static void z0qdk( XmlWriter writer, XTextDocument document)
        {
            // The outer element is opened first. Its matching WriteEndElement comes after the
            // finally block, so it is written only when the try block finishes without throwing.
            writer.WriteStartElement( z0sck );
            try
            {
                // Runs z0ZzZzcmk.z0zfk on the document before any storage writer exists, so it
                // takes effect ahead of all element output.
                z0ZzZzcmk.z0zfk( document );
                // All writing overloads in this class take this z0ZzZzzmk wrapper, built from the
                // caller's XmlWriter and z0ZzZzhzg.z0wsk, rather than the raw XmlWriter.
                z0ZzZzzmk storageWriter = new z0ZzZzzmk( writer, z0ZzZzhzg.z0wsk );
                z0qdk( storageWriter, document );
            }
            finally
            {
                // Runs even when writing throws. Clearing this static field keeps one output's
                // state from carrying into the next call.
                RenraNia.Writer.Dom.XTextImageElement.z0isk = null;
                // The collection from z0rdk() is emptied and then detached with z0jdk(null), so a
                // second call finds null and skips this block.
                if (document.z0rdk() != null)
                {
                    document.z0rdk().Clear();
                    document.z0jdk(null);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Integers 0 to 2 index straight into z0ook, so 1 returns z0ook[1]. Negative values, or 3
        /// and above, go to z0ZzZzkbj.z0hdk with the raw number. The upper bound must never exceed
        /// the array's length.
        /// </summary>
        internal static string z0qdk( RenraNia.Writer.DCBooleanValue value )
        {
            if( (int)value >= 0 && (int)value < 3 )
            {
                return z0ook[ (int)value ] ;
            }
            return z0ZzZzkbj.z0hdk( (int)value ) ;
        }

        /// <summary>
        /// Same pattern as above: values 0 to 6 index z0hsj, and 7 or any negative value falls back
        /// to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk( RenraNia.TemperatureChart.DCTimeUnit value )
        {
            if( (int)value >= 0 && (int)value < 7 )
            {
                return z0hsj[ (int)value ] ;
            }
            return z0ZzZzkbj.z0hdk( (int)value ) ;
        }

        /// <summary>
        /// Values 0 to 5 index z0wbk, and any other value falls back to z0ZzZzkbj.z0hdk.
        /// </summary>
        internal static string z0qdk( RenraNia.Writer.Dom.DCAutoFixTextMode value )
        {
            if( (int)value >= 0 && (int)value < 6 )
            {
                return z0wbk[ (int)value ] ;
            }
            return z0ZzZzkbj.z0hdk( (int)value ) ;
        }

        /// <summary>
        /// Values 0 to 8 index z0udk. For example, 9 is outside the table and is returned through
        /// z0ZzZzkbj.z0hdk instead.
        /// </summary>
        internal static string z0qdk(RenraNia.TemperatureChart.TitleLineValueType value)
        {
            if ((int)value >= 0 && (int)value < 9)
            {
                return z0udk[(int)value];
            }
            return z0ZzZzkbj.z0hdk((int)value);
        }

        /// <summary>
        /// (内部函数,谨慎调用)加载XML数据
        /// </summary>
        /// <param name="source"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        internal static RenraNia.Writer.Dom.PropertyExpressionInfo z0qdk( z0ZzZzxmk source , RenraNia.Writer.Dom.PropertyExpressionInfo info)
        {
            // Only attributes are read here. Each one is visited in turn, and names not listed
            // below are ignored.
            System.Xml.XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute() == true)
            {
                string name = reader.LocalName;
                // The match is by reference, not by text. A name hits only when the reader returns
                // the very same string instance as the field, so an equal but separate string is
                // ignored.
                if (object.ReferenceEquals(name, z0vbk))
                {
                    // Expression and Name pass through the string overload of source.z0zfk before
                    // they are stored.
                    info.Expression = source.z0zfk(reader.Value);
                }
                else if (object.ReferenceEquals(name, z0ock))
                {
                    info.Name = source.z0zfk(reader.Value);
                }
                else if (object.ReferenceEquals(name, z0iek))
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" and throws
                    // FormatException for anything else, so a malformed value aborts the load.
                    info.AllowChainReaction 
                        = XmlConvert.ToBoolean(reader.Value);
                }
            }// while (reader.MoveToNextAttribute() == true)
            // Child content is never read. The element is skipped whole, and info comes back with
            // only its attribute-driven properties set.
            reader.Skip();
            return info;
        }

        /// <summary>
        /// (内部函数)加载XML数据
        /// </summary>
        /// <param name="source"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        internal static RenraNia.TemperatureChart.TickInfoList z0qdk( z0ZzZzxmk source , RenraNia.TemperatureChart.TickInfoList list)
        {
            System.Xml.XmlReader reader = source.z0jdk();
            // Consumes the list's start tag, so the element is expected to have content. The
            // column reader checks IsEmptyElement before calling the attribute-list version of
            // this pattern.
            reader.ReadStartElement();
            reader.MoveToContent();
            // The loop stops at the list's own end tag or at the end of input. MoveToContent steps
            // over whitespace and comments between children.
            while( reader.NodeType != System.Xml.XmlNodeType.None && reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                if( reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // A child named z0hsk becomes a new TickInfo, read by its own overload and
                    // appended. Any other element goes to source.z0zfk with the list, which must
                    // consume that element; otherwise the loop would keep seeing the same node.
                    if( object.ReferenceEquals( reader.LocalName , z0hsk ))
                    {
                        list.Add( z0qdk( source , new RenraNia.TemperatureChart.TickInfo()));
                    }
                    else
                    {
                        source.z0zfk( list , reader.LocalName );
                    }
                }
                reader.MoveToContent();
            }
            reader.ReadEndElement();
            return list;
        }

        /// <summary>
        /// (内部函数)加载XML数据
        /// </summary>
        /// <param name="source"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        internal static RenraNia.TemperatureChart.DCTimeLineLabelList z0qdk( z0ZzZzxmk source, RenraNia.TemperatureChart.DCTimeLineLabelList list )
        {
            // Same shape as the tick reader. Labels also use z0hsk as their item element name, and
            // unknown elements are passed to source.z0zfk.
            System.Xml.XmlReader reader = source.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            while( reader.NodeType != System.Xml.XmlNodeType.None && reader.NodeType != System.Xml.XmlNodeType.EndElement )
            {
                if( reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if( object.ReferenceEquals( reader.LocalName , z0hsk ))
                    {
                        list.Add( z0qdk( source , new RenraNia.TemperatureChart.DCTimeLineLabel() ));
                    }
                    else
                    {
                        source.z0zfk( list , reader.LocalName );
                    }
                }
                reader.MoveToContent() ;
            }// while( reader.NodeType != System.Xml.XmlNodeType.None && reader.NodeType != System.Xml.XmlNodeType.EndElement )
            reader.ReadEndElement() ;
            return list ;
        }

        /// <summary>
        /// (内部函数)保存XML数据
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="data"></param>
        internal static void z0qdk( z0ZzZzzmk writer, RenraNia.TemperatureChart.DocumentData data )
        {
            // The z0ock attribute always receives data.z0ldk(), before any child element.
            writer.z0ldk( z0ock, data.z0ldk());

            if (data.z0zfk() != null)
            {
                RenraNia.TemperatureChart.ValuePointList points = data.z0zfk();
                int count = points.Count;
                // The z0ygj section is written only when the point list is non-null and holds at
                // least one point. Each point is wrapped in its own z0uoj element, so three points
                // give three z0uoj children.
                bool should_output_separator = count > 0;
                if( should_output_separator)
                {
                    writer.z0kdk( z0ygj );
                    for (int iCount = 0; iCount < count; iCount++)
                    {
                        writer.z0kdk(z0uoj);
                        z0ZzZzvmk.z0qdk(writer, points[iCount]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
        }

        /// <summary>
        /// (内部函数,谨慎调用)加载XML数据
        /// </summary>
        /// <param name="source"></param>
        /// <param name="line"></param>
        /// <returns></returns>
        internal static RenraNia.ShapeEditor.Dom.ShapeLineElement z0qdk( z0ZzZzxmk source, RenraNia.ShapeEditor.Dom.ShapeLineElement line )
        {
            // Reads the same z0cgj, z0agj and z0nck names the column reader uses, but sends them
            // to the line's own setters.
            System.Xml.XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute() == true)
            {
                string name = reader.LocalName;
                if (object.ReferenceEquals(name, z0cgj))
                {
                    line.z0zfk( source.z0zfk(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0agj))
                {
                    // StyleIndex is parsed with z0ZzZzcmk.z0jdk. The four numeric attributes that
                    // follow are parsed with z0ZzZzcmk.z0ldk and each goes to a different setter.
                    line.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (object.ReferenceEquals(name, z0nck))
                {
                    line.z0kdk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (object.ReferenceEquals(name, z0sbk))
                {
                    line.z0kdk( z0ZzZzcmk.z0ldk( reader.Value));
                }
                else if (object.ReferenceEquals(name, z0myj))
                {
                    line.z0jdk( z0ZzZzcmk.z0ldk( reader.Value));
                }
                else if (object.ReferenceEquals(name, z0obj))
                {
                    line.z0ldk( z0ZzZzcmk.z0ldk( reader.Value));
                }
                else if (object.ReferenceEquals(name, z0mbj))
                {
                    line.z0zfk( z0ZzZzcmk.z0ldk( reader.Value));
                }
            }// while (reader.MoveToNextAttribute() == true)
            // The attribute loop leaves the reader on the last attribute. Moving back to the
            // element is needed before IsEmptyElement means anything.
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
            }
            else
            {
                reader.ReadStartElement();  
                reader.MoveToContent();
                while( reader.NodeType != System.Xml.XmlNodeType.None && reader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    if( reader.NodeType == System.Xml.XmlNodeType.Element )
                    {
                        if( object.ReferenceEquals( reader.LocalName , z0ynj ))
                        {
                            // An empty z0ynj element with no attributes carries nothing and is
                            // skipped, which leaves the line's style unchanged.
                            if (reader.IsEmptyElement && reader.AttributeCount == 0)
                            {
                                reader.Skip();
                            }
                            else
                            {
                                // Exactly one ContentStyle is read, and then the loop exits. The
                                // style element therefore has to be the last child, because
                                // ReadEndElement next expects the line's end tag.
                                line.z0zfk(z0qdk(source, new RenraNia.Drawing.ContentStyle()));
                                break;
                            }
                        }
                        else
                        {
                            // Any other child element is skipped whole, including its subtree.
                            reader.Skip();
                        }
                    }
                    reader.MoveToContent() ;
                }// while( reader.NodeType != System.Xml.XmlNodeType.None && reader.NodeType != System.Xml.XmlNodeType.EndElement)
                reader.ReadEndElement() ;
            }
            return line ;
        }

        /// <summary>
        /// (内部函数,谨慎调用)加载XML数据
        /// </summary>
        /// <param name="source"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        internal static RenraNia.Writer.Dom.XTextTableColumnElement z0qdk( z0ZzZzxmk source, RenraNia.Writer.Dom.XTextTableColumnElement column )
        {
            // Attributes are read first: z0cgj gives ID, z0agj gives StyleIndex, z0nck gives
            // Visible and z0pok gives Width.
            System.Xml.XmlReader reader = source.z0jdk();
            while (reader.MoveToNextAttribute() == true)
            {
                string name = reader.LocalName;
                if (object.ReferenceEquals(name, z0cgj))
                {
                    column.ID = source.z0zfk(reader.Value);
                }
                else if (object.ReferenceEquals(name, z0agj))
                {
                    column.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (object.ReferenceEquals(name, z0nck))
                {
                    column.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (object.ReferenceEquals(name, z0pok))
                {
                    column.Width = z0ZzZzcmk.z0ldk(reader.Value);
                }
            }// while (reader.MoveToNextAttribute() == true)
            reader.MoveToElement();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            bool hasElement = false;
            // An empty column element has only attributes, so it is skipped and returned at once.
            if (reader.IsEmptyElement == true)
            {
                reader.Skip();
                return column;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.None && nodeType != System.Xml.XmlNodeType.EndElement)
            {
                hasElement = nodeType == System.Xml.XmlNodeType.Element;
                if (hasElement)
                {
                    string elementName = reader.LocalName;
                    if (object.ReferenceEquals(elementName, z0uuk))
                    {
                        // An empty attribute-list element is skipped and Attributes is left as it
                        // was. A non-empty one replaces Attributes with a freshly read list, which
                        // meets the start-tag precondition of that reader.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            column.Attributes = z0qdk(source, new global::RenraNia.Writer.Dom.XAttributeList() );
                        }
                    }
                    else if (object.ReferenceEquals(elementName, z0luj))
                    {
                        // The binding element is skipped only when it is empty and has no
                        // attributes. An empty element that does have attributes is still parsed.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            column.ValueBinding = z0qdk(source, new RenraNia.Writer.Data.XDataBinding());
                        }
                    }
                    else
                    {
                        // Unrecognised children are handed to source.z0zfk along with the column.
                        source.z0zfk( column , elementName );
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }// while( nodeType != System.Xml.XmlNodeType.None && nodeType != System.Xml.XmlNodeType.EndElement )
            reader.ReadEndElement();
            return column;
        }

        /// <summary>
        /// (internal)将InputFieldSettings对象的内容写入到XML文件中.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="settings"></param>
        internal static void z0qdk( z0ZzZzzmk writer, RenraNia.Writer.Dom.InputFieldSettings settings)
        {
            // The edit style is written only when it is non-zero, as text produced by the
            // InputFieldEditStyle overload. A reader of this output must treat a missing attribute
            // as 0.
            if (settings.z0ddk() != 0)
            {
                writer.z0ldk(z0enj, z0qdk((RenraNia.Writer.Dom.InputFieldEditStyle)settings.z0ddk()));
            }
            writer.z0ldk(z0abk_jiejie20250110151206, settings.ListValueFormatString);
            // Despite the variable's name, this decides whether MultiSelect is written, and it is
            // written only when true. The flags after it follow the same rule: each appears only
            // when true.
            bool saveWidth = settings.MultiSelect;
            if (saveWidth == true)
            {
                writer.z0kdk(z0wyj, settings.MultiSelect);
            }
            writer.z0ldk(z0sak, settings.ListValueSeparatorChar);
            if( settings.DynamicListItems)
                writer.z0kdk(z0hik, settings.DynamicListItems);
            if( settings.GetValueOrderByTime)
                writer.z0kdk(z0euj, settings.GetValueOrderByTime);
            if( settings.MultiColumn == true)
                writer.z0kdk(z0yrk, settings.MultiColumn);
            if (settings.RepulsionForGroup != false)
                writer.z0kdk(z0rmj, settings.RepulsionForGroup);

            // ListSource is nested in a z0nrj section, opened by the one-argument z0ldk and closed
            // by z0hdk rather than z0gdk.
            if (settings.ListSource != null)
            {
                writer.z0ldk(z0nrj);
                z0ZzZzvmk.z0qdk(writer, settings.ListSource);
                writer.z0hdk();
            }

            // Items go inside z0skj, and each one is wrapped in z0hsk, the same item name the list
            // readers here look for. A null or empty list writes no section.
            if (settings.ListItems != null)
            {

                global::RenraNia.Writer.Dom.InputFieldListItemList items = settings.ListItems;
                int count = items.Count;
                if (count > 0)
                {
                    writer.z0kdk(z0skj);
                    for (int iCount = 0; iCount < count; iCount++)
                    {
                        writer.z0kdk(z0hsk);
                        z0ZzZzvmk.z0qdk(writer, items[iCount]);
                        writer.z0gdk();
                    }// foreach (InputFieldListItem item in items)
                    writer.z0gdk();
                }
            }
        }

        internal static void z0qdk( z0ZzZzzmk writer, RenraNia.Writer.Dom.InputFieldListItem item )
        {
            // Tag, Text and Value are each passed to z0ldk in that order.
            writer.z0ldk(z0ujj, item.Tag);
            writer.z0ldk(z0xsk, item.Text);
            writer.z0ldk(z0uoj, item.Value);
        }

        /// <summary>
        /// (内部函数)加载XML数据
        /// </summary>
        /// <param name="source"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        internal static RenraNia.Writer.Dom.XAttributeList z0qdk( z0ZzZzxmk source, RenraNia.Writer.Dom.XAttributeList list )
        {
            // Consumes the start tag, so the caller must ensure the element has content, as the
            // column reader does. Items use z0hsk, and other elements go to source.z0zfk.
            System.Xml.XmlReader reader = source.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            while( reader.NodeType != System.Xml.XmlNodeType.None && reader.NodeType != System.Xml.XmlNodeType.EndElement )
            {
                if( reader.NodeType == System.Xml.XmlNodeType.Element)
                {
                    if( object.ReferenceEquals( reader.LocalName , z0hsk ))
                    {
                        list.Add( z0qdk( source , new RenraNia.Writer.Dom.XAttribute() ));
                    }
                    else
                    {
                        source.z0zfk( list , reader.LocalName );
                    }
                }// if( reader.NodeType == System.Xml.XmlNodeType.Element)
                reader.MoveToContent() ;
            }// while( reader.NodeType != System.Xml.XmlNodeType.None && reader.NodeType != System.Xml.XmlNodeType.EndElement )
            reader.ReadEndElement() ;
            return list ;
        }

        internal static void z0qdk( z0ZzZzzmk writer, RenraNia.Writer.Data.KBEntry item)
        {
            // Some fields are written unconditionally, and others only when they differ from their
            // usual value. BufferItems appears only when false, CopyListItems only when true,
            // Visible only when false, and z0adk, RangeMask and the two enums only when non-zero.
            writer.z0ldk(z0cgj, item.z0ddk());
            writer.z0ldk(z0vhj_jiejie20250110151206, item.z0edk());
            if( item.BufferItems == false)
                writer.z0kdk( z0xek , item.BufferItems );
            if( item.CopyListItems == true)
                writer.z0kdk( z0bok , item.CopyListItems);
            writer.z0ldk(z0ztj, item.z0gdk());
            writer.z0ldk(z0utj, item.EntryTemplateContent);
            if (item.z0adk() != 0)
                writer.z0ldk(z0yyj, item.z0adk());
            writer.z0ldk(z0twj, item.ListItemsSource);
            writer.z0ldk(z0ock, item.z0kdk());
            writer.z0ldk(z0frk, item.OwnerID);
            // A non-zero z0qdk() value is turned into text by one of this class's enum overloads
            // before writing.
            if( item.z0qdk() != 0)
                writer.z0ldk(z0ppj_jiejie20250110151206, z0qdk(item.z0qdk()));
            writer.z0ldk(z0kek, item.ParentID);
            if( item.RangeMask != 0)
                writer.z0ldk( z0bdk , item.RangeMask );
            writer.z0ldk(z0hvj, item.SpellCode);
            writer.z0ldk(z0eyk, item.SpellCode2);
            writer.z0ldk(z0ydk, item.SpellCode3);
            if (item.z0jdk() != 0)
            {
                writer.z0ldk(z0dsj, z0qdk(item.z0jdk()));
            }
            writer.z0ldk(z0xsk, item.z0wdk());
            writer.z0ldk(z0nkj, item.Text2);
            writer.z0ldk(z0uoj, item.z0sdk());
            if (item.Visible != true)
                writer.z0kdk(z0nck, item.Visible);

            RenraNia.Writer.Dom.XAttributeList attributes = item.Attributes;
            // Attributes are written under z0uuk, the same name the column reader treats as an
            // attribute list. They are written only when the list is non-null and its z0isk()
            // count is positive.
            if( attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0ZzZzvmk.z0qdk(writer, attributes);
                writer.z0gdk();
            }
            RenraNia.Writer.Data.ListItemCollection listItems = item.ListItems;
            // List items go under z0skj only when present and counted as non-empty.
            if( listItems != null && listItems.z0isk() > 0)
            {
                writer.z0kdk(z0skj);
                z0ZzZzvmk.z0qdk(writer, listItems);
                writer.z0gdk();
            }
            // Sub-entries are written recursively with this same method, each wrapped in z0bik
            // inside a z0kuk section. The nesting depth of the output matches the depth of the
            // entry tree.
            if (item.SubEntries != null)
            {
                global::RenraNia.Writer.Data.KBEntryList items = item.SubEntries;
                int count = items.Count;
                if (count > 0)
                {
                    writer.z0kdk(z0kuk);
                    for (int iCount = 0; iCount < count; iCount++)
                    {
                        writer.z0kdk(z0bik);
                        z0ZzZzvmk.z0qdk(writer, items[iCount]);
                        writer.z0gdk();
                    }
                    writer.z0gdk();
                }
            }
        }

        internal static void z0qdk( z0ZzZzzmk writer, RenraNia.Data.ValueFormater formater)
        {
            // Format and NoneText are always passed to z0ldk. The style attribute between them is
            // written only when Style is non-zero.
            writer.z0ldk(z0dej, formater.Format);
            if (formater.Style != 0)
            {
                // The style is converted to text through the ValueFormatStyle overload and stored
                // under z0dsj, the same attribute name the KBEntry writer uses for its z0jdk()
                // value.
                writer.z0ldk(z0dsj, z0qdk((RenraNia.Data.ValueFormatStyle)formater.z0kdk()));
            }
            writer.z0ldk(z0ymk, formater.NoneText);
        }
    }
}
