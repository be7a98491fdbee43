/*
 * Builds an HTML page as XML text and gathers the images it references. Content goes through an
 * XmlTextWriter over a StringWriter, both created by z0ib. z0ub starts the document and z0zdk ends
 * it. Between them, z0rdk opens elements and z0mdk or z0cdk closes them, while a stack of TagInfo
 * records whether each open element already has a class attribute. Each element's styles are
 * collected in a string dictionary between z0qdk and z0pb, then written either as an inline
 * attribute or as a numbered class, whose rule z0lsk later renders from the shared dictionary bi.
 * z0edk wraps the written content in a full page, and z0ab, z0db and z0qb send that page to a
 * writer, a byte stream, or a single-file archive that also carries the image resources added by
 * z0jdk.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Drawing;
using System.IO;
using RenraNia.Common;
using System.Collections;
using zzz;
using System.Windows.Forms;
using System.ComponentModel;
using RenraNia.Drawing;
using System.Runtime.InteropServices;

namespace zzz
{
    // 网页导出器
    [ComVisible( false )]
    [EditorBrowsable( EditorBrowsableState.Never )]
    [Serializable()]
    public class z0ZzZzxnk
    {
        /// <summary>
        /// 为内容图片指定文件名
        /// </summary>
        /// <param name="fontName">字体名称</param>
        /// <param name="text">文本内容</param>
        /// <returns>文件名</returns>
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public delegate string z0iyk ( string fontName , string text );
        /// <summary>
        /// 是否使用样式类
        /// </summary>
        private bool useCssClass = false;
        /// <summary>
        /// 空格宽度
        /// </summary>
        private float spaceWidth = 0;
        private string documentTitle = "";
        /// <summary>
        /// Stack of elements opened by z0rdk; z0mdk and z0cdk each pop one entry, and z0pb and
        /// z0adk read the top entry to know whether the innermost element already carries a class
        /// attribute.
        /// </summary>
        private System.Collections.Generic.Stack<z0ZzZzxnk.TagInfo> openTags = null ;
        private bool extendedOutput = false;
        /// <summary>
        /// Maps each distinct style dictionary to its class number. Numbers are taken from bi.Count
        /// at insertion, so they run 0, 1, 2 in first-seen order, and z0lsk renders one class rule
        /// per entry.
        /// </summary>
        protected readonly System.Collections.Generic.Dictionary<Dictionary<string,string>,int> bi;
        /// <summary>
        /// Built lazily from the current charset and discarded whenever the charset changes, so
        /// class names always come from a table made for the current charset.
        /// </summary>
        private z0ZzZznnj  classNameTable = null;

        /// <summary>
        /// 是否缩进输出
        /// </summary>
        private bool indentOutput = false;
        /// <summary>
        /// 是否为body标记添加属性
        /// </summary>
        private bool markBody = false ;
        /// <summary>
        /// Image resources registered by z0jdk(Image, ...); it stays null until the z0ZzZzkbk
        /// setter assigns a list, and code that enumerates or adds resources needs it to be set.
        /// </summary>
        private z0ZzZzkbk resources = null ;
        /// <summary>
        /// Style properties for the element being written. Null means no collection is active:
        /// adding a property then throws, z0pdk returns false, and z0pb or z0ksk throw.
        /// </summary>
        private Dictionary<string, string> currentStyle =null ;

        /// <summary>
        /// Indexed by the numeric DashStyle value, so the six entries line up with Solid through
        /// Custom (0 to 5); z0jdk(DashStyle) checks that range before indexing.
        /// </summary>
        private static readonly string[] dashStyleNames
            = new string[]{ z0ZzZzbjf.z0msk, z0ZzZzyxg.z0osk, z0ZzZzfzg.z0dsk, z0ZzZzfzg.z0dsk, z0ZzZzfzg.z0dsk, z0ZzZzbjf.z0msk};

        /// <summary>
        /// When false, every setter stores 0 into extraWidth and every getter returns 0, so the
        /// border methods accumulate nothing.
        /// </summary>
        private bool accumulateWidth = false;
        /// <summary>
        /// Lazily filled table of size strings for the integers 0 to 99, shared by all instances.
        /// </summary>
        private static string[] sizeStrings = null;

        /// <summary>
        /// Composite format whose {0} receives a resource's file name to form its content location;
        /// when null or empty, no content location is set.
        /// </summary>
        private string resourceUrlFormat = null;

        [NonSerialized]
        protected XmlWriter bj = null;

        private string backgroundImage = null;
        private z0ZzZzgbk layoutMode = z0ZzZzgbk.z0rsk;
        [ComVisible( false )]
        public z0iyk z0fak = null;
        private int elapsedMilliseconds = 0;

        /// <summary>
        /// Per-instance cache of size strings for float values that are not whole numbers from 0 to
        /// 99; z0hdk(float) locks this instance around it.
        /// </summary>
        private Dictionary<float, string> floatSizeCache = new Dictionary<float, string>();
        /// <summary>
        /// Extra class name set by z0idk and written once by the next z0pb, then cleared.
        /// </summary>
        private string pendingClassName = null;
        private static readonly int blackArgb = System.Drawing.Color.Black.ToArgb();
        private static readonly int whiteArgb = System.Drawing.Color.White.ToArgb();

        private RenraNia.Common.XWebBrowsersStyle browserStyle = RenraNia.Common.XWebBrowsersStyle.Tradition;

        /// <summary>
        /// 是否允许使用SPAN标签将行标签中的内容分割为多个部分，以提高速度
        /// </summary>
        public static bool z0eak = false;

        private static System.Xml.XmlDocument headTemplate = null;

        /// <summary>
        /// Width added by the border methods when accumulation is on. For example, a right border
        /// of 2 and a bottom border of 3 raise it from 0 to 5.
        /// </summary>
        private int extraWidth = 0;

        private System.Diagnostics.Stopwatch stopwatch = null;

        private bool wholeDocument = false;

        private string charset = null;

        /// <summary>
        /// Buffer that bj writes into. z0bb reads its text after flushing bj, and z0tdk exposes its
        /// StringBuilder directly.
        /// </summary>
        private System.IO.StringWriter contentWriter = null;

        [NonSerialized]
        public z0ZzZzznk z0nak = null;

        private bool keepSpaces = false;

        /// <summary>
        /// 页面的布局模式
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public z0ZzZzhbk z0jdk ( )
        {
            // Returns Compatible only when the browser style has the numeric value 5 and the
            // layout mode equals its enum default. Every other combination returns Standard.
            if ( this.z0jsk() == 5 && this.z0rdk() == default( z0ZzZzgbk ) )
                return z0ZzZzhbk.Compatible;
            else
                return z0ZzZzhbk.Standard;
        }

        /// <summary>
        /// 是否缩进输出
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual bool z0wdk ( )
        {
            return this.indentOutput;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual void z0hdk ( bool indent )
        {
            this.indentOutput = indent;
        }

         [NonSerialized]
        private System.Text.Encoding encoding = null;
        /// <summary>
        /// 文本编码
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public System.Text.Encoding z0odk ( )
        {
            // On the first read, falls back to Encoding.Default and stores it, so later reads
            // return the same instance until the setter replaces it. Setting null makes the next
            // read fall back again.
            if ( this.encoding == null )
                this.encoding = System.Text.Encoding.Default;
            return this.encoding;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0jdk ( System.Text.Encoding value )
        {
            this.encoding = value;
        }
         [NonSerialized]
        private System.Drawing.Font defaultFont = null;
        /// <summary>
        /// 导出内容中出现的默认字体
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public System.Drawing.Font z0adk ( )
        {
            return this.defaultFont;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0jdk ( System.Drawing.Font value )
        {
            this.defaultFont = value;
        }

        /// <summary>
        /// 当前布局模式
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public z0ZzZzgbk z0rdk ( )
        {
            return this.layoutMode;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0jdk ( z0ZzZzgbk value )
        {
            this.layoutMode = value;
        }

        /// <summary>
        /// 当前打开的标记列表
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        private Stack<TagInfo> GetOpenTags ( )
        {
            // Created on first use, so methods that push or peek still work if z0ub has not reset
            // the stack.
            if ( this.openTags == null )
                this.openTags = new Stack<TagInfo>();
            return this.openTags;
        }
        /// <summary>
        /// 清空缓存
        /// </summary>
        public void z0qdk ( )
        {
            // Starts a fresh style collection. It drops any pending extra class, installs a new
            // empty dictionary and resets the accumulated extra width to 0.
            this.pendingClassName = null ;
            // A new dictionary is created instead of clearing the old one, because the previous
            // dictionary may now be a key in bi, and changing it would alter that key's contents
            // and hash.
            this.currentStyle = new Dictionary<string,string>() ;
            this.z0jdk( 0 );
        }

        /// <summary>
        /// 是否构造整个Html文档
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public bool z0ndk ( )
        {
            return this.wholeDocument;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0sdk ( bool value )
        {
            this.wholeDocument = value;
        }

        /// <summary>
        /// 是否使用样式类
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual bool z0ob()
        {
            return useCssClass;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual void z0yb( bool value )
        {
            useCssClass = value;
        }

        /// <summary>
        /// 文档的标题
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public string z0bdk ( )
        {
            return this.documentTitle;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0sdk ( string value )
        {
            this.documentTitle = value;
        }

        /// <summary>
        /// 是否为body标记添加属性
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public bool z0ydk ( )
        {
            return this.markBody;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0jdk ( bool value )
        {
            this.markBody = value;
        }

        /// <summary>
        /// 扩展输出模式
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public bool z0ddk ( )
        {
            return this.extendedOutput;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0fdk ( bool value )
        {
            this.extendedOutput = value;
        }

        /// <summary>
        /// 资源引用地址的格式化字符串
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public string z0wb ( )
        {
            return this.resourceUrlFormat;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0fb ( string value )
        {
            this.resourceUrlFormat = value;
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public string z0vdk ( )
        {
            return this.backgroundImage;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0ddk ( string value )
        {
            this.backgroundImage = value;
        }

        /// <summary>
        /// 保存类名称的对象
        /// </summary>
        private z0ZzZznnj GetClassNameTable ( )
        {
            if ( classNameTable == null )
            {
                // Created with the current charset; the charset setter nulls this field, so the
                // next call rebuilds the table with the new value.
                classNameTable = new z0ZzZznnj(this.charset ,false  );
            }
            return this.classNameTable;
        }

        /// <summary>
        /// 获得指定编号的类名称
        /// </summary>
        public string z0gdk_jiejie20250110151206 ( int id )
        {
            // Turns a class number from bi into a class name through the lazily built table; z0pb,
            // z0ssk and z0lsk all name classes through this call, so a rule and its uses agree.
            return this.GetClassNameTable().z0zfk( id );
        }

        /// <summary>
        /// Charset属性
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public string z0hsk ( )
        {
            // Null or empty charset falls back to the constant z0ZzZzazg.z0fdk.
            if ( this.charset == null || this.charset.Length == 0 )
                return z0ZzZzazg.z0fdk ;
            else
                return this.charset ;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0qdk ( string value )
        {
            this.charset = value;
            // Dropping the table forces class names to be generated again under the new charset on
            // next use.
            this.classNameTable = null ;
        }

        /// <summary>
        /// 颜色与名称对照表
        /// </summary>
        private class HexColorTable : z0ZzZznnj
        {
            /// <summary>
            /// Single static instance; z0hdk(Color) locks on it before each lookup, because every
            /// exporter shares it.
            /// </summary>
            public static readonly HexColorTable Instance = new HexColorTable();
            private static readonly string HexDigits = "0123456789ABCDEF";
            public HexColorTable() : base( null , true )
            {
            }
            /// <summary>
            /// Formats the low 24 bits as '#' plus six uppercase hex digits. For example, 0x336699
            /// gives "#336699": the nibbles 9, 9, 6, 6, 3, 3 fill slots 6 down to 1.
            /// </summary>
            protected override string CreateText(int value)
            {
                char[] chs = new char[7];
                chs[0] = '#';
                for ( int iCount = 0; iCount < 6; iCount ++ )
                {
                    // Takes the low four bits on each pass and fills the array from the end
                    // backwards, so the most significant of the six digits lands right after '#'.
                    // Higher bits, such as alpha, are never read.
                    chs[6- iCount] = HexDigits[  value & 0x0000000f ];
                    value >>= 4 ;
                }
                return new string(chs);
            }
        }


        public void z0ab ( System.IO.TextWriter writer )
        {
            // A null writer is rejected before the page is built, so no generation work is done
            // for a call that cannot succeed.
            if ( writer == null )
                throw new System.ArgumentNullException(z0ZzZzeff.z0yak);
            writer.Write( this.z0edk());
        }

        /// <summary>
        /// 将文档内容按照指定的编码写入流
        /// </summary>
        public void z0db ( System.IO.Stream stream )
        {
            if ( stream == null )
                throw new System.ArgumentNullException(z0ZzZzrhf.z0rak);
            // Encodes the complete page from z0edk with the configured encoding (Encoding.Default
            // when none was set) and writes all bytes at the stream's current position.
            byte[] bs = this.z0odk().GetBytes( this.z0edk() );
            stream.Write( bs, 0, bs.Length );
        }

        /// <summary>
        /// 将文档内容及其资源以单一文件的格式写入流
        /// </summary>
        public void z0qb ( System.IO.Stream stream )
        {
            // Disposing the StreamWriter at the end of the block also closes the caller's stream.
            using ( System.IO.StreamWriter writer = new System.IO.StreamWriter( stream, this.z0odk() ) )
            {
                MhtDocumentWriter archive = new MhtDocumentWriter( writer );
                archive.HtmlText = this.z0edk();
                archive.Title = this.z0bdk();
                archive.Encoding = this.z0odk();
                // Each registered resource becomes a binary part with its content location, bytes,
                // content type and encoding; the resource list must be non-null here.
                foreach ( z0ZzZzjbk item in this.z0qsk() )
                {
                    MhtDocumentPart part = new MhtDocumentPart();
                    part.ContentLocation = item.z0kdk();
                    part.Content = item.z0sdk();
                    part.IsBinary = true;
                    part.ContentType = item.z0gdk();
                    part.Encoding = item.z0fdk();
                    archive.Parts.Add( part );
                }
                // Nothing reaches the stream until Write runs, after the HTML text, title,
                // encoding and all parts are in place.
                archive.Write();
            }
        }

        /// <summary>
        /// 生成转义后的文档内容字符串
        /// </summary>
        public string z0gdk_jiejie20250110151206 ( )
        {
            string html = this.z0edk();
            // Passes the complete page and the range U+007F to U+FFFF to z0ZzZzkbj.z0hdk, which
            // returns the escaped form.
            return z0ZzZzkbj.z0hdk( html, '\u007F', '\uFFFF' );
        }

        private class StyleComparer : IEqualityComparer<Dictionary<string, string>>
        {
            #region IEqualityComparer<Dictionary<string,string>> 成员

            /// <summary>
            /// Dictionaries count as equal when they have the same count and enumerate the same key
            /// and value pairs at the same positions.
            /// </summary>
            public bool Equals( Dictionary<string, string> x, Dictionary<string, string> y)
            {
                // Covers the same instance, including both arguments being null, before any member
                // is read.
                if ( object.ReferenceEquals(x , y ))
                    return true ;
                if ( x.Count != y.Count )
                    return false;
                // Pairs are compared position by position in enumeration order, so the same pairs
                // enumerated in a different sequence count as different; a count mismatch returns
                // false earlier.
                Dictionary<string, string>.Enumerator it1 = x.GetEnumerator();
                Dictionary<string, string>.Enumerator it2 = y.GetEnumerator();
                while ( true )
                {
                    bool b1 = it1.MoveNext();
                    bool b2 = it2.MoveNext();
                    if ( b1 != b2 )
                        return false;
                    if ( b1 )
                    {
                        if ( it1.Current.Key != it2.Current.Key || it1.Current.Value != it2.Current.Value )
                            return false;
                    }
                    else
                    {
                        break;
                    }
                }
                return true;
            }

            /// <summary>
            /// Sums the key and value hashes. The sum does not depend on order, so dictionaries
            /// accepted by Equals always get the same hash.
            /// </summary>
            public int GetHashCode(Dictionary<string, string> obj)
            {
                int iCount = 0 ;
                foreach( KeyValuePair<string ,string > item in obj )
                {
                    iCount += item.Key.GetHashCode() + item.Value.GetHashCode();
                }
                return iCount;
            }

            #endregion
        }


        /// <summary>
        /// 生成文档内容字符串
        /// </summary>
        public string z0edk ( )
        {
            // Uses its own writer and buffer, separate from bj, so the page wrapper can be built
            // any number of times from content that has already been written.
            System.IO.StringWriter output2 = new System.IO.StringWriter();
            XmlTextWriter xmlwriter = new XmlTextWriter(output2);
            // Uses the same three-space indentation as the content writer in z0ib, so the wrapper
            // and the embedded content indent alike.
            if (z0wdk() == true )
            {
                xmlwriter.Formatting = Formatting.Indented;
                xmlwriter.IndentChar = ' ';
                xmlwriter.Indentation = 3;
            }
            else
            {
                xmlwriter.Formatting = Formatting.None;
            }
            // Declaration and raw prefix come first; the root element, head and body are then
            // nested in that order and closed in reverse.
            xmlwriter.WriteStartDocument();
            xmlwriter.WriteRaw( z0ZzZzyff.z0ndk);
            xmlwriter.WriteStartElement( z0ZzZzwlf.z0tak);
            xmlwriter.WriteAttributeString( z0ZzZzjlf.z0esk, z0ZzZzekf.z0isk);
            // Extended output adds three extra attributes to the root element, and later the head
            // template content.
            if ( this.z0ddk ())
            {
                xmlwriter.WriteAttributeString( z0ZzZzkff.z0lsk, z0ZzZziff.z0qdk);
                xmlwriter.WriteAttributeString( z0ZzZzmzg.z0tdk, z0ZzZzdkf.z0yqk);
                xmlwriter.WriteAttributeString( z0ZzZzrlf.z0rak, z0ZzZzdff.z0vdk );
            }
            xmlwriter.WriteStartElement( z0ZzZzxhf.z0fdk);
            string title = this.z0bdk() ;
            if ( title != null && title.Length > 0 )
                xmlwriter.WriteElementString( z0ZzZzbzg.z0ydk, title);
            xmlwriter.WriteStartElement( z0ZzZztxg.z0ydk );
            xmlwriter.WriteAttributeString( z0ZzZzclf.z0tsk, z0ZzZzkff.z0eak);
            // Declares the encoding by its BodyName, so the declared charset matches the bytes
            // z0db produces with the same encoding.
            xmlwriter.WriteAttributeString( z0ZzZzfjf.z0fak, z0ZzZzxff.z0ksk + this.z0odk().BodyName);
            xmlwriter.WriteEndElement();
            // Writes the children of the shared head template, with its title node set to this
            // document's title.
            if ( this.z0ddk() )
            {
                // 添加完整的文档内容
                GetHeadTemplate( title ).WriteContentTo( xmlwriter);
            }
            xmlwriter.WriteEndElement();

            // Class rules are rendered after the content was written, because bi only fills while
            // z0pb and z0ssk run during content output. With no classes, this element is skipped.
            string backText = this.z0lsk();
            bool hasBackText = backText != null && backText.Length > 0;
            if (hasBackText)
            {
                xmlwriter.WriteStartElement(z0ZzZzchf.z0vsk);
                xmlwriter.WriteRaw(Environment.NewLine);
                xmlwriter.WriteString(backText);
                xmlwriter.WriteRaw(Environment.NewLine);
                xmlwriter.WriteEndElement();
            }
            xmlwriter.WriteStartElement( z0ZzZzszg.z0rdk);
            // Marks the body element with a fixed attribute only when the body-marking flag is on.
            if ( this.z0ydk() )
                xmlwriter.WriteAttributeString( z0ZzZzlkf.z0bak, z0ZzZzlgf.z0xdk );
            // Builds the body's style text: the default font size when a default font is set, then
            // the background image. The image is attribute-encoded so quotes and ampersands cannot
            // break the attribute.
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            if (this.z0adk() != null)
                o.Append( z0ZzZzajf.z0ssk + this.z0adk().Size.ToString() + z0ZzZzegf.z0hsk);
            if ( this.z0vdk() != null && this.z0vdk().Length > 0 )
                o.Append( z0ZzZzhjf.z0aak + System.Web.HttpUtility.HtmlAttributeEncode(this.z0vdk()) + z0ZzZzlhf.z0ask );
            // The attribute is written even when both parts are absent, in which case its value is
            // empty.
            xmlwriter.WriteAttributeString( z0ZzZzchf.z0vsk, o.ToString() );

            xmlwriter.WriteRaw(Environment.NewLine);
            // z0bb flushes bj and returns the content text. Without z0ib it returns null and
            // StartsWith throws, so content must be produced before the page is built.
            string strSTyle = this.z0bb();
            if ( strSTyle.StartsWith(z0ZzZzcjf.z0jak)
                && strSTyle.EndsWith(z0ZzZzyhf.z0dsk))
            {
                // When the content starts and ends with the two marker strings, the first five and
                // last six characters are removed and the rest is trimmed; a 40-character text
                // keeps 29 characters from index 5.
                strSTyle = strSTyle.Substring(5, strSTyle.Length - 11 ).Trim() ;
            }
            // The content is already XML markup, so it is inserted raw instead of being escaped a
            // second time.
            xmlwriter.WriteRaw(strSTyle);
            xmlwriter.WriteEndElement();

            xmlwriter.WriteEndElement();
            xmlwriter.WriteEndDocument();
            xmlwriter.Close();

            string result = output2.ToString();
            // The whole page goes through the same final transform that z0bb applies to content
            // alone.
            result = this.z0udk(result);
            return result;
        }

        /// <summary>
        /// 获得头部模板文档
        /// </summary>
        private static System.Xml.XmlDocument GetHeadTemplate ( string title )
        {
            // The template is parsed only once and kept in a static field for every later call.
            if ( headTemplate == null )
            {
                headTemplate = new System.Xml.XmlDocument();
                headTemplate.LoadXml( z0ZzZzjhf.z0hak );
            }
            // Overwrites the shared document's title node on each call, so the template carries
            // the latest title. All instances use this one static document.
            headTemplate.SelectSingleNode( z0ZzZzyzg.z0edk ).InnerText = title;
            return headTemplate;
        }

        /// <summary>
        /// 当前打开标记的信息
        /// </summary>
        private class TagInfo
        {
            /// <summary>
            /// Set by z0adk when a class attribute is written in class mode; z0pb reads it to avoid
            /// giving the element a second class attribute.
            /// </summary>
            public bool ClassWritten = false;
            public string Name = null;
        }

        /// <summary>
        /// 是否已经包含CSS名称与数字ID的对应表
        /// </summary>
        public bool z0pdk ( )
        {
            // True between z0qdk and the next z0pb, z0ksk or z0ssk, which detach the dictionary.
            return this.currentStyle != null;
        }

        /// <summary>
        /// 向脚本CSS集合中添加项目
        /// </summary>
        public void z0gdk_jiejie20250110151206 ( string name , string value )
        {
            // Adding without an active collection throws, which signals that z0qdk was not called
            // first.
            if ( this.currentStyle == null )
                throw new System.InvalidOperationException(z0ZzZzhjf.z0sak);
            // Null names or values are ignored, and a repeated name replaces its earlier value.
            if ( name != null && value != null )
                this.currentStyle[name] = value;
        }

        /// <summary>
        /// 与脚本CSS集合中删除制定名称的项目
        /// </summary>
        public void z0fdk ( string name )
        {
            // Without an active collection this does nothing instead of throwing.
            if (this.currentStyle  != null )
                this.currentStyle.Remove(name);
        }

        /// <summary>
        ///脚本CSS集合是否包含项
        /// </summary>
        protected bool z0gsk()
        {
            return this.currentStyle != null && this.currentStyle.Count > 0 ;
        }

        /// <summary>
        /// 输出当前的样式，使用样式类或者内联样式
        /// </summary>
        /// <returns>生成的类名称</returns>
        public virtual string z0pb()
        {
            // Needs an active collection from z0qdk. The dictionary is detached at once, so a
            // second call without a new z0qdk throws.
            if( this.currentStyle == null )
                throw new System.InvalidOperationException(z0ZzZztjf.z0ddk);
            Dictionary<string,string> prop = this.currentStyle;
            this.currentStyle = null ;
            // With no properties collected, only a pending extra class is written, and the result
            // is null.
            if ( prop.Count == 0 )
            {
                if ( this.pendingClassName != null && this.pendingClassName.Length > 0 )
                {
                    this.z0adk( this.pendingClassName );
                    this.pendingClassName = null;
                }
                return null;
            }
            // Class output is used only when class mode is on and the innermost open element has
            // no class yet; otherwise the properties go inline, since one element takes one class
            // attribute.
            bool useClass = this.z0ob();
            // Stack.Peek throws InvalidOperationException when the stack is empty, so an element
            // must have been opened by z0rdk before this runs.
            if ( useClass && this.GetOpenTags().Peek().ClassWritten )
                useClass = false;
            if ( useClass == false )
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Inline path: the properties become one style attribute, and a pending extra
                // class is still written as its own class attribute.
                this.AppendStyleText(prop , sb );
                this.z0hdk( z0ZzZzchf.z0vsk, sb.ToString() );
                if ( this.pendingClassName != null && this.pendingClassName.Length > 0 )
                {
                    this.z0adk( this.pendingClassName );
                    this.pendingClassName = null;
                }
                return null;
            }
            int id = 0;
            // The first unseen style gets 0 and the next gets 1. A dictionary that matches one
            // already stored under bi's comparer reuses its number, so identical styles share one
            // class.
            if ( bi.TryGetValue(prop , out id) == false )
            {
                id = bi.Count;
                bi.Add(prop , id );
            }
            string result = this.z0gdk_jiejie20250110151206(id);
            if ( this.pendingClassName != null && this.pendingClassName.Length > 0 )
            {
                // The extra class is joined to the generated one through the separator constant,
                // so both names appear in a single class attribute.
                result = result + z0ZzZzmxg.z0lak + this.pendingClassName;
                this.pendingClassName = null;
            }
            // Writing through z0adk also marks the open element as having its class, and the
            // joined name is returned to the caller.
            this.z0adk( result );
            return result;
        }

        /// <summary>
        /// 以内联样式输出当前的样式
        /// </summary>
        public virtual void z0ksk()
        {
            // Same detach rule as z0pb, but always inline, with no class lookup and no pending
            // extra class.
            if( this.currentStyle == null )
                throw new System.InvalidOperationException(z0ZzZztjf.z0ddk);
            Dictionary<string,string> prop = this.currentStyle;
            this.currentStyle = null ;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            this.AppendStyleText( prop , sb );
            this.z0hdk( z0ZzZzchf.z0vsk, sb.ToString() );
        }

        /// <summary>
        /// 输出类名称属性
        /// </summary>
        /// <param name="className">类名称</param>
        public void z0adk ( string className )
        {
            // An empty or null name is rejected, because an empty class attribute would be
            // meaningless.
            if ( className == null || className.Length == 0 )
                throw new System.ArgumentNullException( z0ZzZzxxg.z0rdk );
            if ( this.z0ob() )
            {
                // Records that this element now has a class, so a later z0pb on the same element
                // writes inline style instead of a second class attribute.
                this.GetOpenTags().Peek().ClassWritten = true;
            }
            this.bj.WriteAttributeString( z0ZzZzezg.z0vak, className );
        }

        /// <summary>
        /// 生成单项基本样式定义内容
        /// </summary>
        /// <param name="prop">基本样式对象</param>
        /// <param name="sb">字符缓存的对象</param>
        private void AppendStyleText(System.Collections.Generic.Dictionary<string, string> prop, System.Text.StringBuilder sb)
        {
            // Writes name:value pairs separated by ';' with no trailing separator; two entries
            // give "a:1;b:2", and an empty dictionary writes nothing.
            bool first = true;
            foreach ( KeyValuePair<string, string> item in prop )
            {
                if ( first != true )
                {
                    sb.Append( ';' );
                }
                first = false;
                sb.Append( item.Key );
                sb.Append( ':' );
                sb.Append( item.Value );
            }
        }

         #region IDisposable 成员

        /// <summary>
        /// 清除资源
        /// </summary>
        public virtual void z0vb()
        {
            // Releases all caches, buffers, writers and resources; afterwards the float cache, tag
            // stack and writer are null, so the instance is not set up for another export.
            if (this.floatSizeCache != null)
            {
                this.floatSizeCache.Clear();
                this.floatSizeCache = null;
            }
            if (this.currentStyle != null)
            {
                this.currentStyle.Clear();
                this.currentStyle = null;
            }
            this.resourceUrlFormat = null;
            this.backgroundImage = null;
            this.defaultFont = null;
            if (this.openTags != null)
            {
                this.openTags.Clear();
                this.openTags = null;
            }
            pendingClassName = null;
            this.contentWriter = null;
            this.charset = null;
            // bi is readonly, so it is cleared in place instead of being replaced.
            if (this.bi != null)
                this.bi.Clear();
            if (this.resources != null)
            {
                this.resources.Clear();
                this.resources = null;
            }
            // Closing bj ends the current content writer; z0ib must run again before any more
            // content is written.
            if (this.bj != null)
            {
                this.bj.Close();
                this.bj = null;
            }
            if (this.classNameTable != null)
            {
                this.classNameTable.Dispose();
                this.classNameTable = null;
            }
        }


        #endregion

        #region 添加文档标记功能

        public virtual void z0ub()
        {
            // Begins a content pass with a new empty tag stack and the XML declaration; bj must
            // already exist from z0ib.
            openTags = new System.Collections.Generic.Stack<TagInfo>();
            this.bj.WriteStartDocument();
        }
        public virtual string z0bb()
        {
            string result = null;
            if ( this.bj != null && this.contentWriter != null )
            {
                // Flushing first ensures that text still buffered inside the XmlWriter reaches
                // contentWriter before it is read.
                this.bj.Flush();
                result = this.contentWriter.ToString();
                result = this.z0udk(result);
            }
            return result;
        }

        /// <summary>
        /// 写入字符实体引用标记
        /// </summary>
        /// <param name="c">Unicode字符码</param>
        public void z0jdk ( char c )
        {
            this.bj.WriteCharEntity(c);
        }
        /// <summary>
        /// 写入指定的文本
        /// </summary>
        /// <param name="text">要写入的文本</param>
        public void z0gdk_jiejie20250110151206 ( string text )
        {
            this.bj.WriteString( text );
        }

        protected static string z0jdk ( System.Drawing.Drawing2D.DashStyle style )
        {
            // Values outside Solid to Custom fall back to the same name used for Solid.
            if (style >= System.Drawing.Drawing2D.DashStyle.Solid && style <= System.Drawing.Drawing2D.DashStyle.Custom)
                return dashStyleNames[(int)(style)];
            else
                return z0ZzZzbjf.z0msk;
        }
        /// <summary>
        /// Builds the value as width, separator, dash name, separator and color; for width 2 and
        /// Solid it is "2", z0ZzZzrhf.z0fdk, dashStyleNames[0], z0ZzZzmxg.z0lak, then the color
        /// text from z0hdk(Color).
        /// </summary>
        protected string z0jdk ( int width , System.Drawing.Color color,System.Drawing.Drawing2D.DashStyle style)
        {
            string s = z0jdk(style);
            s = width.ToString() + z0ZzZzrhf.z0fdk + s + z0ZzZzmxg.z0lak + this.z0jdk(color);
            return s;
        }

        /// <summary>
        /// 写入实体引用
        /// </summary>
        /// <param name="entName">实体名称</param>
        public void z0hdk ( string entName )
        {
            this.bj.WriteEntityRef( entName );
        }

        /// <summary>
        /// 生成全部样式类的定义内容
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public string z0lsk()
        {
            // With bi empty or null, returns an empty string, and z0edk then writes no style
            // block.
            if (this.bi == null || this.bi.Count == 0)
                return string.Empty ;
            StringBuilder sb = new StringBuilder();
            // For each entry, writes '.', the class name, '{', the properties and '}', then a line
            // break; a blank line ends the block.
            foreach (KeyValuePair<Dictionary<string, string>, int> item in this.bi)
            {
                string className = z0gdk_jiejie20250110151206(item.Value);
                sb.Append('.');
                sb.Append(className);
                sb.Append('{');
                this.AppendStyleText(item.Key, sb);
                sb.Append('}');
                sb.AppendLine();
            }
            sb.AppendLine();
            string result = sb.ToString();
            return result;
        }

        #endregion


        #region 设备生成文档的各个部分

        /// <summary>
        /// 待输出的附加类名称
        /// </summary>
        protected string z0dsk ( )
        {
            return this.pendingClassName;
        }

        /// <summary>
        /// 将当前样式登记为样式类并返回类名称
        /// </summary>
        protected string z0ssk ( )
        {
            // Registers the current style as a class and returns its name without writing any
            // attribute. It returns null when there is no collection or the collection is empty,
            // and it ignores the pending extra class.
            int cssClassID = 0;
            if (this.currentStyle != null)
            {
                Dictionary<string, string> prop = this.currentStyle;
                // Detached like in z0pb, so the stored key is never changed afterwards and a new
                // z0qdk is needed before more properties are added.
                this.currentStyle = null;
                if (prop.Count > 0)
                {
                    if (bi.TryGetValue(prop, out cssClassID) == false)
                    {
                        cssClassID = bi.Count;
                        bi.Add(prop, cssClassID);
                    }
                    string className = z0gdk_jiejie20250110151206(cssClassID);
                    
                    return className;
                }
                else
                    return null;
            }
            else
                return null;

        }

        internal int z0jsk()
        {
            return (int)this.browserStyle;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public RenraNia.Common.XWebBrowsersStyle z0wsk()
        {
            return this.browserStyle;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0jdk(RenraNia.Common.XWebBrowsersStyle value)
        {
            this.browserStyle = value;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public bool z0sdk()
        {
            return accumulateWidth;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void z0gdk_jiejie20250110151206(bool value)
        {
            accumulateWidth = value;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void z0fdk(int value)
        {
            // Stores the value only while accumulation is on; otherwise the width is forced to 0.
            if (z0sdk())
            {
                extraWidth = value;
            }
            else
                extraWidth = 0;
        }

        /// <summary>
        /// Internal twin of the public setter, used by z0qdk and the border methods to read and add
        /// in one step.
        /// </summary>
        internal void z0jdk(int value)
        {
            if (z0sdk())
            {
                extraWidth = value;
            }
            else
                extraWidth = 0;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public int z0esk()
        {
            // Reports 0 whenever accumulation is off, even if a width was stored before it was
            // switched off.
            if (z0sdk())
                return this.extraWidth;
            else
                return 0;
        }

        internal int z0idk()
        {
            if (z0sdk())
                return this.extraWidth;
            else
                return 0;
        }

        /// <summary>
        /// 当前使用的数据输出器
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public XmlWriter z0udk()
        {
            return this.bj;
        }

        /// <summary>
        /// 已经输出的内容
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public System.Text.StringBuilder z0tdk()
        {
            // Returns the live buffer behind contentWriter, not a copy. Text still held inside bj
            // appears only after a flush, such as the one in z0bb.
            if (this.contentWriter == null)
                return null;
            else
                return this.contentWriter.GetStringBuilder();
        }

        /// <summary>
        /// 资源列表
        /// </summary>
        internal z0ZzZzkbk z0qsk()
        {
            return this.resources;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0jdk(z0ZzZzkbk value)
        {
            this.resources = value;
        }

        /// <summary>
        /// 生成整数的表示字符串
        /// </summary>
        /// <param name="val">整数</param>
        /// <returns>TEXT例如：0px</returns>
        public string z0hdk(int val)
        {
            // Built on first call; each of the 100 entries is the integer followed by the suffix
            // constant z0ZzZzvhf.z0mak.
            if (sizeStrings == null)
            {
                string[] items = new string[100];
                for (int iCount = 0; iCount < 100; iCount++)
                {
                    items[iCount] = iCount.ToString() + z0ZzZzvhf.z0mak;
                }
                sizeStrings = items;
            }
            // Values 0 to 99 come from the table, so 7 returns the stored entry; -1 or 150 are
            // formatted anew on every call.
            if (val >= 0 && val < 100)
            {
                return sizeStrings[val];
            }
            else
            {
                return val.ToString() + z0ZzZzvhf.z0mak;
            }
        }

        /// <summary>
        /// 生成浮点数的表示字符串
        /// </summary>
        /// <param name="val">浮点数</param>
        /// <returns>TEXT例如：0px</returns>
        public string z0hdk(float val)
        {
            // Zero returns its own constant, separate from the integer table.
            if (val == 0)
                return z0ZzZzpkf.z0csk;
            int intValue = (int)val;
            // Whole numbers from 0 to 99 reuse the integer table: 12.0 maps to entry 12, while
            // 12.5 or -3.0 use the per-instance float cache.
            bool cache = intValue == val
                && intValue >= 0 && intValue < 100;
            if (cache)
            {
                return z0hdk(intValue);
            }
            else
            {
                // The cache is a plain Dictionary, so it is locked per instance while it is read
                // and filled.
                lock ( this )
                {
                    if (this.floatSizeCache.TryGetValue(val, out string result) == false)
                    {
                        // Invariant culture keeps '.' as the decimal point, so 12.5 always yields
                        // "12.5" plus the suffix, whatever the current culture.
                        result = val.ToString(System.Globalization.CultureInfo.InvariantCulture) + z0ZzZzvhf.z0mak;
                        this.floatSizeCache[val] = result;
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// 生成设定的颜色的表示字符串
        /// </summary>
        /// <param name="val">颜色值</param>
        /// <returns>对应的字符串</returns>
        public static string z0hdk(System.Drawing.Color val)
        {
            // Checked in this order: fully transparent, exact black, exact white, other opaque
            // colors, then partly transparent colors.
            if (val.A == 0)
                return z0ZzZzxxg.z0qak;
            int cv = val.ToArgb();
            if (cv == blackArgb)
                return z0ZzZzyxg.z0bsk;
            if (cv == whiteArgb)
                return z0ZzZzwhf.z0udk;
            // Opaque colors use the shared hex table; for ARGB 0xFF336699 the low 24 bits give
            // "#336699".
            if (val.A == byte.MaxValue)
            {
                lock (HexColorTable.Instance)
                {
                    return HexColorTable.Instance.z0zfk(cv);
                }
            }

            // Partly transparent colors go to ColorTranslator.ToHtml.
            return System.Drawing.ColorTranslator.ToHtml(val);
        }
        /// <summary>
        /// 生成设定的颜色的表示字符串
        /// </summary>
        public string z0jdk(System.Drawing.Color val)
        {
            return z0hdk(val);
        }

        /// <summary>
        /// 生成外观边框的HTML内容
        /// </summary>
        /// <param name="borderLeft">左边框</param>
        /// <param name="borderRight">右边框</param>
        /// <param name="borderTop">上边框</param>
        /// <param name="borderBottom">下边框</param>
        public void z0jdk(bool borderLeft, bool borderRight, bool borderTop, bool borderBottom, System.Drawing.Color color, int width, System.Drawing.Drawing2D.DashStyle style)
        {
            // Nothing is written when no side is chosen, the width is not positive, or the color
            // is fully transparent.
            if (!borderLeft && !borderRight && !borderTop && !borderBottom)
                return;
            if (width <= 0)
                return;
            if (color.A == 0)
                return;
            string strBorderStyle = this.z0jdk(width, color, style);

            // All four sides produce one shorthand property, and the width is added twice; with
            // width 1 and extraWidth 0, the extra width becomes 2.
            if (borderLeft && borderRight && borderTop && borderBottom)
            {
                z0gdk_jiejie20250110151206(z0ZzZzglf.z0odk, strBorderStyle);
                this.z0jdk(z0idk() + width);
                this.z0jdk(z0idk() + width);
            }
            else
            {
                // Each chosen side gets its own property, but only the right and bottom sides add
                // width; right 2 plus bottom 2 raises extraWidth by 4.
                if (borderLeft)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzbjf.z0eak, strBorderStyle);
                }
                if (borderRight)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzgzg.z0adk, strBorderStyle);
                    this.z0jdk(z0idk() + width);
                }
                if (borderTop)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzxlf.z0vsk, strBorderStyle);
                }
                if (borderBottom)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzglf.z0pdk, strBorderStyle);
                    this.z0jdk(z0idk() + width);
                }
            }
        }

        /// <summary>
        /// 生成指定边的边框样式
        /// </summary>
        /// <param name="side">边的名称</param>
        public void z0jdk(string side, System.Drawing.Color color, int width, System.Drawing.Drawing2D.DashStyle style)
        {
            // An empty side name or a non-positive width writes nothing; unlike the four-flag
            // variant, a transparent color is still written.
            if (side == null || side.Length == 0)
                return;
            if (width <= 0)
                return;
            string strBorderStyle = this.z0jdk(width, color, style);
            // The property name is the prefix constant followed by the side text exactly as given.
            z0gdk_jiejie20250110151206(z0ZzZzwzg.z0ldk + side, strBorderStyle);
            // Width is added only when the side matches one of the two constants, compared
            // case-insensitively.
            bool addWidth = string.Compare(side, z0ZzZzegf.z0rdk, true) == 0
                || string.Compare(side, z0ZzZzpxg.z0nsk, true) == 0;
            if (addWidth)
            {
                this.z0jdk(z0idk() + width);
            }
        }

        /// <summary>
        /// 生成指定边的边框样式，未指定边时设置全部边框
        /// </summary>
        /// <param name="side">边的名称</param>
        public void z0hdk(string side, System.Drawing.Color color, int width, System.Drawing.Drawing2D.DashStyle style)
        {
            // A non-positive width or a fully transparent color writes nothing.
            if (width <= 0 || color.A == 0)
                return;
            string strBorderStyle = this.z0jdk(width, color, style);
            // A missing side writes the shorthand property for all borders instead of a single
            // side.
            if (side == null || side.Length == 0)
            {
                z0gdk_jiejie20250110151206(z0ZzZzglf.z0odk, strBorderStyle);
            }
            else
            {
                z0gdk_jiejie20250110151206(z0ZzZzwzg.z0ldk + side, strBorderStyle);
            }
            // With a null side, string.Compare returns nonzero against both constants, so the
            // shorthand case adds no width.
            bool addWidth = string.Compare(side, z0ZzZzegf.z0rdk, true) == 0
                || string.Compare(side, z0ZzZzpxg.z0nsk, true) == 0;
            if (addWidth)
            {
                this.z0jdk(z0idk() + width);
            }
        }

        /// <summary>
        /// 分别输出四个方向的数值
        /// </summary>
        public void z0jdk(int left, int top, int right, int bottom)
        {
            // Each nonzero side is written as its own property, as plain integer text with no
            // suffix.
            if (left != 0)
                z0gdk_jiejie20250110151206(z0ZzZzuhf.z0gdk, left.ToString());
            if (top != 0)
                z0gdk_jiejie20250110151206(z0ZzZzzzg.z0qqk, top.ToString());
            if (right != 0)
                z0gdk_jiejie20250110151206(z0ZzZzwlf.z0kqk, right.ToString());
            if (bottom != 0)
                z0gdk_jiejie20250110151206(z0ZzZzglf.z0kqk, bottom.ToString());
        }

        /// <summary>
        /// 以一个值输出四个方向的数值
        /// </summary>
        public void z0hdk(int left, int top, int right, int bottom)
        {
            // All four zero writes nothing; otherwise the shorthand is written, even when only one
            // side is nonzero.
            if (left == 0 && top == 0 && right == 0 && bottom == 0)
                return;
            // Order is top, right, bottom, left, and only the last value gets the suffix; left 1,
            // top 2, right 3, bottom 4 gives 2, 3, 4, 1 with separators between them.
            z0gdk_jiejie20250110151206(z0ZzZzxff.z0msk, top.ToString() + z0ZzZzrhf.z0fdk + right.ToString() + z0ZzZzrhf.z0fdk + bottom.ToString() + z0ZzZzrhf.z0fdk + left.ToString() + z0ZzZzvhf.z0mak);
        }


        /// <summary>
        /// 输出不等于默认值的枚举属性
        /// </summary>
        public void z0kdk<ET>(string name, ET val, ET dfValue) where ET : struct, Enum
        {
             // The enum attribute is written only when the value differs from the default, and the
             // text comes from z0ZzZzgpj<ET>.z0ldk.
             if ( val.CompareTo( dfValue )!= 0)
                this.bj.WriteAttributeString( name, z0ZzZzgpj<ET>.z0ldk(val) );
        }
        public void z0zfk<ET>(string name, ET val) where ET : struct, Enum
        {
            this.bj.WriteAttributeString(name, z0ZzZzgpj<ET>.z0ldk(val));
            
        }

        /// <summary>
        /// 将布尔类型建模本文输出
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="val1">属性值1</param>
        /// <param name="val2">属性值2</param>
        public void z0jdk(string name, bool val1, bool val2)
        {
            // Writes val1 as one of two fixed strings, and only when it differs from val2, the
            // default.
            if ( val1 != val2 )
                this.bj.WriteAttributeString( name , val1 ? z0ZzZzlgf.z0xdk :  z0ZzZzpzg.z0sak );
        }
        /// <summary>
        /// 写出字符串的值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="val">属性值</param>
        public void z0jdk(string name, string val)
        {
            // Null or empty values leave the attribute out entirely.
            if ( val != null && val.Length > 0 )
            {
                this.bj.WriteAttributeString( name , val );
            }
        }
        /// <summary>
        /// 写出字符串的值，空值写出空字符串
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="val">属性值</param>
        public void z0hdk(string name, string val)
        {
            // Unlike the previous method, this one always writes the attribute and uses an empty
            // string for null.
            if ( val == null )
                this.bj.WriteAttributeString( name , string.Empty );
            else
                this.bj.WriteAttributeString( name , val );
        }
        /// <summary>
        /// 写出颜色属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="val">属性值</param>
        public void z0jdk(string name, System.Drawing.Color val)
        {
            this.bj.WriteAttributeString( name , this.z0jdk(val) );
        }

        /// <summary>
        /// 写出浮点数属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="val">属性值</param>
        public void z0jdk(string name, float val)
        {
            // Invariant culture keeps the decimal point as '.', so 1.5 is written as "1.5"
            // everywhere.
            this.bj.WriteAttributeString(name, val.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// 写出浮点数属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="val">属性值</param>
        /// <param name="dfValue">默认值</param>
        public void z0jdk(string name, float val, float dfValue)
        {
            // Exact float comparison, so 1.0 and 1.0000001 count as different and both get
            // written.
            if (val != dfValue)
                this.z0jdk(name, val);
        }

        /// <summary>
        /// 写出整数属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="val">属性值</param>
        public void z0jdk(string name, int val)
        {
            // Integer text comes from z0ZzZzkbj.z0hdk rather than ToString.
            this.bj.WriteAttributeString(name, z0ZzZzkbj.z0hdk(val));
        }
        /// <summary>
        /// 写出布尔属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="val">属性值</param>
        public void z0gdk_jiejie20250110151206(string name, bool val)
        {
            this.bj.WriteAttributeString(name, val ? z0ZzZzlgf.z0xdk : z0ZzZzpzg.z0sak);
        }
        /// <summary>
        /// Produces the same output as the previous method; the two differ only in how the branch
        /// is written.
        /// </summary>
        public void z0hdk(string name, bool val)
        {
            if (val)
                this.bj.WriteAttributeString(name, z0ZzZzlgf.z0xdk);
            else
                this.bj.WriteAttributeString(name, z0ZzZzpzg.z0sak);
        }

        /// <summary>
        /// 写出整数属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="val">属性值</param>
        /// <param name="dfValue">默认值</param>
        public void z0jdk(string name, int val, int dfValue)
        {
            if (val != dfValue)
                this.bj.WriteAttributeString(name, z0ZzZzkbj.z0hdk(val));
        }
        /// <summary>
        /// 写出整数属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="val">属性值</param>
        /// <param name="dfValue">默认值</param>
        public void z0hdk(string name, int val, int dfValue)
        {
            if (val != dfValue)
                this.bj.WriteAttributeString(name, z0ZzZzkbj.z0hdk(val));
        }


        /// <summary>
        /// 写出字体信息
        /// </summary>
        /// <param name="font">需要写出的字体</param>
        /// <param name="text">文本内容</param>
        /// <param name="ignoreStyle">是否忽略字体样式</param>
        public void z0jdk ( RenraNia.Drawing.XFontValue font , string text, bool ignoreStyle = false)
        {
            // A null font throws before anything is written, so no partial style is collected.
            if (font == null)
                throw new System.ArgumentNullException(z0ZzZzzlf.z0wdk);
            string strClassID = null;
            // The z0fak callback may supply a family value for this font and text; a null or empty
            // answer falls back to the font's own family text.
            if (this.z0fak != null && text != null)
            {
                strClassID = this.z0fak(font.Name, text);
            }

            if (strClassID != null && strClassID.Length > 0)
            {
                z0gdk_jiejie20250110151206(z0ZzZzzff.z0bdk, strClassID);
            }
            else
            {
                z0gdk_jiejie20250110151206(z0ZzZzzff.z0bdk, font.z0zfk());
            }

            // Size uses invariant culture plus the suffix constant z0ZzZzyff.z0gsk.
            z0gdk_jiejie20250110151206(z0ZzZzzjf.z0esk, font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture) + z0ZzZzyff.z0gsk);
            // Italic fonts get z0ZzZzqlf.z0rsk for property z0ZzZzjzg.z0csk. Without that style,
            // or with ignoreStyle set, a whole-document export writes the neutral constant
            // instead, and other exports write nothing.
            bool bold = font.Italic && !ignoreStyle;
            if (bold)
            {
                z0gdk_jiejie20250110151206(z0ZzZzjzg.z0csk, z0ZzZzqlf.z0rsk);
            }
            else if (this.z0ndk())
            {
                z0gdk_jiejie20250110151206(z0ZzZzjzg.z0csk, z0ZzZzxgf.z0csk);
            }
            // Bold fonts get z0ZzZzrzg.z0lak for property z0ZzZzbjf.z0rak, with the same neutral
            // fallback in whole-document mode.
            bool italic = font.Bold && !ignoreStyle;
            if (italic)
            {
                z0gdk_jiejie20250110151206(z0ZzZzbjf.z0rak, z0ZzZzrzg.z0lak);
            }
            else if (this.z0ndk())
            {
                z0gdk_jiejie20250110151206(z0ZzZzbjf.z0rak, z0ZzZzxgf.z0csk);
            }
            // Strikeout wins over underline, so at most one decoration value is written. The
            // neutral value is used only in whole-document mode when neither style applies.
            bool haveFontStyle = font.Strikeout && !ignoreStyle;
            if (haveFontStyle)
            {
                z0gdk_jiejie20250110151206(z0ZzZzsff.z0ndk, z0ZzZzrff.z0yak);
            }
            else
            {
                if (font.Underline && (!ignoreStyle))
                {
                    z0gdk_jiejie20250110151206(z0ZzZzsff.z0ndk, z0ZzZzexg.z0vdk);
                }
                else
                {
                    if (this.z0ndk())
                    {
                        z0gdk_jiejie20250110151206(z0ZzZzsff.z0ndk, z0ZzZzelf.z0bsk);
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// 创建内容输出对象
        /// </summary>
        public virtual void z0ib()
        {
            // Each call starts a new empty buffer and writer, so content from an earlier pass is
            // discarded.
            this.contentWriter = new System.IO.StringWriter();
            this.bj = new XmlTextWriter(this.contentWriter);
            if ( this.bj is XmlTextWriter)
            {
                XmlTextWriter writer = (XmlTextWriter)this.bj;
                if (this.z0wdk() == true )
                {
                    // Three-space indentation matches the page wrapper built by z0edk.
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 3;
                    writer.IndentChar = ' ';
                }
                else
                    writer.Formatting = Formatting.None;
            }
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        static z0ZzZzxnk ( )
        {
            // Resets the static state to the same values the field initializers give.
            sizeStrings = null ;
            blackArgb = System.Drawing.Color.Black.ToArgb();
			whiteArgb = System.Drawing.Color.White.ToArgb();
            headTemplate = null;
            z0eak = false ;
        }

        #endregion

        #region 添加文本内容

        /// <summary>
        /// 向HMTL缓存中写入文本的内容
        /// </summary>
        /// <param name="text">字符串</param>
        public void z0odk(string text)
        {
            // Null text writes the constant z0ZzZzmxg.z0lak as escaped text and returns.
            if (text == null)
            {
                this.bj.WriteString(z0ZzZzmxg.z0lak);
                return;
            }
            // Encoded up front because the pieces below are written raw and bypass the writer's
            // own escaping.
            text = System.Web.HttpUtility.HtmlEncode(text);
            // Space-keeping mode splits the text into runs of spaces and runs without them, and
            // writes each space run as an empty element with an explicit width.
            if (this.z0ask())
            {
                string[] strs = this.SplitSpaces(text);
                foreach (string item in strs)
                {
                    // SplitSpaces never returns empty strings, so the first character always
                    // exists.
                    char cl = item[0];
                    if (cl == ' ')
                    {
                        this.bj.WriteStartElement(z0ZzZzqjf.z0lsk);
                        int iCount = item.Length;
                        // Runs longer than four spaces are counted as two fewer: six spaces with
                        // space width 4.5 give 18, and three spaces give 13.5.
                        bool vbType = iCount > 4;
                        if (vbType)
                        {
                            iCount = iCount - 2;
                        }
                        this.bj.WriteAttributeString(z0ZzZzchf.z0vsk, z0ZzZzhjf.z0ydk + Convert.ToString(this.z0hdk() * iCount));
                        this.bj.WriteFullEndElement();
                    }
                    else
                    {
                        string strSub = null;
                        // Line breaks in raw pieces become one of two constants, chosen by the
                        // extended-output flag.
                        if (this.z0ddk())
                        {
                            strSub = item.Replace(System.Environment.NewLine, z0ZzZzcff.z0kak);
                        }
                        else
                        {
                            strSub = item.Replace(System.Environment.NewLine, z0ZzZzcjf.z0qsk);
                        }
                        this.bj.WriteRaw(strSub);
                    }
                }
            }
            else
            {
                // Without space keeping, the constant z0ZzZzmxg.z0lak is replaced by
                // z0ZzZzcff.z0isk before the line breaks are converted.
                text = text.Replace(z0ZzZzmxg.z0lak, z0ZzZzcff.z0isk);
                if (this.z0ddk())
                {
                    text = text.Replace(System.Environment.NewLine, z0ZzZzsgf.z0odk);
                }
                else
                {
                    text = text.Replace(System.Environment.NewLine, z0ZzZzcjf.z0qsk);
                }
                // Text that becomes empty writes the constant z0ZzZzmxg.z0lak through WriteString
                // instead of raw output.
                if (text.Length == 0)
                    this.bj.WriteString(z0ZzZzmxg.z0lak);
                else
                    this.bj.WriteRaw(text);
            }
        }
        /// <summary>
        /// 设置待输出的附加类名称
        /// </summary>
        /// <param name="className">类名称</param>
        public void z0idk ( string className )
        {
            // Stored until the next z0pb, which writes it and clears it; z0ssk leaves it
            // untouched.
            this.pendingClassName = className;
        }

        /// <summary>
        /// 将未知标记的内容添加到文档中
        /// </summary>
        /// <param name="html">HTML内容</param>
        public void z0ydk(string html)
        {
            // Opens an element with a fixed attribute, writes a constant text, inserts the given
            // HTML raw, and closes it with a full end tag; empty input writes nothing.
            if ( html != null && html.Length > 0 )
            {
                this.z0rdk( z0ZzZzdjf.z0oqk);
                this.z0hdk(z0ZzZznff.z0ddk, z0ZzZziff.z0jak);
                this.z0gdk_jiejie20250110151206(z0ZzZzmxg.z0lak);
                this.z0jdk(html);
                this.z0mdk();
            }
        }

        /// <summary>
        /// 是否保留多余的空格
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public bool z0ask()
        {
            return this.keepSpaces;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0ddk(bool value)
        {
            this.keepSpaces = value;
        }

        /// <summary>
        /// 写出HTML原始内容
        /// </summary>
        /// <param name="html">指定的值</param>
        public void z0jdk ( string html)
        {
            this.bj.WriteRaw(html);
        }
       

        #endregion

        #region 操作标记的方法

        /// <summary>
        /// 添加指定名称的开始标记。
        /// 必须指定开始标记对应的结束标记”
        /// </summary>
        /// <param name="name">标记名称</param>
        public virtual void z0rdk ( string name )
        {
            // Every opened element is pushed, so each call must be matched by z0mdk or z0cdk to
            // keep the stack and the writer in step.
            this.bj.WriteStartElement( name );
            TagInfo info = new TagInfo();
            info.Name = name;
            this.GetOpenTags().Push( info );
        }
        /// <summary>
        /// 添加结束标记
        /// </summary>
        public virtual void z0mdk ( )
        {
            // WriteFullEndElement always emits a separate end tag, even when the element is empty.
            this.bj.WriteFullEndElement();
            this.GetOpenTags().Pop();
        }
        /// <summary>
        /// 立即关闭开始标记
        /// </summary>
        public virtual void z0cdk ( )
        {
            // WriteEndElement may close an element that has no content in short form, unlike
            // z0mdk.
            this.bj.WriteEndElement();
            this.GetOpenTags().Pop();
        }

        /// <summary>
        /// 空格宽度
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public float z0hdk ( )
        {
            return this.spaceWidth;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void z0jdk ( float value )
        {
            this.spaceWidth = value;
        }

        /// <summary>
        /// 添加超链接标记
        /// </summary>
        /// <param name="href">链接地址</param>
        /// <param name="title">超链接的标题</param>
        public void z0fdk ( string href , string title )
        {
            // A link without an address is rejected, since nothing would point anywhere.
            if ( href == null || href.Length == 0 )
                throw new System.ArgumentNullException( z0ZzZzklf.z0jak );
            this.z0rdk( z0ZzZznlf.z0sdk );
            this.z0hdk( z0ZzZzklf.z0jak , href );
            if ( title != null )
                this.z0hdk( z0ZzZzoxg.z0dsk ,title);
            // The link element has only attributes, so closing it with z0cdk can produce the short
            // form.
            this.z0cdk();
        }
        /// <summary>
        /// 添加指定内容的标记
        /// </summary>
        /// <param name="value">全部内容</param>
        public void z0tdk(string value)
        {
            // Writes a self-contained element carrying the value and two fixed attributes; empty
            // values produce nothing.
            if (value != null && value.Length > 0)
            {
                this.z0rdk(z0ZzZzdjf.z0oqk);
                this.z0hdk(z0ZzZznff.z0ddk, z0ZzZziff.z0jak);
                this.z0hdk(z0ZzZzszg.z0ssk, value);
                this.z0hdk(z0ZzZzxhf.z0ddk, z0ZzZzhjf.z0adk);
                this.z0mdk();
            }
        }

        #endregion

        #region 最顶层的输出内容方法
        /// <summary>
        /// 输出背景图片样式
        /// </summary>
        /// <param name="url">图片地址</param>
        /// <param name="option">格式选项</param>
        public void z0jdk ( string url , bool option = false)
        {
            // The URL is wrapped in a prefix and one of two suffix constants chosen by option, and
            // then a second fixed property is added.
            if (option)
            {
                this.z0gdk_jiejie20250110151206(z0ZzZzvhf.z0ndk, z0ZzZzrff.z0ksk + url + z0ZzZzqff.z0jsk);
            }
            else
            {
                this.z0gdk_jiejie20250110151206(z0ZzZzvhf.z0ndk, z0ZzZzrff.z0ksk + url + z0ZzZzuhf.z0wsk);
            }
            this.z0gdk_jiejie20250110151206(z0ZzZzqff.z0gsk, z0ZzZzxxg.z0rsk);
        }

        #endregion
        [System.Runtime.CompilerServices.SpecialName()]
        public z0ZzZzkbk z0rsk()
        {
            return this.resources;
        }

        #region 图片资源

        /// <summary>
        /// 添加图片资源
        /// </summary>
        /// <param name="image">图片</param>
        /// <param name="fileName">文件名</param>
        /// <returns>资源对象</returns>
        public z0ZzZzjbk z0jdk ( System.Drawing.Image image , string fileName )
        {
            return this.z0jdk( image, null, fileName, null, null);
        }

        /// <summary>
        /// 添加图片资源
        /// </summary>
        /// <param name="image">图片</param>
        /// <param name="data">图片数据</param>
        /// <param name="fileName">文件名</param>
        /// <param name="tag">附加对象</param>
        /// <param name="format">图片格式</param>
        /// <returns>资源对象</returns>
        public z0ZzZzjbk z0jdk ( System.Drawing.Image image , byte[] data , string fileName , object tag , System.Drawing.Imaging.ImageFormat format )
        {
            // At least one of image or data is needed. When data is null or empty the image is
            // encoded, so it must be non-null in that case.
            if ( image == null && data == null )
                throw new System.ArgumentNullException( z0ZzZzujf.z0fsk );
            // Returns the existing resource when the same image instance and the same file name
            // were already added, so repeated uses share one file.
            foreach ( z0ZzZzjbk item in this.z0qsk() )
            {
                if ( item.z0jdk() == image && item.z0ldk() == fileName )
                    return item;
            }
            z0ZzZzjbk resource = new z0ZzZzjbk();
            resource.z0ldk( tag );
            resource.z0zfk(image);
            resource.z0zfk( fileName );
            // Without an explicit format, the format is derived from the file name; the MIME type
            // always comes from the file name extension.
            System.Drawing.Imaging.ImageFormat imageFormat = format;
            if ( imageFormat == null )
                imageFormat = ImageHelper.GetImageFormat( fileName );
            resource.z0ldk( ImageHelper.GetMimeTypeByExtension( System.IO.Path.GetExtension( fileName ) ) );
            // Supplied bytes are stored as-is and no encoding is done.
            if ( data != null && data.Length != 0 )
            {
                resource.z0zfk( data );
            }
            else if ( imageFormat != null )
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                image.Save( ms, imageFormat );
                ms.Close();
                // Generated names use the resource count before this one is added, so the first
                // resource is numbered 0.
                if ( fileName == null || fileName.Length == 0 )
                    fileName = z0ZzZzdlf.z0gsk + this.z0qsk().Count.ToString() + z0ZzZzxhf.z0qdk + ImageHelper.GetExtension( imageFormat );
                resource.z0zfk( fileName );
                resource.z0zfk( ms.ToArray() );
            }
            else
            {
                // With no known format, the image is encoded both as PNG and as JPEG, and the
                // smaller result is kept; on a tie, PNG is kept.
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                image.Save( ms, System.Drawing.Imaging.ImageFormat.Png );
                ms.Close();
                byte[] pngBytes = ms.ToArray();
                ms = new System.IO.MemoryStream();
                image.Save( ms, System.Drawing.Imaging.ImageFormat.Jpeg );
                ms.Close();
                byte[] jpegBytes = ms.ToArray();
                // For example, PNG at 40000 bytes and JPEG at 12000 keeps the JPEG bytes, with the
                // JPEG MIME constant and a JPEG-style generated name.
                if ( pngBytes.Length > jpegBytes.Length )
                {
                    resource.z0zfk( jpegBytes );
                    resource.z0ldk( z0ZzZzaxg.z0adk );
                    if ( fileName == null || fileName.Length == 0 )
                        fileName = z0ZzZzdlf.z0gsk + this.z0qsk().Count.ToString() + z0ZzZzpjf.z0tsk;
                    resource.z0zfk( fileName );
                }
                else
                {
                    resource.z0zfk( pngBytes );
                    resource.z0ldk( z0ZzZzhlf.z0lak );
                    if ( fileName == null || fileName.Length == 0 )
                        fileName = z0ZzZzdlf.z0gsk + this.z0qsk().Count.ToString() + z0ZzZznff.z0nsk;
                    resource.z0zfk( fileName );
                }
            }
            // The content location is the URL format applied to the file name; format "res/{0}"
            // and file "img0.png" give "res/img0.png".
            if ( this.z0wb() != null && this.z0wb().Length > 0 )
            {
                resource.z0kdk( string.Format( this.z0wb(), resource.z0ldk() ) );
            }
            this.z0qsk().Add( resource );
            // Listeners of z0nak are told after the resource has been added to the list.
            if ( this.z0nak != null )
            {
                this.z0nak( this, new z0ZzZzlbk( this, resource ) );
            }
            return resource;
        }

        /// <summary>
        /// 将资源保存到指定的目录
        /// </summary>
        /// <param name="directory">目录</param>
        /// <returns>保存的资源个数</returns>
        public int z0sb ( string directory )
        {
            // A blank directory name is rejected; the trimmed name is used, and the directory is
            // created when it is missing.
            if ( directory == null || directory.Trim().Length == 0 )
                throw new System.ArgumentNullException( z0ZzZzzzg.z0adk );
            directory = directory.Trim();
            if ( System.IO.Directory.Exists( directory ) == false )
                System.IO.Directory.CreateDirectory( directory );
            Dictionary<z0ZzZzjbk, string> fileNames = new Dictionary<z0ZzZzjbk, string>();
            if ( this.z0qsk() != null && this.z0qsk().Count > 0 )
            {
                foreach ( z0ZzZzjbk item in this.z0qsk() )
                {
                    string fileName = item.z0ldk();
                    // Relative names are placed under the directory, while rooted names are
                    // written where they point.
                    if ( System.IO.Path.IsPathRooted( fileName ) == false )
                        fileName = System.IO.Path.Combine( directory, fileName );
                    fileNames[item] = fileName;
                    // Resources without bytes are still counted but no file is created for them;
                    // existing files are overwritten by FileMode.Create.
                    if ( item.z0zfk() != null && item.z0zfk().Length != 0 )
                    {
                        using ( System.IO.FileStream stream = new System.IO.FileStream( fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write ) )
                        {
                            stream.Write( item.z0zfk(), 0, item.z0zfk().Length );
                        }
                    }
                }
            }
            // The count is of distinct resources, including those that had no data to write.
            return fileNames.Count;
        }

        #endregion

        #region 其它方法

        protected string z0udk(string text)
        {
            // Text that starts with the constant z0ZzZzyxg.z0sdk, compared ordinally, is returned
            // unchanged; any other text goes through z0ZzZzcbj.z0zfk.
            if (text.StartsWith(z0ZzZzyxg.z0sdk, StringComparison.Ordinal) == true)
                return text;
            else
                return z0ZzZzcbj.z0zfk(text);

        }

        private string[] SplitSpaces(string text)
        {
            // Splits the text into maximal runs of ' ' and runs of other characters; "a  bc d"
            // gives "a", "  ", "bc", " ", "d", and an empty text gives an empty array.
            ArrayList items = new ArrayList();
            StringBuilder buff = new StringBuilder();
            bool wz = false;
            string ws = text;
            for (int iCount = 0; iCount < ws.Length; iCount++)
            {
                char c1 = ws[iCount];
                bool w1 = c1 == ' ';
                // A change between space and non-space closes the current run; since the buffer
                // starts empty, a leading space creates no empty piece.
                if (w1 != wz)
                {
                    if (buff.Length > 0)
                    {
                        items.Add(buff.ToString());
                        buff = new StringBuilder();
                    }
                }
                wz = w1;
                buff.Append(c1);
            }
            if ( buff.Length > 0 )
                items.Add( buff.ToString() );
            string[] result = ( string[])items.ToArray( typeof(string));
            return result ;
        }

        #endregion

        public virtual void z0zdk ( )
        {
            // Ends the content pass: the stack is dropped, and a comment recording the content
            // length and the elapsed milliseconds is written before the document ends.
            this.openTags = null;
            int t = this.z0xdk();
            // The length is measured before the comment is added, so it counts only the content
            // written up to this point.
            int l = this.z0tdk() == null ? 0 : this.z0tdk().Length;
            if ( this.bj is XmlTextWriter )
            {
                this.bj.WriteComment( z0ZzZzjhf.z0vak
                        + l.ToString() + z0ZzZzcff.z0zsk
                        + t.ToString() + z0ZzZzejf.z0rdk
                        );
            }
            this.bj.WriteEndDocument();
        }

        public int z0xdk ( )
        {
            // Stops a running stopwatch once and keeps its elapsed time, so later calls return the
            // same stored value.
            int result = 0;
            if (this.stopwatch != null)
            {
                this.stopwatch.Stop();
                this.elapsedMilliseconds = (int)this.stopwatch.ElapsedMilliseconds;
                this.stopwatch = null;
            }

            result = this.elapsedMilliseconds;
            return result;
        }
    }
}
