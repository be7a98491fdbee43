/*
 * Reads the child elements of the current XML element into the given VBScriptItemList and returns
 * that list. Matching children go to the z0qdk overload that takes a VBScriptItem, and any other
 * element name goes to data.z0zfk.
 */
using System.Xml;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// 从XML读取器中读取脚本项目列表
        /// </summary>
        /// <param name="data">XML反序列化数据对象</param>
        /// <param name="list">脚本项目集合</param>
        /// <returns>读取的脚本项目集合</returns>
        internal static RenraNia.Writer.Script.VBScriptItemList z0qdk( z0ZzZzxmk data , 
            RenraNia.Writer.Script.VBScriptItemList list )
        {
            while( true )
            {
                System.Xml.XmlReader reader = data.z0jdk();
                // Consumes the list's own start tag, so the loop below sees only its children.
                reader.ReadStartElement();
                reader.MoveToContent();
                System.Xml.XmlNodeType type = reader.NodeType;
                // Stops at the list's closing tag, or at the end of input.
                while( type != System.Xml.XmlNodeType.EndElement
                    && type != System.Xml.XmlNodeType.None )
                {
                    if( type == System.Xml.XmlNodeType.Element )
                    {
                        // The casts make this a reference comparison, so it matches only when both
                        // are the same string instance.
                        if( (object)reader.LocalName == (object)z0hsk )
                        {
                            list.Add( z0qdk( data , new RenraNia.Writer.Script.VBScriptItem() ) );
                        }
                        else
                        {
                            data.z0zfk( list , reader.LocalName );
                        }
                    }
                    reader.MoveToContent();
                    type = reader.NodeType;
                }
                // Consumes the closing tag that ended the loop.
                reader.ReadEndElement();
                return list;
            }
        }
    }
}
