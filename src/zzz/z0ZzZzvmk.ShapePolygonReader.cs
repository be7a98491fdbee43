/*
 * Converts document-model objects to and from XML. Reader overloads of z0qdk take the XmlReader
 * that a z0ZzZzxmk exposes, fill the object they are given from the element's attributes and
 * chosen child elements, and return that same object. Writer overloads send values through a
 * z0ZzZzzmk and often leave out values equal to a fixed default. Readers and writers share name
 * fields such as z0cgj, z0agj, z0xsk and z0ynj. Element readers call other overloads for nested
 * data, so each must leave the XmlReader past the element it started on for the caller's loop to
 * go on.
 */
#pragma warning disable
using System;
using System.Xml;
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// 读取数据反馈信息从XML中
        /// </summary>
        internal static RenraNia.Writer.Data.DataFeedbackInfo z0qdk( z0ZzZzxmk reader , RenraNia.Writer.Data.DataFeedbackInfo info )
        {
            // The reader is expected to sit on the element's start tag, so MoveToNextAttribute
            // walks that element's attributes and nothing else.
            System.Xml.XmlReader xmlReader = reader.z0jdk( ) ;
            while( xmlReader.MoveToNextAttribute( ) )
            {
                string name = xmlReader.LocalName ;
                // Names are compared by reference, not by value: a branch is taken only when
                // LocalName is the very same string instance held in the field, and any attribute
                // that matches no field is ignored.
                if( object.ReferenceEquals( name , z0jbk ) )
                {
                    info.FieldName = reader.z0zfk( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0mvk ) )
                {
                    // This value is passed through reader.z0zfk like the others, but it is set
                    // through a method call instead of a property.
                    info.z0zfk( reader.z0zfk( xmlReader.Value ) );
                }
                else if( object.ReferenceEquals( name , z0upk ) )
                {
                    info.KeyFeildDataSourcePath = reader.z0zfk( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0gvj ) )
                {
                    info.KeyFieldName = reader.z0zfk( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0pnj ) )
                {
                    info.KeyFieldValue = reader.z0zfk( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0kik ) )
                {
                    info.TableName = reader.z0zfk( xmlReader.Value ) ;
                }
            }
            // Only attributes are read here. Skip moves the reader on so that the caller's loop
            // continues after this element, leaving any child content unread.
            xmlReader.Skip( ) ;
            return info;
        }

        /// <summary>
        /// 保存用户历史记录
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk writer , RenraNia.Writer.Security.UserHistoryInfoList list )
        {
            // An empty list writes nothing. Otherwise each entry is wrapped between
            // writer.z0kdk(z0hsk) and writer.z0gdk(), using the same z0hsk name that the list-item
            // reader below checks for.
            if( list.Count <= 0 )
            {
                return ;
            }
            // The count is taken once, so the list must not change while the entries are being
            // written.
            int count = list.Count ;
            for( int index = 0 ; index < count ; index ++ )
            {
                writer.z0kdk( z0hsk );
                z0qdk( writer , list[ index ] );
                writer.z0gdk( ) ;
            }
        }

        /// <summary>
        /// 读取下拉框列表信息从XML中
        /// </summary>
        internal static RenraNia.Writer.Data.ListItemCollection z0qdk( z0ZzZzxmk reader , RenraNia.Writer.Data.ListItemCollection items )
        {
            System.Xml.XmlReader xmlReader = reader.z0jdk( ) ;
            // This consumes the collection's start tag, so the loop below sees only its children.
            xmlReader.ReadStartElement( ) ;
            xmlReader.MoveToContent( ) ;
            System.Xml.XmlNodeType nodeType = xmlReader.NodeType ;
            // The loop stops at the collection's end tag, or at end of input when the reader
            // reports None.
            while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
            {
                if( nodeType == System.Xml.XmlNodeType.Element )
                {
                    if( object.ReferenceEquals( xmlReader.LocalName , z0hsk ) )
                    {
                        // The nested overload reads one z0hsk element into a new ListItem and has
                        // to move the reader past it.
                        items.Add( z0qdk( reader , new RenraNia.Writer.Data.ListItem( ) ) );
                    }
                    else
                    {
                        // Child elements with any other name are passed, together with the
                        // collection, to reader.z0zfk.
                        reader.z0zfk( items , xmlReader.LocalName ) ;
                    }
                }
                xmlReader.MoveToContent( ) ;
                nodeType = xmlReader.NodeType ;
            }
            // This consumes the collection's end tag and leaves the reader on the node that
            // follows.
            xmlReader.ReadEndElement( ) ;
            return items ;
        }

        /// <summary>
        /// 保存连线标签图形到XML中
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk writer , RenraNia.ShapeEditor.Dom.ShapeWireLabelElement element )
        {
            // The id is written through the ShapeElement cast. The polygon reader below reads
            // z0cgj back through the same cast.
            writer.z0ldk( z0cgj , ( ( RenraNia.ShapeEditor.Dom.ShapeElement )( element ) ).z0zfk( ) ) ;
            // Booleans are written only when true, so a missing value means false. For example,
            // LabelAtUp false produces no output for z0amj.
            if( element.LabelAtLeft )
            {
                writer.z0kdk( z0ldj , element.LabelAtLeft );
            }
            if( element.LabelAtUp )
            {
                writer.z0kdk( z0amj , element.LabelAtUp );
            }
            // A StyleIndex of -1 is left out. When the attribute is missing, the reader side never
            // assigns StyleIndex, so the object keeps whatever value it was constructed with.
            if( element.StyleIndex != - 1 )
            {
                writer.z0ldk( z0agj , element.StyleIndex ) ;
            }
            // Text is always passed, with no default check.
            writer.z0ldk( z0xsk , element.Text ) ;
            // The test is inverted here: the z0nck value is written only when z0ddk() returns
            // false.
            if( !element.z0ddk( ) )
            {
                writer.z0kdk( z0nck , element.z0ddk( ) );
            }
            // Holding the element as a ShapeLineElement makes the four calls below resolve against
            // that type.
            RenraNia.ShapeEditor.Dom.ShapeLineElement line = element ;
            // Each of these four values is written only when it is nonzero. For example, a value
            // of 0 leaves out z0sbk and a value of 5 writes it.
            if( line.z0hdk( ) != 0 )
            {
                writer.z0ldk( z0sbk , line.z0hdk( ) ) ;
            }
            if( line.z0kdk( ) != 0 )
            {
                writer.z0ldk( z0myj , line.z0kdk( ) ) ;
            }
            if( line.z0zfk( ) != 0 )
            {
                writer.z0ldk( z0obj , line.z0zfk( ) ) ;
            }
            if( line.z0ldk( ) != 0 )
            {
                writer.z0ldk( z0mbj , line.z0ldk( ) ) ;
            }
            // The nested z0ynj block is written between writer.z0ldk(z0ynj) and writer.z0hdk()
            // only when z0fdk() returns something. It comes after all the single values above, and
            // the polygon reader reads z0ynj back as a child element.
            if( element.z0fdk( ) != null )
            {
                writer.z0ldk( z0ynj );
                z0qdk( writer , element.z0fdk( ) );
                writer.z0hdk( ) ;
            }
        }

        /// <summary>
        /// 保存文档页面设置到XML中
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk writer , RenraNia.TemperatureChart.DocumentPageSettings settings )
        {
            // Every setting is compared with a fixed value and written only when it differs.
            // Booleans are written when true, margins when not 100, PaperHeight when not 1169 and
            // PaperWidth when not 827. For example, LeftMargin 80 is written and LeftMargin 100 is
            // not.
            if( settings.AutoFitPageSize )
            {
                writer.z0kdk( z0cmj , settings.AutoFitPageSize );
            }
            if( settings.BottomMargin != 100 )
            {
                writer.z0ldk( z0dbj , settings.BottomMargin ) ;
            }
            if( settings.Landscape )
            {
                writer.z0kdk( z0pyk , settings.Landscape ) ;
            }
            if( settings.LeftMargin != 100 )
            {
                writer.z0ldk( z0hlj , settings.LeftMargin ) ;
            }
            if( settings.PaperHeight != 1169 )
            {
                writer.z0ldk( z0mjj , settings.PaperHeight );
            }
            // PaperSizeName is the one setting passed on without a default check.
            writer.z0ldk( z0etk , settings.PaperSizeName ) ;
            if( settings.PaperWidth != 827 )
            {
                writer.z0ldk( z0pdj , settings.PaperWidth );
            }
            if( settings.RightMargin != 100 )
            {
                writer.z0ldk( z0kak , settings.RightMargin ) ;
            }
            if( settings.TopMargin != 100 )
            {
                writer.z0ldk( z0gik , settings.TopMargin );
            }
        }

        /// <summary>
        /// 读取多边形图像从XML中
        /// </summary>
        internal static RenraNia.ShapeEditor.Dom.ShapePolygonElement z0qdk( z0ZzZzxmk reader , RenraNia.ShapeEditor.Dom.ShapePolygonElement element )
        {
            // The attribute loop works like the one in the feedback reader. Values are converted
            // with z0ZzZzcmk.z0ldk, z0ZzZzcmk.z0jdk or XmlConvert, depending on the attribute.
            System.Xml.XmlReader xmlReader = reader.z0jdk( ) ;
            while( xmlReader.MoveToNextAttribute( ) )
            {
                string name = xmlReader.LocalName ;
                if( object.ReferenceEquals( name , z0cgj ) )
                {
                    ( ( RenraNia.ShapeEditor.Dom.ShapeElement )( element ) ).z0zfk( reader.z0zfk( xmlReader.Value ) ) ;
                }
                else if( object.ReferenceEquals( name , z0zwj ) )
                {
                    // z0zwj, z0xik and z0pok all go through z0ZzZzcmk.z0ldk, while StyleIndex
                    // below uses z0ZzZzcmk.z0jdk.
                    element.z0jdk( z0ZzZzcmk.z0ldk( xmlReader.Value ) );
                }
                else if( object.ReferenceEquals( name , z0xik ) )
                {
                    element.z0ldk( z0ZzZzcmk.z0ldk( xmlReader.Value ) );
                }
                else if( object.ReferenceEquals( name , z0ftj ) )
                {
                    element.PointsString = reader.z0zfk( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0mwj ) )
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", and throws
                    // FormatException for anything else, which stops the whole read.
                    element.Resizeable = System.Xml.XmlConvert.ToBoolean( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0agj ) )
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0xsk ) )
                {
                    ( ( RenraNia.ShapeEditor.Dom.ShapeRectangleElement )( element ) ).z0zfk( reader.z0zfk( xmlReader.Value ) ) ;
                }
                else if( object.ReferenceEquals( name , z0aik ) )
                {
                    ( ( RenraNia.ShapeEditor.Dom.ShapeRectangleElement )( element ) ).z0zfk( z0ZzZzcmk.z0ldk( xmlReader.Value ) ) ;
                }
                else if( object.ReferenceEquals( name , z0nck ) )
                {
                    ( ( RenraNia.ShapeEditor.Dom.ShapeElement )( element ) ).z0kdk( System.Xml.XmlConvert.ToBoolean( xmlReader.Value ) );
                }
                else if( object.ReferenceEquals( name , z0pok ) )
                {
                    element.z0kdk( z0ZzZzcmk.z0ldk( xmlReader.Value ) );
                }
            }
            // After the attribute loop the reader sits on the last attribute. MoveToElement
            // returns it to the element node, and IsEmptyElement is only meaningful there.
            xmlReader.MoveToElement( ) ;
            if( xmlReader.IsEmptyElement )
            {
                // A self-closing polygon has no end tag, so Skip consumes it and ReadEndElement
                // must not be called.
                xmlReader.Skip( );
                return element ;
            }
            // From here on the element has content, and ReadStartElement enters it.
            xmlReader.ReadStartElement( ) ;
            xmlReader.MoveToContent( ) ;
            System.Xml.XmlNodeType nodeType = xmlReader.NodeType ;
            while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
            {
                // Only a child element named z0ynj is acted on.
                if( nodeType == System.Xml.XmlNodeType.Element && object.ReferenceEquals( xmlReader.LocalName , z0ynj ) )
                {
                    // An empty z0ynj with no attributes carries no style and is skipped. An empty
                    // one that has attributes is still handed to the ContentStyle reader.
                    if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
                    {
                        xmlReader.Skip( );
                    }
                    else
                    {
                        ( ( RenraNia.ShapeEditor.Dom.ShapeElement )( element ) ).z0zfk( z0qdk( reader , new RenraNia.Drawing.ContentStyle( ) ) );
                        // The loop ends after the first style is read. ReadEndElement below then
                        // expects the polygon's closing tag.
                        break;
                    }
                }
                xmlReader.MoveToContent( ) ;
                nodeType = xmlReader.NodeType ;
            }
            // This consumes the polygon's end tag and leaves the reader after the element for the
            // caller.
            xmlReader.ReadEndElement( ) ;
            return element;
        }

        /// <summary>
        /// 将枚举值转换为字符串形式
        /// </summary>
        internal static string z0qdk( RenraNia.Writer.Data.EntryOwnerLevel value )
        {
            // Values 0 to 2 are looked up in z0gmj, and anything else goes to z0ZzZzkbj.z0hdk. For
            // example, 2 returns z0gmj[2], while -1 or 3 take the fallback.
            int index = ( int )value ;
            if( index >= 0 && index < 3 )
            {
                return z0gmj[ index ];
            }
            return z0ZzZzkbj.z0hdk( index ) ;
        }

        /// <summary>
        /// 将自定义颜色列表保存到XML节点
        /// </summary>
        /// <param name="writer">XML编写器</param>
        /// <param name="colors">自定义颜色列表</param>
        internal static void z0gdk( z0ZzZzzmk writer , System.Collections.Generic.List<RenraNia.Drawing.XColorValue> colors )
        {
            // Colours use the same pattern as the history list: nothing for an empty list,
            // otherwise one z0hsk-wrapped block per entry, in list order.
            if( colors.Count <= 0 )
            {
                return ;
            }
            int count = colors.Count ;
            for( int index = 0 ; index < count ; index ++ )
            {
                writer.z0kdk( z0hsk );
                z0qdk( writer , colors[ index ] );
                writer.z0gdk( ) ;
            }
        }

        internal static string z0qdk( RenraNia.Writer.Dom.CheckBoxControlStyle value )
        {
            int index = ( int )value ;
            // The table z0edj covers only indexes 0 and 1, so a value of 2 already goes to the
            // fallback.
            if( index >= 0 && index < 2 )
            {
                return z0edj[ index ];
            }
            return z0ZzZzkbj.z0hdk( index ) ;
        }

        internal static string z0qdk( RenraNia.Writer.Dom.DCEncryptMode value )
        {
            int index = ( int )value ;
            // The table z0eij covers 0 to 7. For example, 7 returns its last entry and 8 goes to
            // z0ZzZzkbj.z0hdk.
            if( index >= 0 && index < 8 )
            {
                return z0eij[ index ];
            }
            return z0ZzZzkbj.z0hdk( index ) ;
        }

        /// <summary>
        /// 从指定XML数据块读取字符数据
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextCharElement z0qdk( z0ZzZzxmk reader , RenraNia.Writer.Dom.XTextCharElement element )
        {
            // This reader has the same shape as the polygon reader: attributes first, then a
            // search through the children for z0uuk.
            System.Xml.XmlReader xmlReader = reader.z0jdk( ) ;
            while( xmlReader.MoveToNextAttribute( ) )
            {
                string name = xmlReader.LocalName ;
                if( object.ReferenceEquals( name , z0cgj ) )
                {
                    element.ID = reader.z0zfk( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0ptk ) )
                {
                    ( ( RenraNia.Writer.Dom.XTextElement )( element ) ).z0kdk( z0ZzZzcmk.z0jdk( xmlReader.Value ) );
                }
                else if( object.ReferenceEquals( name , z0hck ) )
                {
                    // XmlConvert.ToChar needs a value exactly one character long. An empty or
                    // longer string throws FormatException.
                    element.z0kdk( System.Xml.XmlConvert.ToChar( xmlReader.Value ) );
                }
                else if( object.ReferenceEquals( name , z0agj ) )
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk( xmlReader.Value ) ;
                }
            }
            xmlReader.MoveToElement( ) ;
            if( xmlReader.IsEmptyElement )
            {
                xmlReader.Skip( );
                return element;
            }
            xmlReader.ReadStartElement( ) ;
            xmlReader.MoveToContent( ) ;
            System.Xml.XmlNodeType nodeType = xmlReader.NodeType ;
            while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
            {
                if( nodeType == System.Xml.XmlNodeType.Element && object.ReferenceEquals( xmlReader.LocalName , z0uuk ) )
                {
                    // Unlike the polygon's style check, an empty z0uuk child is skipped whether or
                    // not it has attributes.
                    if( xmlReader.IsEmptyElement )
                    {
                        xmlReader.Skip( );
                    }
                    else
                    {
                        // A new XAttributeList is read and replaces any Attributes the element
                        // already had.
                        element.Attributes = z0qdk( reader , new RenraNia.Writer.Dom.XAttributeList( ) );
                        break;
                    }
                }
                xmlReader.MoveToContent( ) ;
                nodeType = xmlReader.NodeType ;
            }
            xmlReader.ReadEndElement( ) ;
            return element;
        }

        internal static RenraNia.Writer.Dom.SpecifyPageIndexInfo z0qdk( z0ZzZzxmk reader , RenraNia.Writer.Dom.SpecifyPageIndexInfo info )
        {
            // Only two integer attributes are recognised. Either one that is missing keeps the
            // value the passed-in object already had.
            System.Xml.XmlReader xmlReader = reader.z0jdk( ) ;
            while( xmlReader.MoveToNextAttribute( ) )
            {
                string name = xmlReader.LocalName;
                if( object.ReferenceEquals( name , z0oak ) )
                {
                    info.RawPageIndex = z0ZzZzcmk.z0jdk( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0pwk ) )
                {
                    info.SpecifyPageIndex = z0ZzZzcmk.z0jdk( xmlReader.Value ) ;
                }
            }
            // As in the feedback reader, there is no child parsing. Skip moves the reader on so
            // the caller can continue.
            xmlReader.Skip( ) ;
            return info ;
        }

        /// <summary>
        /// Pie items use the same pattern as the other list writers, with z0hsk wrapping each
        /// entry.
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk writer , RenraNia.Writer.Dom.DCPieDataItemList items )
        {
            if( items.Count <= 0 )
            {
                return ;
            }
            int count = items.Count ;
            for( int index = 0 ; index < count ; index ++ )
            {
                writer.z0kdk( z0hsk );
                z0qdk( writer , items[ index ] );
                writer.z0gdk( ) ;
            }
        }

        /// <summary>
        /// Bookmarks are read the same way as character elements, with the Name attribute added.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextBookmark z0qdk( z0ZzZzxmk reader , RenraNia.Writer.Dom.XTextBookmark bookmark )
        {
            System.Xml.XmlReader xmlReader = reader.z0jdk( ) ;
            while( xmlReader.MoveToNextAttribute( ) )
            {
                string name = xmlReader.LocalName ;
                if( object.ReferenceEquals( name , z0cgj ) )
                {
                    bookmark.ID = reader.z0zfk( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0ptk ) )
                {
                    // z0ptk is set through z0kdk, as the character reader does through its
                    // XTextElement cast.
                    bookmark.z0kdk( z0ZzZzcmk.z0jdk( xmlReader.Value ) ) ;
                }
                else if( object.ReferenceEquals( name , z0ock ) )
                {
                    bookmark.Name = reader.z0zfk( xmlReader.Value ) ;
                }
                else if( object.ReferenceEquals( name , z0agj ) )
                {
                    bookmark.StyleIndex = z0ZzZzcmk.z0jdk( xmlReader.Value ) ;
                }
            }
            xmlReader.MoveToElement( ) ;
            if( xmlReader.IsEmptyElement )
            {
                xmlReader.Skip( ) ;
                return bookmark;
            }
            xmlReader.ReadStartElement( ) ;
            xmlReader.MoveToContent( ) ;
            System.Xml.XmlNodeType nodeType = xmlReader.NodeType ;
            while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
            {
                if( nodeType == System.Xml.XmlNodeType.Element && object.ReferenceEquals( xmlReader.LocalName , z0uuk ) )
                {
                    if( xmlReader.IsEmptyElement )
                    {
                        xmlReader.Skip( );
                    }
                    else
                    {
                        // The attribute list read here replaces any list the bookmark already had,
                        // and the loop then stops.
                        bookmark.Attributes = z0qdk( reader , new RenraNia.Writer.Dom.XAttributeList( ) );
                        break;
                    }
                }
                xmlReader.MoveToContent( ) ;
                nodeType = xmlReader.NodeType ;
            }
            // This consumes the bookmark's end tag, which leaves the reader past the element for
            // the caller.
            xmlReader.ReadEndElement( ) ;
            return bookmark;
        }
    }
}
