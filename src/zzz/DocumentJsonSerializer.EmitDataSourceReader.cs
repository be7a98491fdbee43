using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web.Configuration;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security;

using RenraNia.ShapeEditor.Dom;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Writer.Script;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        #region 反序列化-DataSource part        
        internal static DCEmitDataSource z0qdk( z0ZzZznmk reader,
            DCEmitDataSource item )
        {
            z0ZzZzcdk tokenReader = reader;
            string name = null ;
            // Only property-name tokens are handled; any other token is skipped until the end
            // token closes the object.
            while ( reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.z0ygk )
            {
                if ( tokenReader.z0idk() != z0ZzZzfsk.z0pik )
                {
                    continue;
                }
                name = (string)reader.z0cdk();
                // If nothing follows the name, continue re-tests the loop condition, which then
                // ends the loop.
                if ( !reader.z0cfk() )
                {
                    continue ;
                }

                // Names not matched below go to the reader's generic handler together with the
                // item.
                if ( name == z0ZzZzvmk.z0hij )
                    item.AutoClean = reader.z0edk();
                else if ( name == z0ZzZzvmk.z0vbj )
                    item.CommandText = reader.z0wdk();
                else if ( name == z0ZzZzvmk.z0rij_jiejie20250110151206 )
                    item.ConnectionName = reader.z0wdk();
                else if ( name == z0ZzZzvmk.z0wgj )
                    item.DisplayFormat = reader.z0wdk();
                else if ( name == z0ZzZzvmk.z0unj )
                    item.Enabled = reader.z0edk();
                else if ( name == z0ZzZzvmk.z0zrk )
                {
                    // The field list is read only when the value starts with this token; otherwise
                    // it is left to the outer loop.
                    if ( tokenReader.z0idk() == z0ZzZzfsk.z0uzk )
                    {
                        DCEmitDataSourceFieldInfoList v_FieldsForDesign = new DCEmitDataSourceFieldInfoList() ;
                        while ( reader.z0cfk() &&
                            tokenReader.z0idk() != z0ZzZzfsk.z0uyq_jiejie20250110151204 )
                        {
                            // Each token of this kind starts one nested field object; other tokens
                            // inside the list are skipped.
                            if ( tokenReader.z0idk() == z0ZzZzfsk.z0vvk )
                            {
                                v_FieldsForDesign.Add( z0qdk( 
                                    reader, new DCEmitDataSourceFieldInfo()));
                            }
                        }
                        // An empty list leaves any existing FieldsForDesign unchanged instead of
                        // replacing it.
                        if ( v_FieldsForDesign.Count > 0 )
                        {
                            item.FieldsForDesign = v_FieldsForDesign;
                        }
                    }
                }
                else if ( name == z0ZzZzvmk.z0gnk )
                    item.ParameterStyle = (RenraNia.Data.ParameterStyle)
                        reader.z0kdk( z0ZzZzvmk.z0uqj );
                else
                    reader.z0kdk( item, name );
            }
            return item ;
        }
        #endregion

        #region 反序列化-ShapeControlBase part
        internal static ShapeContainerElement z0qdk( 
            z0ZzZznmk reader ,
            ShapeContainerElement item )
        {
            z0ZzZzcdk tokenReader = reader;
            string name = null ;
            // Same loop rule as the data-source reader: only property names are handled until the
            // end token.
            while ( reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.z0ygk )
            {
                if ( tokenReader.z0idk() != z0ZzZzfsk.z0pik )
                {
                    continue;
                }
                name = (string)reader.z0cdk();
                if ( !reader.z0cfk() )
                    continue ;

                if ( name == z0ZzZzvmk.z0ysk )
                {
                    // Elements are replaced only when the value starts with this token.
                    if ( tokenReader.z0idk() == z0ZzZzfsk.z0uzk )
                    {
                        item.Elements = z0qdk( reader, 
                            new ShapeElementList() );
                    }
                }
                else if ( name == z0ZzZzvmk.z0cgj )
                    ((ShapeElement)item).z0zfk( reader.z0wdk() );
                else if ( name == z0ZzZzvmk.z0zwj )
                    item.z0jdk( reader.z0qdk());
                else if ( name == z0ZzZzvmk.z0xik )
                    item.z0ldk( reader.z0qdk() );
                else if ( name == z0ZzZzvmk.z0ynj )
                {
                    // The style is read only when its value begins with this token.
                    if ( tokenReader.z0idk() == z0ZzZzfsk.z0vvk )
                    {
                        item.z0zfk( z0qdk( reader, new ContentStyle() ) );
                    }
                }
                else if ( name == z0ZzZzvmk.z0mwj )
                    item.Resizeable = reader.z0edk();
                else if ( name == z0ZzZzvmk.z0agj )
                    item.StyleIndex = reader.z0gdk();
                else if ( name == z0ZzZzvmk.z0xsk )
                    item.z0zfk( reader.z0wdk() );
                else if ( name == z0ZzZzvmk.z0aik )
                    item.z0zfk( reader.z0qdk() );
                else if ( name == z0ZzZzvmk.z0nck )
                    item.z0kdk( reader.z0edk());
                else if ( name == z0ZzZzvmk.z0pok )
                    item.z0kdk( reader.z0qdk() );
                else
                    reader.z0kdk( item, name );
            }
            return item ;
        }
        #endregion
    
        #region 序列化-DocumentInfo部分

        /// <summary>
        /// 序列化水印图片信息
        /// </summary>
        /// <param name="info">水印图片序列化信息</param>
        internal static void z0qdk( z0ZzZzbmk writer ,
            WatermarkInfo info )
        {
            // Each value is written only when it differs from 80, 0, white, black, 1 or false, so
            // a reader must fall back to those same values when the property is absent, or a round
            // trip changes the watermark.
            if( info.Alpha != 80 )
            {
                writer.z0ldk( z0ZzZzvmk.z0swj , info.Alpha ) ;
            }
            if( info.z0edk() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0gck , info.z0edk() ) ;
            }
            // Colours are compared by ToArgb because Color equality also compares names, and a
            // named white would otherwise differ from the same ARGB value.
            if( info.BackColor.ToArgb() != Color.White.ToArgb() )
            {
                writer.z0ldk( z0ZzZzvmk.z0bwj , info.BackColor );
            }
            if( info.Color.ToArgb() != Color.Black.ToArgb() )
            {
                writer.z0ldk( z0ZzZzvmk.z0rck , info.Color);
            }
            if( info.z0kdk() != 1f )
            {
                writer.z0ldk( z0ZzZzvmk.z0vvk , info.z0kdk() );
            }
            if( info.z0gdk() != null )
            {
                // Every nested object is opened before its content and closed right after; the
                // start and end calls must stay paired.
                writer.z0jdk( z0ZzZzvmk.z0rxk );
                z0qdk( writer , info.z0gdk() ) ;
                writer.z0hdk( );
            }
            if( info.z0qdk() != null )
            {
                writer.z0jdk( z0ZzZzvmk.z0rdk );
                z0qdk( writer , info.z0qdk() );
                writer.z0hdk();
            }
            if( info.z0ddk() != false )
            {
                writer.z0ldk( z0ZzZzvmk.z0lbk , info.z0ddk() );
            }
            // This value is always written, even when it holds a default.
            writer.z0ldk( z0ZzZzvmk.z0xsk , info.z0sdk_jiejie20250110151206() );
            // Zero is omitted; any other value is written as the WatermarkType name for that
            // number.
            if( info.z0wdk() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0sqk , 
                    z0ZzZzvmk.z0qdk( (WatermarkType)info.z0wdk() ) ,
                    z0ZzZzvij.z0ylj.z0kdk );
            }
        }
        #endregion

        #region 序列化-Writer部分


        /// <summary>
        /// 序列化项目源代码文件信息
        /// </summary>
        /// <param name="info">项目源代码文件信息</param>
        internal static void z0qdk( z0ZzZzbmk writer,
            RenraNia.Writer.Dom.FileContentSource info)
        {
            writer.z0ldk(z0ZzZzvmk.z0pek, info.z0ldk());
            writer.z0ldk( z0ZzZzvmk.z0iij , info.FileSystemName );
            writer.z0ldk( z0ZzZzvmk.z0dej , info.z0jdk());
            writer.z0ldk(z0ZzZzvmk.z0hok, info.Range);
        }

        /// <summary>
        /// 序列化属性表达式数组
        /// </summary>
        /// <param name="info"></param>
        internal static void z0qdk( z0ZzZzbmk writer ,
            PropertyExpressionInfoList info)
        {
            // An empty list writes nothing, not even an empty array, so the property is simply
            // absent.
            if ( info.Count > 0 )
            {
                writer.z0jdk();
                int iCount = info.Count;
                for ( int i = 0; i < iCount; i++ )
                {
                    // Each entry is wrapped in its own start and end pair so entries stay
                    // separate.
                    writer.z0ldk();
                    z0qdk( writer , info[i] );
                    writer.z0adk();
                }
                writer.z0ddk();
            }
        }

        /// <summary>
        /// 序列化文档文字区块
        /// </summary>
        /// <param name="writer">写入器对象</param>
        /// <param name="items">XTextElement数组</param>
        private static void z0wdk( z0ZzZzbmk writer ,
             XTextElementList items)
        {
            if (items != null && items.z0isk() > 0)
            {
                // A block holding only a paragraph flag element is stored as that element's index
                // alone, with no element wrapper.
                bool v_FlagElement = 
                    items.z0isk() == 1 &&
                    items[0] is XTextParagraphFlagElement;
                if (v_FlagElement)
                {
                    int index = items[0].z0msk;
                    // A negative index writes nothing at all for the block.
                    if (index >= 0)
                    {
                        writer.z0ldk( z0ZzZzvmk.z0lqj, index);
                    }
                    // Return here so the element wrapper below is never opened for a lone flag
                    // element.
                    return;
                }
                writer.z0kdk(z0ZzZzvmk.z0ysk);
                z0qdk(writer, items);
                writer.z0fdk();
            }
        }
        
        #endregion

        #region 反序列化-Writer部分


        /// <summary>
        /// 反序列化表达式对象
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="item"></param>
        internal static DomExpression z0qdk( 
            z0ZzZznmk reader ,
            DomExpression item )
        {
            z0ZzZzcdk tokenReader = reader;
            string name = null ;
            while( reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.z0ygk )
            {
                // Tokens other than property names are skipped until the end token is reached.
                if( tokenReader.z0idk() != z0ZzZzfsk.z0pik)
                {
                    continue ;
                }
                name = (string)reader.z0cdk() ;
                if( !reader.z0cfk() )
                    continue ;
                
                 if( name == z0ZzZzvmk.z0sqk )
                     item.Type = (DomExpressionType)reader.z0kdk( 
                         z0ZzZzvmk.z0pyj);
                 else if(  name == z0ZzZzvmk.z0vbk )
                     item.Expression = reader.z0wdk();
                else if(  name == z0ZzZzvmk.z0ock )
                     item.Name = reader.z0wdk() ;
                else
                    reader.z0kdk( item , name );
            }
            return item ;
        }
        #endregion
    }
}
