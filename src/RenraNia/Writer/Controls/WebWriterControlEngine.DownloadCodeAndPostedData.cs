/*
 * Part of the engine behind the ASP.NET text-processing control. It exposes the current document,
 * loads a document from a stream, and registers the page script and hidden-data markup that the
 * control's render mode needs. It also parses the text a client posts back into a document list.
 * Document access goes through z0rdk() when that returns an object, and otherwise through the
 * Documents list. The posted-data path strips an options header, peels off URL-encoded layers and
 * zero-width spaces, and then passes the text to another z0zfk overload while a static reader flag
 * is swapped for the call.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.UI;
using RenraNia.Common;
using RenraNia.Printing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// ASP.NET中文字处理控件的内核
    /// </summary>
    public sealed partial class WebWriterControlEngine : IDisposable
    {
        #region 公共属性

        /// <summary>
        /// 调用编辑器子系统对文档对象进行必要的格式化操作
        /// </summary>
        /// <param name="doc">XTextDocument 文档对象</param>
        private static void z0zfk(RenraNia.Writer.Dom.XTextDocumentContentElement doc)
        {
            // The removal below is applied only when list.z0isk() returns 2, the first element is
            // a character and the second is a paragraph flag. With any other content, only the
            // z0tdk flag is cleared.
            RenraNia.Writer.Dom.XTextElementList list = doc.Elements;
            list.z0tdk = false;
            // 当文档中出现几种特殊情况时需要进行特殊处理
            bool isSpecialContent = list.z0isk() == 2
                && list[0] is RenraNia.Writer.Dom.XTextCharElement
                && list[1] is RenraNia.Writer.Dom.XTextParagraphFlagElement;
            if(isSpecialContent == true )
            {
                // 如果是表格中的空单元格
                char ch = ((XTextCharElement)list[0]).z0jdk();
                // A lone zero-width space or NUL character in front of the paragraph flag is
                // dropped, so the paragraph flag is left as the only element.
                if (ch == '\u200B' || ch == '\u0000')
                {
                    // 删除该文档内部的特殊字符
                    doc.Elements.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// 文档对象
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        public RenraNia.Writer.Dom.XTextDocument Document
        {
            get
            {
                // When z0rdk() returns an object, the document lives there and the Documents list
                // is bypassed. Otherwise the first entry of Documents is used, and the result is
                // null only when no list exists.
                if (z0rdk() != null)
                {
                    return z0rdk().Document;
                }
                else
                {
                    if (this.Documents != null)
                    {
                        return this.Documents.FirstDocument;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            set
            {
                // Setting null without z0rdk() stores an empty list rather than null, so Documents
                // is not null after this setter runs that branch.
                if (this.z0rdk() != null)
                {
                    z0rdk().Document = value;
                }
                else
                {
                    if (value != null)
                    {
                        // Loading or assigning a new document always resets _DocumentsModified.
                        _DocumentsModified = false;
                        this.Documents = new XTextDocumentList(value);
                    }
                    else
                    {
                        this.Documents = new XTextDocumentList();
                    }
                }
            }
        }
        
        /// <summary>
        /// 从流中加载文档
        /// </summary>
        /// <param name="stream">流</param>
        /// <param name="format">格式</param>
        /// <returns>操作是否成功</returns>
        public bool LoadDocument(Stream stream, string format)
        {
            if( stream == null )
            {
                throw new ArgumentNullException( "stream" );
            }
            // The modified flag is reset before loading, whether or not a document already exists.
            _DocumentsModified = false;
            // Assigning here goes through the Document setter, so the new document lands either in
            // z0rdk() or in a fresh one-entry Documents list.
            if (this.Document == null)
            {
                this.Document = new RenraNia.Writer.Dom.XTextDocument();
            }
            this.Document.Load(stream, format);
            // Runs after Load and dereferences z0ksk(), so the options object must exist before
            // this call. The method returns true on every path that does not throw; a failed load
            // surfaces as an exception.
            this.Document.z0adk(this.z0ksk().z0wak());
            return true;
        }

        #endregion // 公共属性

        /// <summary>
        /// 设置服务端记录文件的保存目录
        /// </summary>
        /// <param name="dir">目录</param>
        public static void SetWebServerLogFileDirectory(string dir)
        {
            // This is a static setting, so it affects logging for every engine instance in the
            // process.
            DCWebServerLog.StartSpecifyWorkDirectory(dir);
        }

        #region ............ 获得下载代码 ............

        /// <summary>
        /// 向页面中写入下载代码
        /// </summary>
        /// <param name="includScript">包含了脚本</param>
        /// <param name="editable"> 指示控件是否可以编辑</param>
        /// <param name="engineOnly"> 指示只有引擎，无界面</param>
        internal void z0zfk(
            bool includScript = true,
            bool editable = false,
            bool engineOnly = false)
        {
            // Preconditions: the options object must exist and z0sak() must be non-empty, because
            // that value becomes part of every registration key below.
            if (z0ksk() == null)
            {
                throw new NullReferenceException("JSOption对象未初始化。");
            }
            WebWriterControlOptions options = z0ksk();
            if (string.IsNullOrEmpty(options.z0sak()))
            {
                throw new ArgumentNullException( "控件编号未提供" );
            }
            // A negative z0osk() leaves the static register code index on XTextDocument unchanged.
            if (options != null && options.z0osk() >= 0)
            {
                RenraNia.Writer.Dom.XTextDocument.SetRegisterCodeIndex(options.z0osk());
            }
            // When z0udk() is true, nothing is registered and no default document is created.
            if (z0udk())
            {
                return;
            }
            if (this.Document == null)
            {
                this.Document = new RenraNia.Writer.Dom.XTextDocument();
                this.Document.z0udk(true);
            }
            // Every registration below first checks this registry by type and key. As a result,
            // calling the method again for the same control ID does not emit duplicate script or
            // markup.
            zzz.z0ZzZznbk scripts = z0ndk();

            Type c = this.GetType();
            // The three HTML modes tested next load the external script. The ActiveX and editable
            // modes get data fields, and the plain HTML modes get the functions key.
            WebWriterControlRenderMode mode = (WebWriterControlRenderMode)options.z0isk();
            bool isHtmlMode = mode == WebWriterControlRenderMode.NormalHtmlEditable
                || mode == WebWriterControlRenderMode.PagePreviewHtml
                || mode == WebWriterControlRenderMode.PageImage;
            // Javascript脚本代码
            if (isHtmlMode && includScript)
            {
                if (!scripts.z0ldk(c, zzz.z0ZzZzuhf.z0bak))
                {
                    string scriptUrl = options.z0jsk() + zzz.z0ZzZzgff.z0gsk;
                    if (engineOnly)
                    {
                        // engineOnly changes only the script URL by appending a suffix. The key
                        // stays the same, so whichever URL is registered first wins.
                        scriptUrl += zzz.z0ZzZzbjf.z0lsk;
                    }
                    scripts.z0ldk(GetType(), zzz.z0ZzZzuhf.z0bak, scriptUrl);
                }
            }

            #region 数据字段初始化
            // For example, a z0sak() value of "w1" gives the key "w1_XTXTDATA". That key is shared
            // by the ActiveX and editable branches, and at most one of them can apply for a given
            // mode.
            string dataKey = options.z0sak() + "_XTXTDATA";
            if (options.z0qsk() && mode == WebWriterControlRenderMode.ActiveXControl)
            {
                // Script built only when z0qsk() is true and the mode is ActiveXControl. It uses
                // an input ID formed from a fixed prefix plus the control ID.
                if (!scripts.z0kdk(c, dataKey))
                {
                    StringBuilder script = new StringBuilder();
                    string inputID = zzz.z0ZzZzexg.z0kak + options.z0sak();
                    script.AppendLine(zzz.z0ZzZzkdf.z0zsk + inputID + zzz.z0ZzZzwhf.z0gdk + options.z0sak() + zzz.z0ZzZzohf.z0ydk);
                    script.AppendLine(zzz.z0ZzZzkdf.z0zsk + z0tdk() + zzz.z0ZzZzwhf.z0gdk + z0tdk() + zzz.z0ZzZzohf.z0ydk);
                    script.AppendLine(zzz.z0ZzZzoxg.z0fqk + inputID + zzz.z0ZzZzpjf.z0yqk + inputID + zzz.z0ZzZztzg.z0psk);
                    script.AppendLine(zzz.z0ZzZzuhf.z0mak);
                    script.AppendLine(zzz.z0ZzZzbff.z0ksk + z0tdk() + zzz.z0ZzZzxhf.z0sak + inputID + zzz.z0ZzZzklf.z0fsk);
                    script.AppendLine(zzz.z0ZzZzkhf.z0odk);
                    scripts.z0zfk(z0tdk(), string.Empty);
                    scripts.z0zfk(c, dataKey, script.ToString());
                }
            }
            if (mode == WebWriterControlRenderMode.NormalHtmlEditable)
            {
                if (scripts.z0kdk(c, dataKey) == false)
                {
                    StringBuilder html = new StringBuilder();
                    // 为每个控件创建一个隐藏的输入数据
                    string inputID = "dcinput" + z0vsk.ToString();
                    html.AppendLine(zzz.z0ZzZzhdf.z0psk + inputID + zzz.z0ZzZzwhf.z0gdk + options.z0sak() + zzz.z0ZzZzohf.z0ydk);
                    if (options.z0qsk())
                    {
                        html.AppendLine(zzz.z0ZzZzxxg.z0xak + inputID + zzz.z0ZzZzchf.z0tsk + z0tdk() + zzz.z0ZzZzqff.z0sdk);
                        html.AppendLine(zzz.z0ZzZznkf.z0ysk + z0tdk() + zzz.z0ZzZzvzg.z0gqk_caldavel20250110151206 + inputID + zzz.z0ZzZzjjf.z0adk);
                        html.AppendLine(zzz.z0ZzZzgkf.z0msk);
                    }
                    scripts.z0zfk(c, dataKey, html.ToString());
                }
            }
            #endregion

            // The plain HTML modes register only a functions key, and only when z0nsk() is true.
            if (mode == WebWriterControlRenderMode.NormalHtml
                || mode == WebWriterControlRenderMode.NormalHtmlKeepLinebreak)
            {
                if (options.z0nsk())
                {
                    string functionsKey = zzz.z0ZzZzzbk.z0qwk()
                        + "_script_funcs";
                    scripts.z0zfk(
                        c,
                        functionsKey
                        );
                }
            }
        }
        #endregion  // 获得下载代码

        #region ............ 呈现文档数据 ............

        #region static XTextDocumentList z0zfk( WebServerHost host , ... )

        /// <summary>
        /// 载入客户端提交的文档数据
        /// </summary>
        /// <param name="host">服务器宿主</param>
        /// <param name="json">文档数据，为空则从请求中读取</param>
        /// <param name="flag">解析时使用的全局标记</param>
        /// <param name="optionsLoaded">加载控件选项后的回调</param>
        /// <returns>文档列表</returns>
        internal static XTextDocumentList z0zfk( WebServerHost host  , string json = null , bool flag = false , EventHandler optionsLoaded = null )
        {
            if (host == null)
            {
                throw new ArgumentNullException(zzz.z0ZzZzcff.z0sdk);
            }
            // This static options field is cleared at the start of each call. It stays null unless
            // this request carries a readable options header.
            z0isk = null;
            // url简称
            string pageName = zzz.z0ZzZzddf.z0uak(host.AbsoluteUri);
            // 前一个页面URL简称
            bool hasReferrer = !string.IsNullOrEmpty(host.ReferrerAbsoluteUri );
            // The page name is taken from the referrer when there is one; otherwise it comes from
            // the request URI.
            if (hasReferrer)
            {
                pageName = zzz.z0ZzZzddf.z0uak(host.ReferrerAbsoluteUri);
            }
            string text = null;
            // An explicit non-empty json argument takes precedence. A null or empty argument makes
            // the method read the whole request body.
            if (json != null && json.Length > 0)
            {
                text = json;
            }
            else
            {
                text = host.ReadAllInputString();
            }
            
            // These static diagnostics are updated before the empty-input return, so an empty
            // request still clears the parse and state texts. For a URI ending in ?a=1&b=2, the
            // query string is recorded as a=1&b=2.
            LastRequestText = text;
            LastParseText = null;
            LastStateText = null;
            string requestUri = host.AbsoluteUri;
            int queryIndex = requestUri == null ? -1 : requestUri.IndexOf('?');
            LastRequestQueryString = queryIndex >= 0 ? requestUri.Substring(queryIndex + 1) : string.Empty;
            if (text == null || text.Length == 0)
            {
                return null;
            }
            // The options start marker is searched for only in the first 50 characters. For
            // example, a marker at index 60 is ignored, and the whole text falls through to the
            // loop below.
            int optionsStart = text.IndexOf(
                zzz.z0ZzZzojf.z0nsk,
                0,
                Math.Min(50, text.Length));
            if( optionsStart >= 0 )
            {
                int optionsEnd = text.IndexOf(zzz.z0ZzZzljf.z0gak);
                // The end marker is searched from the beginning of the text. The options text is
                // whatever lies between the two markers, and the remaining text starts just after
                // the end marker.
                if (optionsEnd > 0)
                {
                    string optionsText = text.Substring(
                        optionsStart + zzz.z0ZzZzojf.z0nsk.Length
                        , optionsEnd - optionsStart - zzz.z0ZzZzojf.z0nsk.Length );
                    LastStateText = optionsText;
                    text = text.Substring(
                        optionsEnd + zzz.z0ZzZzljf.z0gak.Length);
                    z0isk = new WebWriterControlOptions();
                    if (host != null && host.IsTestMode )
                    {
                        // In test mode, an unparsable header is logged and the options are dropped
                        // so that parsing continues. Outside test mode, the exception propagates
                        // to the caller.
                        try
                        {
                            z0isk.LoadHexString(optionsText, host);
                        }
                        catch (Exception ex)
                        {
                            DCWebServerLog.SetErrorMessage(
                                host == null ? null : host.BaseHttpRequest ,
                                ex);
                            z0isk = null;
                        }
                    }
                    else
                    {
                        z0isk.LoadHexString(optionsText , host );
                    }
                    if (optionsLoaded != null)
                    {
                        // The callback receives the parsed options as sender. It gets null when
                        // the test-mode load failed.
                        optionsLoaded(z0isk, null);
                    }
                }
            }
            // Each pass strips one prefix and trims the text. If a content marker appears within
            // the first 100 characters and the expected suffix ends the text, anything before the
            // marker is cut off and the loop stops. Otherwise the text is URL-decoded (which also
            // turns '+' into spaces) and checked again. The loop ends once the prefix is no longer
            // at the start.
            while (text.StartsWith(zzz.z0ZzZztjf.z0hqk, StringComparison.Ordinal))
            {
                text = text.Substring(
                    zzz.z0ZzZztjf.z0hqk.Length).Trim();
                int contentIndex = text.IndexOf(zzz.z0ZzZzzlf.z0udk   , 0 , Math.Min(100, text.Length), StringComparison.OrdinalIgnoreCase );
                bool isComplete = 
                    contentIndex >= 0 && text.EndsWith(zzz.z0ZzZzajf.z0cdk, StringComparison.OrdinalIgnoreCase);
                if (isComplete)
                {
                    if (contentIndex > 0)
                    {
                        text = text.Substring(contentIndex);
                    }
                    break;
                }
                text = System.Web.HttpUtility.UrlDecode(text);
            }

            // 去掉不可见符号
            if (text.IndexOf('\u200B') >= 0)
            {
                text = text.Replace("\u200B", string.Empty);
            }
            // WebHtmlDocumentReader.z0qsk is static, so every parse on any thread sees this value. Its
            // earlier value is put back in finally even if parsing throws.
            LastParseText = text;
            bool oldFlag = zzz.WebHtmlDocumentReader.z0qsk;
            zzz.WebHtmlDocumentReader.z0qsk = flag;
            XTextDocumentList result;
            try
            {
                // The page name from above and the host are passed on with the third argument
                // fixed to true.
                result = z0zfk(text, pageName, true, host);
            }
            finally
            {
                zzz.WebHtmlDocumentReader.z0qsk = oldFlag;
            }
            return result;
        }

        #region static private void Log( string data , string name )
        /// <summary>
        /// 记录JSON脚本调试消息
        /// </summary>
        /// <param name="data">消息</param>
        /// <param name="name">名称</param>
        private static void z0zfk(string data, string name)
        {
            // Log files are written only when debug mode is on and a current WebServerHost exists.
            // The folder is created on first use.
            if( !EnableDebugMode)
            {
                return;
            }
            // The static counter is incremented before the comparison, so counts 0 through 100
            // write. That allows at most 101 files, after which every call returns here.
            if( z0aak ++ > 100 )
            {
                return;
            }
            string dir = null;
            if( WebServerHost.z0jdk() != null )
            {
                dir = WebServerHost.z0jdk().ServerMapPath(zzz.z0ZzZzeff.z0nsk);
                if (System.IO.Directory.Exists(dir) == false)
                {
                    System.IO.Directory.CreateDirectory(dir);
                } 
            }
            else
            {
                return;
            }
            // The file name embeds the current time, and the writer overwrites existing files. Two
            // calls that format to the same timestamp therefore leave only the later one.
            string fileName = System.IO.Path.Combine(dir
                , zzz.z0ZzZzflf.z0zdk
                + DateTime.Now.ToString( zzz.z0ZzZztff.z0rdk )
                + zzz.z0ZzZzdgf.z0edk);
            System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName, false, Encoding.Default);
            using (writer)
            {
                writer.WriteLine(zzz.z0ZzZzcff.z0qsk + name + zzz.z0ZzZzxlf.z0adk);
                writer.Write(data);
            }
        }
        #endregion

        #endregion

        #region util
        [System.ComponentModel.Browsable(false)]
        internal bool z0mdk()
        {
            // The answer depends on the option only once a document exists. Auto shows comments
            // when the document has at least one, and an unlisted visibility value counts as
            // hidden.
            XTextDocument document = this.Document;
            if (document == null)
            {
                return false;
            }
            switch (z0ksk().CommentVisibility )
            {
                case FunctionControlVisibility.Hide:
                    return false;
                case FunctionControlVisibility.Visible:
                    return true;
                case FunctionControlVisibility.Auto:
                    return document.Comments.Count > 0;
                default:
                    return false;
            }
        }
        #endregion

        #endregion // 呈现文档数据
    }
}
