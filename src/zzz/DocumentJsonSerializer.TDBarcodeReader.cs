using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace zzz
{
    public static partial class DocumentJsonSerializer
	{
        /// <summary>
        /// 解析元素信息
        /// </summary>
        /// <param name="rd">数据源</param>
        /// <param name="e">元素</param>
        /// <returns>元素实例</returns>
        internal static XTextTDBarcodeElement z0qdk( z0ZzZznmk rd , XTextTDBarcodeElement e )
        {
            // The loop stops at the closing EndObject token or as soon as z0cfk returns false, so
            // a truncated stream still returns the element with whatever was read so far.
            while( rd.z0cfk() && rd.z0idk() != z0ZzZzfsk.EndObject )
            {
                // Only PropertyName tokens start a setting; any other token reaching this point is
                // skipped without effect.
                if( rd.z0idk() != z0ZzZzfsk.PropertyName )
                {
                    continue;
                }
                string memberName = ( string )rd.z0cdk();
                // z0cfk is called again to reach the value, so a name with no value after it sets
                // nothing.
                if( rd.z0cfk() == false )
                {
                    continue;
                }
                // Names are matched by ordinal string equality and the first matching branch wins.
                // If a name appears twice, the later value replaces the earlier one for plain
                // assignments.
                if( memberName == z0ZzZzvmk.z0cgj )
                {
                    ( ( XTextElement )e ).ID = rd.z0wdk();
                }
                else if( memberName == z0ZzZzvmk.z0ptk )
                {
                    e.z0kdk( rd.z0gdk() );
                }
                else if( memberName == z0ZzZzvmk.z0uuk )
                {
                    // The nested list is read only when the value is an array. Any other value
                    // leaves Attributes unchanged.
                    if( rd.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        e.Attributes = z0qdk( rd , new XAttributeList() );
                    }
                }
                else if( memberName == z0ZzZzvmk.z0zoj )
                {
                    // Enum settings are read through z0kdk with a second argument from z0ZzZzvmk,
                    // and the result is cast to the property's enum type.
                    e.BarcodeType = ( DCTDBarcodeType )rd.z0kdk( z0ZzZzvmk.z0jlj );
                }
                else if( memberName == z0ZzZzvmk.z0rzk )
                {
                    e.ContentReadonly = ( ContentReadonlyState )rd.z0kdk( z0ZzZzvmk.z0gpj );
                }
                else if( memberName == z0ZzZzvmk.z0yuj )
                {
                    ( ( XTextObjectElement )e ).z0zfk( rd.z0edk() );
                }
                else if( memberName == z0ZzZzvmk.z0cik )
                {
                    e.z0gdk( rd.z0wdk() );
                }
                else if( memberName == z0ZzZzvmk.z0ppk )
                {
                    // Object-valued settings are built into a fresh instance and attached only
                    // when the value is an object.
                    if( rd.z0idk() == z0ZzZzfsk.StartObject )
                    {
                        e.z0zfk( z0qdk( rd , new DCEmitDataSource() ) );
                    }
                }
                else if( memberName == z0ZzZzvmk.z0unj )
                {
                    e.z0ldk( rd.z0edk() );
                }
                else if( memberName == z0ZzZzvmk.z0gbk )
                {
                    e.z0hdk( rd.z0wdk() );
                }
                else if( memberName == z0ZzZzvmk.z0jej )
                {
                    e.ErroeCorrectionLevel = ( DCTBErroeCorrectionLevelType )rd.z0kdk( z0ZzZzvmk.z0eyj );
                }
                else if( memberName == z0ZzZzvmk.z0qmk )
                {
                    e.z0zfk( rd.z0wdk() );
                }
                else if( memberName == z0ZzZzvmk.z0zwj )
                {
                    e.Height = rd.z0qdk();
                }
                else if( memberName == z0ZzZzvmk.z0xfj )
                {
                    e.z0fdk( rd.z0wdk() );
                }
                else if( memberName == z0ZzZzvmk.z0tzk )
                {
                    e.z0ldk( rd.z0wdk() );
                }
                else if( memberName == z0ZzZzvmk.z0lqk )
                {
                    // LinkInfo is replaced with a new HyperlinkInfo only for an object value.
                    // Otherwise the existing link is kept.
                    if( rd.z0idk() == z0ZzZzfsk.StartObject )
                    {
                        e.LinkInfo = z0qdk( rd , new HyperlinkInfo() );
                    }
                }
                else if( memberName == z0ZzZzvmk.z0ock )
                {
                    e.Name = rd.z0wdk();
                }
                else if( memberName == z0ZzZzvmk.z0sdj )
                {
                    e.z0ldk( rd.z0qdk() );
                }
                else if( memberName == z0ZzZzvmk.z0iak )
                {
                    e.OffsetY = rd.z0qdk();
                }
                else if( memberName == z0ZzZzvmk.z0cdk )
                {
                    if( rd.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        e.z0zfk( z0qdk( rd , new PageLabelTextList() ) );
                    }
                }
                else if( memberName == z0ZzZzvmk.z0gbj_jiejie20250110151206 )
                {
                    e.PrintVisibility =
                        ( ElementVisibility )rd.z0kdk( z0ZzZzvmk.z0fej );
                }
                else if( memberName == z0ZzZzvmk.z0mnj )
                {
                    if( rd.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        e.z0zfk( z0qdk( rd , new PropertyExpressionInfoList() ) );
                    }
                }
                else if( memberName == z0ZzZzvmk.z0nej_jiejie20250110151206 )
                {
                    if( rd.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        e.ScriptItems = z0qdk( rd , new VBScriptItemList() );
                    }
                }
                else if( memberName == z0ZzZzvmk.z0fbj )
                {
                    e.z0zfk( rd.z0edk() );
                }
                else if( memberName == z0ZzZzvmk.z0hyj )
                {
                    e.z0kdk( rd.z0wdk() );
                }
                else if( memberName == z0ZzZzvmk.z0agj )
                {
                    e.StyleIndex = rd.z0gdk();
                }
                else if( memberName == z0ZzZzvmk.z0xsk )
                {
                    e.Text = rd.z0wdk();
                }
                else if( memberName == z0ZzZzvmk.z0xoj )
                {
                    e.z0jdk( rd.z0wdk() );
                }
                else if( memberName == z0ZzZzvmk.z0dvk )
                {
                    e.z0zfk( rd.z0gdk() );
                }
                else if( memberName == z0ZzZzvmk.z0gnj_jiejie20250110151206 )
                {
                    e.VAlign = ( VerticalAlignStyle )rd.z0kdk( z0ZzZzvmk.z0srj );
                }
                else if( memberName == z0ZzZzvmk.z0luj )
                {
                    if( rd.z0idk() == z0ZzZzfsk.StartObject )
                    {
                        e.z0zfk( z0qdk( rd , new XDataBinding() ) );
                    }
                }
                else if( memberName == z0ZzZzvmk.z0kyj )
                {
                    e.ValueExpression = rd.z0wdk();
                }
                else if( memberName == z0ZzZzvmk.z0nck )
                {
                    e.Visible = rd.z0edk();
                }
                else if( memberName == z0ZzZzvmk.z0pok )
                {
                    e.Width = rd.z0qdk();
                }
                else if( memberName == z0ZzZzvmk.z0mqk )
                {
                    e.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)rd.z0kdk( z0ZzZzvmk.z0vek );
                }
                else
                {
                    // Names not listed above are handed to z0kdk together with the element, so
                    // that call decides how unknown properties are stored or skipped.
                    rd.z0kdk( e , memberName );
                }
            }
            // The same instance passed in is returned, and it is filled in place rather than
            // copied.
            return e;
        }

    }
}
