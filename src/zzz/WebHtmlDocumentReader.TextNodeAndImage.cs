/*
 * Converts parts of a parsed HTML tree into writer document content. It loads image data for an
 * element, turns a text node into a run of XTextCharElement objects with a stored content style,
 * reads a node's attribute text into a cached XAttributeList, and regroups a child list around
 * marker elements. Image loading first offers the URL to the document's z0rik handler and falls
 * back to XImageValue.Load only when the handler yields no bytes. Text conversion decodes HTML
 * entities, collapses whitespace runs, derives one DocumentContentStyle and registers it in
 * this.z0nsk.ContentStyles, so every character of the node shares its index. Attribute lists and
 * XAttribute objects are cached on the node and in z0zdk, so repeated text reuses the same
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Web.UI;
using System.Web;

using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Printing;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Commands;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.StyleProperty;
using RenraNia.Common;

namespace zzz
{
    internal partial class WebHtmlDocumentReader : IDisposable
    {
        /// <summary>
        /// 从指定的URL读取图像数据对象
        /// </summary>
        /// <param name="element">文档元素，程序可通过这个参数得到必要的上下文对象</param>
        /// <param name="src">图像的URL</param>
        /// <returns>读取的图像对象</returns>
        private RenraNia.Drawing.XImageValue z0hdk(
            XTextElement element,
            string src )
        {
            // The owner document supplies the debug switch and the z0rik handler; it is read
            // outside the try block, so a failure here is not caught by the handler below.
            XTextDocument doc = element.OwnerDocument;
            bool debugLog = doc.BehaviorOptions.z0sdk();
            try
            {
                // 建立图像。
                XImageValue image = new XImageValue();
                image.z0zfk( false );
                // 记录调试日志
                string log = string.Format( z0ZzZzemk.z0csk() , src );
                // The message is formatted with src and written only when BehaviorOptions.z0sdk()
                // is true; the entry written after loading carries the byte count.
                if ( debugLog )
                {
                    z0ZzZzbij.z0wdk().z0ldk( log );
                }
                int length = 0;
                // When a z0rik handler is attached, the application gets the first chance to
                // supply the bytes; without one, the URL goes straight to Load.
                bool hasHandler = doc.z0rik != null;
                if ( hasHandler )
                {
                    // 触发读取文件内容事件，让应用程序去读取图像。
                    WriterReadFileContentEventArgs args = new WriterReadFileContentEventArgs( element.WriterControl , doc , element , src , null );
                    doc.z0rik( element , args );
                    // Cancel makes the method return null at once, with no Load fallback and no
                    // error text written to the element.
                    if ( args.Cancel )
                        return null;
                    byte[] data = args.GetResultBinary();
                    // A null or empty result leaves length at 0, so the code below still falls
                    // back to Load.
                    if ( data != null && data.Length > 0 )
                    {
                        length = data.Length;
                        image.ImageData = data;
                    }
                }
                if ( length == 0 )
                {
                    // Load's return value becomes the logged length, and the image is returned
                    // even when that value is 0.
                    length = image.Load( src );
                }
                if ( debugLog )
                {
                    z0ZzZzbij.z0wdk().z0ldk( z0ZzZzlsj.z0fdk( length ) );
                }
                return image;
            }
            catch( Exception ext )
            {
                // Any exception ends in null. The URL and the message, joined by z0ZzZzbkf.z0tsk,
                // go into Alt and z0jdk for an image element, into Title for a sign image element,
                // and nowhere for other element types.
                if ( element is XTextImageElement )
                {
                    // 文本文档图像元素对象
                    XTextImageElement info = (XTextImageElement)element;
                    // 记录错误信息
                    info.Alt = src + z0ZzZzbkf.z0tsk + ext.Message;
                    info.z0jdk( src + z0ZzZzbkf.z0tsk + ext.Message );
                }
                else if ( element is XTextSignImageElement )
                {
                    ((XTextSignImageElement)element).Title = src + z0ZzZzbkf.z0tsk + ext.Message;
                }
                if ( debugLog )
                {
                    // On failure the log gets the fixed text from z0ZzZzemk.z0bak(), not the
                    // exception message.
                    z0ZzZzbij.z0wdk().z0kdk( z0ZzZzemk.z0bak() );
                }
            }
            return null;
        }

        /// <summary>
        /// Appends one XTextCharElement per remaining character of textNode to result, all placed
        /// under container, after stripping, decoding and collapsing the text; an empty or skipped
        /// node adds nothing.
        /// </summary>
        private void z0jdk(
            z0ZzZzrpk textNode ,
            z0ZzZzfbk style,
            RenraNia.Writer.Dom.XTextContainerElement container ,
            RenraNia.Writer.Dom.XTextElementList result )
        {
            string text = textNode.z0ix();
            if ( text == null || text.Length == 0 )
                return;
            // A leading character with code 8204 is dropped, and a node made of that character
            // alone adds nothing.
            if ( text[0] == ((char)8204) )
            {
                if ( text.Length <= 1 )
                    return;
                text = text.Substring( 1 );
            }
            int styleIndex = -1;
            string markText = null;
            // The mark is looked up first on the node itself and then on textNode.z0sdk(), in each
            // case only when that node's z0adk() contains z0lqk and the node has the z0ksk
            // attribute.
            if ( textNode.z0adk() != null
                && textNode.z0adk().Contains( z0ZzZzzhf.z0lqk )
                && textNode.z0gdk( z0ZzZzhgf.z0ksk ) )
            {
                markText = textNode.z0sdk( z0ZzZzhgf.z0ksk );
            }
            else if ( textNode.z0sdk() != null
                && textNode.z0sdk().z0adk() != null
                && textNode.z0sdk().z0adk().Contains( z0ZzZzzhf.z0lqk )
                && textNode.z0sdk().z0gdk( z0ZzZzhgf.z0ksk ) )
            {
                markText = textNode.z0sdk().z0sdk( z0ZzZzhgf.z0ksk );
            }
            if ( markText != null )
            {
                string[] items = markText.Split( new char[] { '|' } );
                // Only exactly three fields count. For "a|b|7" styleIndex becomes 7, while a third
                // field that is not a number makes TryParse set it to 0, not -1.
                if ( items.Length == 3 )
                {
                    int.TryParse( items[2] , out styleIndex );
                }
            }

            bool startsWithLineBreak;
            // startsWithLineBreak is true for text that opens with '\n' or "\r\n"; the length
            // check keeps text[1] from being read on one-character text.
            if ( text[0] == '\n' )
            {
                startsWithLineBreak = true;
            }
            else if ( text.Length < 2 )
            {
                startsWithLineBreak = false;
            }
            else
            {
                startsWithLineBreak = text[0] == '\r' && text[1] == '\n';
            }
            if ( startsWithLineBreak )
            {
                // A node that opens with a line break, passes the character test at every position
                // and holds exactly one z0vaj character is dropped; a node with two such
                // characters is kept.
                bool allWhitespace = true;
                int markCount = 0;
                for( int index = 0 ; index < text.Length ; index++ )
                {
                    char ch = text[index];
                    if ( z0ZzZzkbj.z0sdk_caldavel20250110151206( ch ) == false )
                    {
                        allWhitespace = false;
                        break;
                    }
                    if ( ch == z0ZzZzmvg.z0vaj )
                    {
                        markCount++;
                    }
                }
                if ( allWhitespace && markCount == 1 )
                    return;
            }
            // Entities are decoded before collapsing, so decoded characters that match the four
            // whitespace constants are collapsed too.
            text = HttpUtility.HtmlDecode( text );
            {
                StringBuilder builder = new StringBuilder();
                bool lastIsWhitespace = false;
                int length = text.Length;
                for( int index = 0 ; index < length ; index++ )
                {
                    char ch = text[index];
                    // Every run of z0ovk, z0qrk, z0bjj and z0vaj characters becomes one space,
                    // leading and trailing runs included. For example, "a", then two of them, then
                    // "b" gives "a b".
                    if (ch == z0ZzZzmvg.z0ovk
                        || ch == z0ZzZzmvg.z0qrk
                        || ch == z0ZzZzmvg.z0bjj
                        || ch == z0ZzZzmvg.z0vaj)
                    {
                        // 连续的空白字符合并为一个空格
                        if ( lastIsWhitespace == false )
                        {
                            builder.Append( ' ' );
                        }
                        lastIsWhitespace = true;
                    }
                    else
                    {
                        lastIsWhitespace = false;
                        builder.Append( ch );
                    }
                }
                text = builder.ToString();
            }
            if ( text == null || text.Length == 0 )
                return;
            DocumentContentStyle contentStyle = this.z0jdk( style , style.z0hdk() , (XTextElement)null , (z0ZzZzbik)textNode );
            // DeleterIndex receives the third field of the mark, or -1 when none was read.
            contentStyle.DeleterIndex = styleIndex;
            if ( container is XTextInputFieldElement )
            {
                // 应用程序下划线样式
                contentStyle.z0oak();
            }
            string value = null;
            // Only values equal to z0ZzZzhkf.z0bsk or z0ZzZzngf.z0lsk set a circle style; any
            // other z0rsk value leaves the style unchanged.
            if ( style.z0ldk().z0gdk( z0ZzZzoff.z0rsk ) )
            {
                string circleText = style.z0ldk().z0sdk( z0ZzZzoff.z0rsk );
                if ( circleText == z0ZzZzhkf.z0bsk )
                {
                    contentStyle.z0zfk( RenraNia.Drawing.CharacterCircleStyles.Rectangle );
                }
                else if ( circleText == z0ZzZzngf.z0lsk )
                {
                    contentStyle.z0zfk( RenraNia.Drawing.CharacterCircleStyles.Circle );
                }
            }
            // The z0hqk test, or the z0xdk field, takes precedence; z0adk(true) is applied only
            // when that first test fails.
            if ( style.z0kdk() == z0ZzZzmff.z0hqk || z0xdk )
            {
                ((RenraNia.Drawing.ContentStyle)contentStyle).z0hdk( true );
            }
            else if ( style.z0kdk() == z0ZzZzmhf.z0mak || z0vdk )
            {
                contentStyle.z0adk( true );
            }
            // 设置列表项目编号
            if ( style.z0ldk( z0ZzZzxhf.z0bak , out value ) && value != null && value.Length > 0 )
            {
                contentStyle.z0fdk( int.Parse( value ) );
            }
            // The z0xsk value is handed to the two-argument z0jdk overload unless
            // style.z0jdk(z0sak) is true.
            if ( style.z0ldk( z0ZzZzzjf.z0xsk , out value ) && style.z0jdk( z0ZzZzbzg.z0sak ) == false )
            {
                this.z0jdk( contentStyle , value );
            }

            // flag decides whether characters with code 160 also get the extra space-styled
            // element below; when it is true they get only the ordinary one.
            bool flag = style.z0hdk().z0wdk( z0ZzZzzff.z0bdk );
            // The style is registered once, and its index is shared by every character of this
            // node.
            int charStyleIndex = this.z0nsk.ContentStyles.z0zfk( contentStyle );
            // int.MinValue marks that the space style has not been built yet. That style is cloned
            // from contentStyle, changed with z0jdk(z0wsk) and registered at most once per call.
            int spaceStyleIndex = int.MinValue;
            int textLength = text.Length;
            for ( int index = 0 ; index < textLength ; index++ )
            {
                char c = text[ index ];
                if ( c == 160 && flag == false )
                {
                    if ( spaceStyleIndex == int.MinValue )
                    {
                        DocumentContentStyle spaceStyle = (DocumentContentStyle)contentStyle.Clone();
                        ((RenraNia.Drawing.ContentStyle)spaceStyle).z0jdk( z0ZzZztlf.z0wsk );
                        spaceStyleIndex = this.z0nsk.ContentStyles.z0zfk( spaceStyle );
                    }
                    result.AddRaw( new XTextCharElement( c , container , this.z0nsk , spaceStyleIndex ) );
                }
                XTextCharElement charElement = new XTextCharElement( c , container , this.z0nsk , charStyleIndex );
                // Characters equal to z0qxk are also collected in this.z0nsk.z0vpk, which is
                // created on first use, so the list holds the same element objects that are placed
                // in result.
                if ( c == z0ZzZzmvg.z0qxk )
                {
                    if ( this.z0nsk.z0vpk == null )
                        this.z0nsk.z0vpk = new System.Collections.Generic.List<XTextCharElement>();
                    this.z0nsk.z0vpk.Add( charElement );
                }
                result.AddRaw( charElement );
                // 处理特殊字符
                if ( XTextCharElement.z0jdk( (int)c ) && index < textLength - 1 )
                {
                    // When XTextCharElement.z0jdk accepts c and another character follows, that
                    // character is stored on this element through z0kdk and skipped by ++index.
                    // With a pair at positions 3 and 4, one element is made and the loop resumes
                    // at 5; at the last position c stands alone.
                    charElement.z0kdk( (int)text[++index] );
                }
            }
        }

        /// <summary>
        /// Parses a CSS length string to a float, in GraphicsUnit.Document when no document is
        /// given and otherwise in the unit returned by document.z0lwk(), passing 0.0 as the last
        /// argument.
        /// </summary>
        private static float z0jdk( string text , XTextDocument document )
        {
            if ( document == null )
                return (float)RenraNia.Drawing.GraphicsUnitConvert.ParseCSSLength( text , GraphicsUnit.Document , 0.0 );
            else
                return (float)RenraNia.Drawing.GraphicsUnitConvert.ParseCSSLength( text , document.z0lwk() , 0.0 );
        }

        /// <summary>
        /// Returns the attribute list described by the node's z0gdk() text, or null for a null
        /// node, when z0rsk is set, or for empty or blank text.
        /// </summary>
        internal XAttributeList z0jdk(z0ZzZzaik node)
        {
            if (node == null)
            {
                return null;
            }
            // While z0rsk is true, no list is read or cached.
            if (this.z0rsk)
            {
                return null;
            }
            if (node != null && node.z0udk is XAttributeList)
            {
                // 优化效率 允许多个文本元素 引用同一个XAttributeList对象
                return (XAttributeList)node.z0udk;
            }
            string text = node.z0gdk();
            if (text == null || text.Length == 0)
            {
                return null;
            }
            text = text.Trim();
            if (text.Length == 0)
            {
                return null;
            }
            XAttributeList list = null;
            // Text starting with '[' is a JSON array of name/value objects, and anything else is read as
            // name:value; pairs.
            if (text[0] == '[')
            {
                list = RenraNia.Writer.DCJsonHelper.JsonStringToXAttributeList(text);
            }
            else
            {
                // Items are read in pairs: items[i] is the name and items[i + 1] is the value, and
                // each is passed through z0rdk.
                string[] items = z0ZzZzkbj.z0hdk(text, ':', ';', false);
                if (items != null && items.Length > 0)
                {
                    list = new XAttributeList();
                    int length = items.Length;
                    for (int i = 0; i < length; i += 2)
                    {
                        string name = z0rdk(items[i]);
                        string value = z0rdk(items[i + 1]);
                        XAttribute attribute = null;
                        // z0zdk caches attributes by name and value. A hit reuses the stored
                        // XAttribute, and a miss creates and stores one, so equal pairs on
                        // different nodes share one object.
                        if (this.z0zdk.z0hdk(name, value, out attribute) == false)
                        {
                            attribute = new XAttribute(name, value);
                            this.z0zdk.z0jdk(name, value, attribute);
                        }
                        list.Add(attribute);
                    }
                }
            }
            // Caching the list on z0udk lets later calls return it at once; a null list is stored
            // too but fails the XAttributeList check, so that text is parsed again on the next
            // call.
            if (node != null)
            {
                node.z0udk = list;
            }
            return list;
        }

        /// <summary>
        /// Returns elements unchanged in the cases checked first. Otherwise it builds a new list in
        /// which a z0ZzZzzok element whose z0qsk attribute equals z0ZzZzlgf.z0xdk opens a group
        /// that collects the following non-z0ZzZzzok elements through z0dz().
        /// </summary>
        private static z0ZzZzvik z0jdk(z0ZzZzbik container, z0ZzZzvik elements)
        {
            if (elements == null || elements.z0isk() <= 1)
            {
                return elements;
            }
            if (container is z0ZzZzzok || container is z0ZzZzhpk)
            {
                return elements;
            }
            // A list that starts with a non-z0ZzZzzok element and ends with a z0ZzZzzok one stays
            // as it is when each element is a z0ZzZzzok or a z0ZzZzpik whose z0sak attribute
            // equals z0ZzZzmkf.z0yak. Any other list shorter than 10 stays as it is when
            // z0fdk<z0ZzZzzok>() returns null.
            if (!(elements[0] is z0ZzZzzok) && elements[elements.z0isk() - 1] is z0ZzZzzok)
            {
                bool allMatched = true;
                for (int index = elements.z0isk() - 1; index >= 0; index--)
                {
                    if (elements[index] is z0ZzZzzok)
                    {
                        continue;
                    }
                    z0ZzZzpik item = elements[index] as z0ZzZzpik;
                    if (item != null && item.z0ddk(z0ZzZzbzg.z0sak) == z0ZzZzmkf.z0yak)
                    {
                        continue;
                    }
                    allMatched = false;
                    break;
                }
                if (allMatched)
                {
                    return elements;
                }
            }
            else if (elements.z0isk() < 10 && elements.z0fdk<z0ZzZzzok>() == null)
            {
                return elements;
            }
            z0ZzZzvik result = new z0ZzZzvik();
            z0ZzZzbik group = null;
            int endIndex = elements.z0isk() - 1;
            for (int index = 0; index <= endIndex; index++)
            {
                z0ZzZzbik element = elements[index];
                // The last element is always added directly, even while a group is open, and it
                // never starts or closes a group.
                if (index == endIndex)
                {
                    // 到达末尾就退出
                    result.Add(element);
                    break;
                }
                if (element is z0ZzZzzok)
                {
                    // With an empty flag, a z0ZzZzzok whose z0jdk() is true closes the open group
                    // and is dropped, or is kept when no group is open; with z0jdk() false it is
                    // dropped.
                    string flag = element.z0ddk(z0ZzZzjzg.z0qsk);
                    if (flag == null || flag.Length == 0)
                    {
                        if (element.z0jdk())
                        {
                            if (group != null)
                            {
                                group = null;
                            }
                            else
                            {
                                result.Add(element);
                            }
                        }
                    }
                    else if (flag == z0ZzZzlgf.z0xdk)
                    {
                        // The element becomes the new group and has z0hdk(z0qsk) called on it
                        // before it is added, and any group that was already open is simply
                        // replaced.
                        group = element;
                        group.z0hdk(z0ZzZzjzg.z0qsk);
                        result.Add(group);
                    }
                    else if (element.z0jdk() == false)
                    {
                        // Any other non-empty flag with z0jdk() false closes an open group, or
                        // keeps the element when no group is open; with z0jdk() true such an
                        // element is dropped.
                        if (group != null)
                        {
                            group = null;
                        }
                        else
                        {
                            result.Add(element);
                        }
                    }
                }
                else
                {
                    // For example, [A flagged z0xdk, b, c, D with an empty flag and z0jdk() true,
                    // e] gives [A holding b and c in z0dz(), e]; D only closes the group.
                    if (group != null)
                    {
                        group.z0dz().Add(element);
                    }
                    else
                    {
                        result.Add(element);
                    }
                }
            }
            return result;
        }
    }
}
