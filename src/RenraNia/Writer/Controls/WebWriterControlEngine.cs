/*
 * Loads documents posted back by the browser, renders the current documents to an HTML fragment
 * for callbacks, and saves documents to files. DoCallBack switches the options to callback mode
 * and prepares output through z0zfk. It then writes style rules, header elements and the
 * documents' HTML, and runs an escape replacement over the finished text. Loading reads the form
 * field named by GetSessionDataKey and, by the data post encoding mode, either replaces the whole
 * document list or loads one document from Base64 data. Page image output stores the documents in
 * the session under the buffer name and writes image URLs that carry that name with document and
 * page indexes. Several fields are thread-static, so each request thread keeps its own URL,
 * session ID, user agent and output flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.IO;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Web;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Web.SessionState;

using RenraNia.Writer;
using RenraNia.Common;
using RenraNia.Drawing; 
using RenraNia.Printing;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.WebOffice;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.Undo;
using RenraNia.Design;
using RenraNia.Writer.Dom.Undo;
using RenraNia.CSScript;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 开源版本WebWriter控件
    /// </summary>
    [ComVisible(false)]    
    [DCPublishAPI]
    public sealed partial class WebWriterControlEngine
        : IDisposable
    {
        /// <summary>
        /// Cached result of GetEmptyPageImageString: null means not computed yet, and an empty
        /// string means the resource had no bytes, which is also cached so the resource is not read
        /// again.
        /// </summary>
        private static string _EmptyPageImageString;

        /// <summary>
        /// 是否开启缓冲功能以提高性能，默认是true
        /// </summary>
        public static bool EnabledCacheDataForPerformance = true;

        /// <summary>
        /// 宿主页面对象
        /// </summary>
        /// <remarks>
        /// 当使用缓冲引擎独自进行控制时，本成员为null。
        /// </remarks>
        private WebWriterControl host;

        private WebWriterSessionState _SessionState;

        internal static byte [] CAB;

        /// <summary>
        /// Thread-static, so each request thread sees only the URL set on that thread; other
        /// threads keep their own value or null.
        /// </summary>
        [ThreadStatic]
        internal static string CurrentRequestUrl;

        /// <summary>
        /// Set to false by DoCallBack just before the document HTML is written and back to true
        /// right after it, so code running inside that write can tell it is mid-output.
        /// </summary>
        [ThreadStatic]
        internal static bool OutputCompleted;

        private static readonly object _SyncRoot = new object();

        private static string _ScriptResourceString;

        private bool _Disposed;

        private string _ClientID;

        [ThreadStatic]
        internal static WebWriterControlOptions z0isk;

        /// <summary>
        /// Paired with EscapeCharAll as the last step of DoCallBack, where the finished HTML is
        /// passed through StringUtils.ReplaceEx with both arrays.
        /// </summary>
        private static readonly string[] EscapeChar;

        private static string _ScriptVersion;

        [ThreadStatic]
        internal static string CurrentSessionID;

        /// <summary>
        /// 最后一次执行的文档编号
        /// </summary>
        private int LastDocumentContentIndex = -1;

        private static string _ControlHtmlTemplate;

        private static int _InstanceCount;

        private static int _CallbackCount;

        [ThreadStatic]
        internal static string CurrentUserAgent;

        private static bool _ResourcesLoaded;

        private XTextDocumentList z0hak;

        // Fields the other pieces of this class use under their short names.
        /// <summary>Upper-case password text (PasswordUpperString).</summary>
        private static string z0csk;
        /// <summary>jQuery source added to the output, UTF-8 (SetSourceCodeForJQuery).</summary>
        private static byte[] z0fsk;
        /// <summary>Linux compatible mode has been started.</summary>
        private static bool z0oak;
        /// <summary>Count of debug data files written; stops at 101.</summary>
        private static int z0aak;
        /// <summary>The last merged and the last cached document as XML (kept for diagnostics).</summary>
        private static string z0ask;
        private static string z0kak;
        /// <summary>Errors met while loading documents, one per line; the save command appends them to its error text.</summary>
        internal static string AppendErrorMessage;
        /// <summary>The raw posted text, before header stripping or decoding.</summary>
        internal static string LastRequestText;
        /// <summary>Logo image data (data URL); empty when there is none.</summary>
        private string z0rsk;
        /// <summary>Dispose also disposes the documents.</summary>
        private bool z0dak;
        /// <summary>The HTML builder made on first use (GetHtmlBuilder).</summary>
        private zzz.z0ZzZznbk z0gsk;
        /// <summary>References dropped on Dispose.</summary>
        private object z0vak;
        private object z0qak;
        private object z0usk;
        /// <summary>Text written in the header elements when not empty.</summary>
        private string z0fak;
        /// <summary>Text written before the control content when not null.</summary>
        private string z0yak;
        private bool z0wsk;
        /// <summary>Index of this control's hidden input and client options.</summary>
        private int z0vsk;

        /// <summary>The current document (Document).</summary>
        private XTextDocument GetCurrentDocument() { return this.Document; }
        /// <summary>The web server host of the request.</summary>
        private WebServerHost GetContext() { return this._ServerHost; }
        internal WebServerHost z0cdk() { return this._ServerHost; }
        /// <summary>The options as set; null until set or first read through Options.</summary>
        internal WebWriterControlOptions z0ksk() { return this._Options; }

        private static string _CABFileName;

        private bool _DocumentsModified;

        private static readonly string _DefaultBufferName;

        private static int _SessionTimeout;

        private DocumentOptions _DocumentOptions;

        private static Bitmap _EmptyPageBitmap;

        /// <summary>
        /// Static and shared by every engine instance in the process; WritePageImages takes one
        /// value per page for the image map id and, in URL mode, a second value for the n parameter
        /// of the image URL.
        /// </summary>
        private static int _ContentIndexCounter;

        /// <summary>
        /// 外部的样式属性
        /// </summary>
        private static string additionClass = null;

        private WebWriterControlOptions _Options;

        /// <summary>
        /// Declared volatile, so a write made on one thread is seen by reads on other threads
        /// without a cached copy.
        /// </summary>
        private static volatile bool _StaticInitialized;

        /// <summary>
        /// The set of strings searched for in the DoCallBack output; EscapeChar holds what they are
        /// replaced with.
        /// </summary>
        private static readonly string[] EscapeCharAll;

        private WebWriterControlOptions _WriterControlOptions;

        internal static bool EnableDebugMode;

        [ThreadStatic]
        internal static string CurrentBaseUrl;

        private int _CallbackCounter;

        /// <summary>
        /// Returned by both GetContext and z0cdk; code that reads the request, form data or session
        /// goes through this host.
        /// </summary>
        private WebServerHost _ServerHost;

        /// <summary>
        /// 设置文档参数值
        /// </summary>
        /// <param name="name">参数名</param>
        /// <param name="Value">参数值</param>
        [ComVisible(true)]
        public void SetDocumentParameterValue(string name, object Value)
        {
            // With no current document the value is dropped silently; no error is raised and
            // nothing is stored for a later document.
            if (Document != null)
            {
                Document.GetParameters().SetValue(name, Value);
            }
        }

        /// <summary>
        /// 设置注册码序号
        /// </summary>
        /// <param name="index">序号</param>
        public void SetRegisterCodeIndex(int index)
        {
            // The index is set on XTextDocument statically, so it affects every document and
            // engine in the process, not only this one.
            XTextDocument.SetRegisterCodeIndex(index);
        }

        /// <summary>
        /// 静态释放会话对象
        /// </summary>
        /// <param name="host"></param>
        [Obsolete("本功能已经失效")]
        public static void StaticReleaseSession( WebServerHost host)
        {
            // Only writes an empty string to the response; no session data is released here.
            host.ResponseWrite(string.Empty);
        }

        /// <summary>
        /// 本地版本号
        /// </summary>
        /// <returns></returns>
        string CalcLocalVersionString()
        {
            // GetAssemblyFileVersion returns null, and concatenating null gives an empty string,
            // so the result starts with the underscore.
            var strVersion = GetAssemblyFileVersion();
            var str = GetOptions().CABVersion;
            // Falls back to the assembly version of this class when CABVersion is null or empty,
            // so the part after the underscore is never empty.
            if (string.IsNullOrEmpty(str))
            {
                str = Assembly.GetAssembly(typeof(WebWriterControlEngine)).GetName().Version.ToString();
            }
            return strVersion + "_" + str;

        }

        /// <summary>
        /// 文档选项
        /// </summary>
        [Browsable( false)]
        public DocumentOptions DocumentOptions
        {
            get
            {
                // The getter prefers the current document's options; the value assigned through
                // the setter is only returned while there is no current document.
                if (GetCurrentDocument() != null)
                {
                    return GetCurrentDocument().DocumentOptions;
                }
                else
                {
                    return _DocumentOptions;
                }
            }
            set
            {
                _DocumentOptions = value;
            }
        }


        /// <summary>
        /// 从客户端的请求数据中装载文档
        /// </summary>
        /// <returns>操作是否成功</returns>
        public bool LoadDocumentFromRequestFormData()
        {
            bool result = false;
            // The posted field name comes from GetSessionDataKey; a missing or empty field returns
            // false and leaves the loaded documents untouched.
            string html = GetContext().RqeuestFormString(GetSessionDataKey());
            if (string.IsNullOrEmpty(html) == false)
            {
                return LoadDocumentFromClientContentHtml(html);
            }
            return result;
        }
        

        #region  ========= 装载文档引起的 ===================        
        /// <summary>
        /// 生成WebService的URL
        /// </summary>
        /// <returns></returns>
        [Browsable( false)]
        private string WebServiceUrl()
        {
            // The configured WriterControlWebServiceUrl is passed through CreateUrl rather than
            // returned as configured.
            return  CreateUrl(GetOptions().WriterControlWebServiceUrl);
        }

        /// <summary>
        /// 注册码
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public string RegisterCode
        {
            // The property is write-only in effect: the getter always returns null, and the setter
            // registers the code statically on XTextDocument for the whole process.
            get { return null; }            
            set { XTextDocument.SetRegisterCode(value); }
        }

        private string GetBufferName()
        {
            // The default name is used when the option is null or empty; WritePageImages stores
            // the documents in the session under this name and puts the same name in page image
            // URLs.
            if (string.IsNullOrEmpty(GetOptions().DocumentBufferedName))
            {
                return "WriterControlDocumentBufferObject";
            }
            else
            {
                return GetOptions().DocumentBufferedName;
            }

        }

        /// <summary>
        /// 是否为无Cookie模式
        /// </summary>
        public static bool NoCookieMode
        {
            // Forwards to a static flag on WebWriterControlServicePageExecuter, so changing it
            // affects every engine in the process.
            get { return WebWriterControlServicePageExecuter.NoCookieMode; }
            set { WebWriterControlServicePageExecuter.NoCookieMode = value; }
        }
        #endregion

        #region ======  保存文档    ======
        /// <summary>
        /// 保存到文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public bool SaveDocument(string fileName, string format)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                // An empty name throws ArgumentNullException as well as a null one.
                throw new ArgumentNullException("fileName");
            }
            if (this.Document == null)
            {
                // With no document, an empty new document is created, set as current and saved, so
                // the file is still written.
                this.Document = new XTextDocument();
            }
            this.Document.Save(fileName, format);            
            // Always returns true when Save returns; any exception from Save reaches the caller
            // instead of a false result.
            return true;
        }
        #endregion   
        /// <summary>
        /// 取得基础引擎
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        internal static WebWriterControlEngine GetEngine(int index)
        {
            // The current request's view is the client option data an engine wrote on the host
            // (CreateClientOptions); its callback delegate is bound to that engine.
            zzz.z0ZzZzabk view = WebServerHost.z0jdk() == null ? null : WebServerHost.z0jdk().z0edk as zzz.z0ZzZzabk;
            // The engine is found through the delegate's Target, so it is whatever object the
            // callback delegate was bound to when the client options were created.
            if (view != null && view.z0ssk != null)
            {
                // Null is returned both when there is no current view and when its engine is not a
                // WebWriterControlEngine.
                return view.z0ssk.Target as WebWriterControlEngine;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 写入文档内容数据
        /// </summary>
        /// <param name="tw">输出流</param>
        /// <param name="DocsTosave">内容项</param>
        private void WriteDocumentContent(
            XmlWriter tw, 
            XTextDocumentList DocsTosave)
        {
            // Each document is written as a title comment, an optional style element with the
            // formatted page content, the end-of-container script and a closing comment with the
            // elapsed time.
            for (int iDoc = 0; iDoc < DocsTosave.Count; iDoc++)
            {
                XTextDocument doc = DocsTosave[iDoc];
                doc.CheckPageRefreshed();
                // Environment.TickCount counts milliseconds, so the figure in the closing comment
                // is the time spent on this document in milliseconds, for example 1200 then 1450
                // gives 250.
                float tick = Environment.TickCount;
                tw.WriteComment(" " + doc.GetDocumentInfo().GetTitle());
                // CheckPageRefreshed is called again after SetNeedRefresh(true), so the pages are
                // checked a second time before they are arranged.
                doc.SetNeedRefresh(true);
                doc.CheckPageRefreshed();
                // 创建页面渲染区域对象，访问那里面的方法获得文档内容
                WebWriterPageOuputEngine fmt = new WebWriterPageOuputEngine();
                // A fresh output engine is made per document and its resources are released after
                // its output is flushed.
                fmt.SetPageTitle += new WebWriterPageOuputEngine.SetPageTitleEventHandler(this.fmt_SetPageTitle);
                fmt.SetMainDocument(DocsTosave[0]);
                // Scripts are turned off, the container is a div with class textContainer, and the
                // arrangement is built from this document's pages.
                fmt.SetEnableScript(false);
                fmt.Options = Options;
                fmt.LoadOptions();
                fmt.SetContainerTagName("div");
                fmt.SetContainerAttribute("class", "textContainer");
                fmt.CreateArrangement(doc.GetPages());
                string pageContent = fmt.GetOutputContent();
                // The style element is written only when the output has content; the end-container
                // script is written in either case.
                if (string.IsNullOrEmpty(pageContent) == false)
                {//写全文文档内容数据
                    tw.WriteStartElement("style");
                    tw.WriteString(Environment.NewLine);
                    tw.WriteString(pageContent);
                    tw.WriteString(Environment.NewLine);
                    tw.WriteFullEndElement();
                }
                tw.WriteString(Environment.NewLine);
                tw.WriteString(fmt.GetEndContainerScriptString());
                tw.WriteString(Environment.NewLine);
                tw.Flush();
                fmt.ReleaseResources();
                tick = Math.Abs(Environment.TickCount - tick);
                tw.WriteComment(string.Format("{0}  处理时间:{1}", doc.GetDocumentInfo().GetTitle(), tick));
                tw.WriteString(Environment.NewLine);
            }
        }

        /// <summary>
        /// 服务器名称
        /// </summary>
        public string WebServerName
        {
            get { return XTextDocument.StaticWebServerName; }
            set { XTextDocument.WebServerName = value; }
        }

        /// <summary>
        /// 是否使用Edge引擎
        /// </summary>
        /// <returns></returns>
        internal bool IsEdgeEngine()
        {
            if (GetCurrentDocument() != null)
            {
                return GetCurrentDocument().UseEdgeEngine();
            }
            return false;
        }

        /// <summary>
        /// 判断容器中的所有元素是否都被逻辑删除了
        /// </summary>
        /// <param name="container">容器元素</param>
        /// <returns>是否都被逻辑删除了</returns>
        internal static bool IsAllElementsLogicDeleted(XTextContainerElement container)
        {
            foreach (XTextElement element in container.Elements)
            {
                if (!element.IsLogicDeleted)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 进行回调例程
        /// </summary>
        /// <param name="enableFullPageDraw">是否执行整页渲染图像</param>
        /// <returns>返回的HTML内容</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string DoCallBack(bool enableFullPageDraw = true)
        {
            StringBuilder sb;
            XmlWriter tw;
            XmlWriterSettings settings;
            sb = new StringBuilder();
            settings = new XmlWriterSettings();
            settings.Indent = false;
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            tw = XmlWriter.Create(sb, settings);
            // Callback mode must be on before z0zfk prepares the output below.
            WebWriterControlOptions options = GetOptions();
            // Callback mode is switched on before the output is prepared (z0zfk) so that it is prepared for
            // a callback.
            options.SetCallbackMode(true);

            this.z0zfk(enableFullPageDraw, false, false);
            tw.WriteString(GetHtmlBuilder().z0ldk());
            // Rule example: with CSS class wc and an entry style holding border:1px, the line
            // written is " .wc .style{border:1px }"; each value is HTML-encoded first.
            var styles = new zzz.z0ZzZzxbk();
            this.z0zfk(styles);
            // A style entry is added only when BorderStyle is not empty; the class entry is always
            // added with the control's CSS class name.
            if (string.IsNullOrEmpty(BorderStyle) == false)
            {
                styles.SetValue("style", this.BorderStyle);
            }
            styles.SetValue("class", options.GetWriterControlCssClass());
            Dictionary<string, string> styleValues = styles.ToDictionary();
            tw.WriteStartElement("style");
            tw.WriteAttributeString("type", "text/css");
            tw.WriteString(Environment.NewLine);
            string className = options.GetWriterControlCssClass();

            foreach (var key in styleValues.Keys)
            {
                var iValue = styleValues[key];
                tw.WriteString(" ." + className + " ." + key + "{" +
                    System.Web.HttpUtility.HtmlEncode(iValue) + " }");
                tw.WriteString(Environment.NewLine);
            }
            tw.WriteString(Environment.NewLine );
            tw.WriteFullEndElement();
            if (additionClass != null)
            {
                tw.WriteString(" " + additionClass);
                tw.WriteString(Environment.NewLine);
            }

            // The stored options object is created on demand and gets the default view option
            // values before the documents are written; only the field is changed, not the current
            // document's options.
            if (_DocumentOptions == null)
            {
                _DocumentOptions = new DocumentOptions();
            }
            DocumentOptionsHelper.ApplyDefaultValues(_DocumentOptions.GetViewOptions(), true);

            // OutputCompleted is false only while the document data is written; it is thread-static, so
            // it reflects only the current request thread.
            OutputCompleted = false;
            // Callback ids are reset before the header elements are written, so ids given out
            // during this output start afresh.
            CallbackIdManager.Reset();
            this.WriteHeaderElements(tw);
            // The document HTML is written only when z0adk returns false; otherwise the output
            // carries the style and header parts without document content.
            if (z0adk() == false)
            {
                // The documents' HTML, written by the client container as in RenderControlContent.
                zzz.z0ZzZzabk container = z0zfk(z0vsk);
                // WriteRaw is used so the container's HTML goes into the output unescaped, and the
                // container's z0adk is called once the HTML is taken.
                tw.WriteRaw(container.z0kdk(this.Documents));
                container.z0adk();
            }
            OutputCompleted = true;
            tw.WriteString(this.EndScriptString);
            // 写入输出文本
            tw.WriteRaw(GetHtmlBuilder().z0zfk());
            tw.Flush();
            tw.Close();
            string html = sb.ToString();
            // The escape replacement runs on the whole finished text, style rules and scripts
            // included, as the last step before returning.
            html = StringUtils.ReplaceEx(
                html ,
                EscapeCharAll, 
                EscapeChar );
            return html;
        }

        /// <summary>
        /// 颜色字符串
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        private string ColorValue(Color color)
        {
            // Turns a color into the text form produced by zzz.z0ZzZzxnk.z0hdk.
            return zzz.z0ZzZzxnk.z0hdk(color);
        }

        /// <summary>
        /// 获得文档参数值
        /// </summary>
        /// <param name="name">参数名</param>
        /// <returns>参数值</returns>
        [ComVisible(true)]
        public object GetDocumnetParameterValue(string name)
        {
            if (Document == null)
            {
                // Null is returned both when there is no document and when the parameter itself is
                // null, so a caller cannot tell the two apart from the result.
                return null;
            }
            else
            {
                return Document.GetParameters().GetValue(name);
            }
        }

        /// <summary>
        /// 刷新文档输出缓冲区
        /// </summary>
        public void RefreshView()
        {
        }

        private bool IsCurrentDocumentModified()
        {
            // With no current document the answer is false.
            if (GetCurrentDocument() != null)
            {
                return GetCurrentDocument().GetModified();
            }
            return false;
        }

        #region ===========   客户端装载文档  ===================
        /// <summary>
        /// 从服务器端网页中获得文档数据
        /// </summary>
        /// <returns></returns>
        public bool LoadDocumentFromClientContentHtml(string html)
        {
            // Null or empty text returns false without changing the loaded documents.
            if (string.IsNullOrEmpty(html))
            {
                return false;
            }
            bool result = false;
            // Only the Xml and Base64Binary modes load anything; every other encoding mode returns
            // false.
            if (GetOptions().GetDataPostEncodingMode() == XDataPostEncodingMode.Xml)
            {
                // The parsed list replaces the whole Documents list, and its CurrentDocumentIndex
                // is copied first, before the list is assigned; success means at least one
                // document came back.
                XTextDocumentList NewDocs = z0zfk(
                    html,
                    zzz.z0ZzZzddf.z0uak(GetContext().AbsoluteUri),
                    false,
                    GetContext());
                this.CurrentDocumentIndex = NewDocs.CurrentDocumentIndex;
                this.Documents = NewDocs;
                result = NewDocs != null && NewDocs.Count > 0;
            }
            else if (GetOptions().GetDataPostEncodingMode() == XDataPostEncodingMode.Base64Binary)
            {
                // Invalid Base64 text makes Convert.FromBase64String throw a FormatException,
                // which reaches the caller.
                byte[] bs = Convert.FromBase64String(html);
                // The decoded bytes are passed through zzz.z0ZzZzwbj.z0jdk before loading, so the
                // stream Load reads holds that call's output, not the raw Base64 bytes.
                bs = zzz.z0ZzZzwbj.z0jdk(bs);
                var doc = this.Document;
                // The data loads into the current document when there is one; otherwise a new
                // document is made and set as current first.
                if (doc == null)
                {
                    doc = new XTextDocument();
                    this.Document = doc;
                }
                doc.Load(new MemoryStream(bs), null);
                // Options are applied after loading, so they replace whatever options the loaded
                // data carried.
                doc.SetDocumentOptions(GetOptions().GetDocumentOptions());
                // When the document is bound to a data source, its values are written back to that
                // source straight after loading.
                if (doc.HasDataSourceBinding())
                {
                    doc.WriteDataFromDocumentToDataSource();
                }
                result = true;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 获得输出模式
        /// </summary>
        /// <returns></returns>
        internal WebWriterRenderModes GetOutputFlags()
        {
            WebWriterControlOptions options = GetOptions();
            // Example: Base64Json on a current browser gives Compact; the same mode with the old
            // browser flag, or the Xml mode on any browser, gives Standard.
            if ((options.GetDataPostEncodingMode() == XDataPostEncodingMode.Base64Binary
                || options.GetDataPostEncodingMode() == XDataPostEncodingMode.Base64Json
                || options.GetDataPostEncodingMode() == XDataPostEncodingMode.Base64Xml)
                && !options.GetOldBrowser())
            {
                return WebWriterRenderModes.Compact;
            }
            return WebWriterRenderModes.Standard;
        }

        /// <summary>
        /// 输出文档页面图像数据
        /// </summary>
        /// <param name="tw">输出流</param>
        /// <param name="DocsTosave">内容项</param>
        private void WritePageImages(XmlWriter tw, XTextDocumentList DocsTosave)
        {
            // Clears the modified flag and stores the list in the session before any page is
            // written, under the same buffer name the image URLs carry.
            _DocumentsModified = false;
            if (GetContext() != null)
            {
                GetContext().SetSessionValue(this.GetBufferName(), DocsTosave);
            }
            // A spacer div whose height is the pixel page spacing goes before the first page and
            // after each page.
            tw.WriteStartElement("div");
            tw.WriteAttributeString("style", "height:" + Options.GetPixelPageSpacing().ToString() + "px");
            tw.WriteFullEndElement();
            tw.WriteString(Environment.NewLine);

            int pageCount = 0;
            int maxPageCount = Options.MaxPageCount;
            for (int docIndex = 0; docIndex < DocsTosave.Count; docIndex++)
            {
                XTextDocument doc = DocsTosave[docIndex];
                doc.CheckPageRefreshed();
                for (int i = 0; i < doc.GetPages().Count; i++)
                {
                    // The limit counts pages across all documents; with a limit of 3 and two
                    // documents of 2 pages each, both pages of the first and the first page of the
                    // second are written. The break leaves only the page loop, so each later
                    // document still has CheckPageRefreshed called and then stops at once.
                    if (maxPageCount > 0 && pageCount >= maxPageCount)
                    {
                        break;
                    }
                    pageCount++;
                    string uId = "map" + System.Convert.ToString(_ContentIndexCounter++);
                    string pageImageString = null;
                    // Embedded mode writes the page as a PNG in the src attribute with a PNGHEADER
                    // prefix, the same prefix GetEmptyPageImageString uses; otherwise the src is a
                    // URL built from the base URL with buffer name, document index and page index.
                    if (GetOptions().GetImageDataEmbedInHtml())
                    {
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        System.Drawing.Bitmap bmp = doc.CreatePageBmp(i, true);
                        try
                        {
                            bmp.Save(ms, ImageFormat.Png);
                        }
                        finally
                        {
                            // The bitmap is disposed even when saving to the stream throws.
                            if (bmp != null) bmp.Dispose();
                        }
                        ms.Close();
                        var bs = ms.ToArray();
                        string imagedata = System.Convert.ToBase64String(bs);
                        pageImageString = "PNGHEADER" + imagedata;
                    }
                    else
                    {
                        pageImageString = GetOptions().GetBaseUrl() + "?PageImageSaveState=1&type=image/png&t=png&Name=" +
                            System.Web.HttpUtility.HtmlAttributeEncode(this.GetBufferName()) +
                            "&DocumentIndex=" + docIndex.ToString() + "&PageIndex=" + i.ToString() + "&n=" + System.Convert.ToString(_ContentIndexCounter++);
                    }
                    // 输出页面数据
                    tw.WriteStartElement("img");
                    // The map id is appended to the src after five dashes, and the same id is
                    // given to the map element below.
                    tw.WriteAttributeString("src", pageImageString + "-----" + uId);
                    tw.WriteAttributeString("style", "zoom:" + Options.PageZoomRate.ToString());
                    tw.WriteFullEndElement();
                    tw.WriteString(Environment.NewLine);
                    // 标记这页是否包含有激活链接
                    doc.LinkElementPoints = new Dictionary<XTextElement, PointF[]>();
                    System.Drawing.Bitmap bmpLinks = doc.CreatePageBmp(i, true);
                    if (bmpLinks != null)
                    {
                        bmpLinks.Dispose();
                    }
                    // A map is written only when the dictionary has entries; when it stays empty,
                    // the empty dictionary is left on the document.
                    if (doc.LinkElementPoints.Count > 0)
                    {
                        tw.WriteStartElement("map");
                        tw.WriteAttributeString("id", uId);
                        foreach (var element in doc.LinkElementPoints.Keys)
                        {
                            HyperlinkInfo info = null;
                            // Only object elements supply link info; other element types in the
                            // dictionary are skipped, as are empty links.
                            if (element is XTextObjectElement)
                            {
                                info = ((XTextObjectElement)element).LinkInfo;
                            }
                            if (info != null && !info.IsEmpty)
                            {//有链接的对象
                                var ps = doc.LinkElementPoints[element];
                                //  创建链接对象
                                StringBuilder pointstr = new StringBuilder();
                                // Each point adds its pixel X and Y, comma separated, so points
                                // (10,20) and (30,40) in document units become "x1,y1,x2,y2" with
                                // the ToPixel values in that order.
                                for (int iPoint = 0; iPoint < ps.Length; iPoint++)
                                {
                                    if (iPoint > 0)
                                    {//写入记录点坐标分隔符
                                        pointstr.Append(",");
                                    }
                                    pointstr.Append(doc.ToPixel(ps[iPoint].X));
                                    pointstr.Append(",");
                                    pointstr.Append(doc.ToPixel(ps[iPoint].Y));
                                }//for
                                string alt = info.GetTitle();
                                // The alt text falls back to the link reference when the title is
                                // null or empty.
                                if (string.IsNullOrEmpty(alt))
                                {
                                    alt = info.GetReference();
                                }
                                tw.WriteStartElement("area");
                                //   写入链接数据
                                tw.WriteAttributeString("shape", "poly");
                                tw.WriteAttributeString("coords", pointstr.ToString());
                                tw.WriteAttributeString("href", HttpUtility.HtmlAttributeEncode(info.GetReference()));
                                tw.WriteAttributeString("alt", HttpUtility.HtmlAttributeEncode(alt));
                                tw.WriteAttributeString("target", info.Target);
                                tw.WriteFullEndElement();
                            }
                        }
                        tw.WriteFullEndElement();
                        // The dictionary is cleared after the map is written, so later renders of
                        // the document do not add to it.
                        doc.LinkElementPoints = null;
                    }
                    tw.WriteStartElement("div");
                    tw.WriteAttributeString("style", "height:" + Options.GetPixelPageSpacing().ToString() + "px");
                    tw.WriteFullEndElement();
                }
            }
        }

        /// <summary>
        /// 获得空白页面图像数据字符串
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetEmptyPageImageString()
        {
            // Computed once and cached in a static field shared by every instance.
            if (_EmptyPageImageString == null)
            {
                byte[] bs = WebWriterResourceProvider.GetEmptyPageImageBytes();
                if (bs != null && bs.Length > 0)
                {
                    _EmptyPageImageString = "PNGHEADER" + System.Convert.ToBase64String(bs);
                }
                else
                {
                    _EmptyPageImageString = string.Empty;
                }
            }
            return _EmptyPageImageString;
        }

        private bool IsCurrentDocumentReadonly()
        {
            // With no current document the answer is false, so callers treat it as editable.
            if (GetCurrentDocument() != null)
            {
                return GetCurrentDocument().GetReadonly();
            }
            return false;
        }

        /// <summary>
        /// 计算本地版本
        /// </summary>
        /// <returns></returns>
        private string GetAssemblyFileVersion()
        {
            // Always returns null, which CalcLocalVersionString turns into an empty prefix before
            // the underscore.
            return null;
        }
    }//class WebWriterControlEngine

}//namespace RenraNia.Writer.Controls
