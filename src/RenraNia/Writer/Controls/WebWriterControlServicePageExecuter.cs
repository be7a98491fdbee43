/*
 * Handles the server side of the web document editing control. Each request enters through a
 * HandleService overload, is wrapped in an AspNetWebServerHost and passed to InnerHandleService.
 * That method first checks the request origin and blacklisted commands, may save the raw request
 * as a draft, and writes cross-domain headers. It then picks the first matching WebServerCommand
 * from a shared list that is re-sorted by usage, and executes it. Most settings are static, so
 * every executer in the process shares them; events, origin, blacklist and per-request flags
 * belong to the instance. Every path after a command is chosen ends by releasing the current host.
 */
using RenraNia.Drawing;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;
using zzz;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Web文档编辑控件的服务器端服务页面执行器。用于在Web服务器端执行Web文档编辑控件的客户端上传的请求命令
    /// </summary>
    [ComVisible( false)]
    public partial class WebWriterControlServicePageExecuter : IDisposable
    {
        /// <summary>
        /// Caller-supplied handlers. This class only reads EventBeforeExecuteCommand and
        /// EventBeforeRefreshPages directly; Dispose clears all of them.
        /// </summary>
        public WriterSaveFileContentEventHandler EventSaveSelectionContent;
        public WebWriterControlBeforeExecuteCommandEventHandler EventBeforeExecuteCommand;
        public WriterSaveFileContentEventHandler EventSaveFileContent;
        public WriterBeforeRefreshPagesEventHandler EventBeforeRefreshPages;
        public GetParallelServicePageUrlListEventHandler EventGetParallelServicePageUrlList;
        public QueryListItemsEventHandler EventQueryListItems;
        public WriterReadFileContentEventHandler EventReadFileContent;
        public WriterSaveFileContentEventHandler EventDraftSaveFileContent;

        /// <summary>
        /// Static, so it applies to every executer. When non-empty, it takes precedence over
        /// _DefaultDraftDirectory as the place where each incoming request is saved as a draft
        /// file.
        /// </summary>
        internal static string _SpecialDebugDirectory = null;

        /// <summary>
        /// 固定的文件版本时刻
        /// </summary>
        private const long FileVersionTicks = 638721185779267892L;

        /// <summary>
        /// Holds the instance's cross-domain options. IsEnabledCrossDomain combines its Enabled
        /// flag with EnabledCrossDomain by OR, so either one turns cross-domain headers on.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private WebWriterControlServicePageExecuter.CrossDomainOptions _CrossDomainSettings = new WebWriterControlServicePageExecuter.CrossDomainOptions();

        /// <summary>
        /// 跨域访问的参数
        /// </summary>
        public WebWriterControlServicePageExecuter.CrossDomainOptions CrossDomainSettings
        {
            get { return _CrossDomainSettings; }
            set { _CrossDomainSettings = value; }
        }


        /// <summary>
        /// Static, so setting RegisterCode on one executer changes it for all of them.
        /// AutoCallGarbageCollecter only runs when this is non-empty.
        /// </summary>
        private static string _RegisterCode = null;
        /// <summary>
        /// 注册代码
        /// </summary>
        public string RegisterCode
        {
            get { return _RegisterCode; }
            set
            {
                // The license key is pushed to XTextDocument only when the value actually changes,
                // so assigning the same code repeatedly is skipped.
                if (_RegisterCode != value)
                {
                    _RegisterCode = value;
                    XTextDocument.SetLicenseKey(value);
                }
            }
        }

        /// <summary>
        /// Process-wide flag, exposed through the static NoCookieMode property.
        /// </summary>
        internal static bool _NoCookieMode = false;
        /// <summary>
        /// 不使用Cookies模式
        /// </summary>
        public static bool NoCookieMode
        {
            get { return WebWriterControlServicePageExecuter._NoCookieMode; }
            set { WebWriterControlServicePageExecuter._NoCookieMode = value; }
        }

        /// <summary>
        /// Runs once, before the first use of the type, so the publish start-up and the temporary
        /// directory exist before any request is handled or _DefaultDraftDirectory is computed.
        /// </summary>
        static WebWriterControlServicePageExecuter()
        {
            DorriTraPublish.StartForWeb();
            Tools.TempDirectory.Init();
        }


        /// <summary>
        /// 文档文件存储目录
        /// </summary>
        public static string DorriTra5FileDirectory
        {
            // Forwards to DorriTra5FileDownloadForASPNET. InnerHandleService gives that class the
            // first chance at every request.
            get { return DorriTra5FileDownloadForASPNET.WorkDirectory; }
            set { DorriTra5FileDownloadForASPNET.WorkDirectory = value; }
        }


        /// <summary>
        /// Process-wide value, initialised from WebWriterControlConst and changed only through the
        /// static property.
        /// </summary>
        internal static int _NetWorkLowSpeedForWarring = WebWriterControlConst.DefaultNetWorkLowSpeedForWarring;
        /// <summary>
        /// 网速低的警告界限
        /// </summary>
        public static int NetWorkLowSpeedForWarring
        {
            get
            {
                return WebWriterControlServicePageExecuter._NetWorkLowSpeedForWarring;
            }
            set
            {
                WebWriterControlServicePageExecuter._NetWorkLowSpeedForWarring = value;
            }
        }

        /// <summary>
        /// Set to false in the finally block of every InnerHandleService call that reaches command
        /// execution.
        /// </summary>
        internal static bool _EnabledWorking = true;


        /// <summary>
        /// 是否开启缓冲功能以提高性能，默认是true
        /// </summary>
        public static bool EnabledCacheDataForPerformance
        {
            get
            {
                // Forwards to WebWriterControlEngine, so the setting is global rather than per
                // executer.
                return WebWriterControlEngine.EnabledCacheDataForPerformance;
            }
            set
            {
                WebWriterControlEngine.EnabledCacheDataForPerformance = value;
            }
        }

        private bool _EnabledCrossDomain = false;

        /// <summary>
        /// 启用跨域执行
        /// </summary>
        [System.ComponentModel.DefaultValue( false )]
        public bool EnabledCrossDomain
        {
            get
            {
                return _EnabledCrossDomain;
            }
            set
            {
                _EnabledCrossDomain = value;
            }
        }

        /// <summary>
        /// When true, InnerHandleService asks the host to track the response length and writes a
        /// timing line to WebServerLogger after each command.
        /// </summary>
        private bool _EnabledLog = false;
        /// <summary>
        /// 是否输出运行日志
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool EnabledLog
        {
            get
            {
                return _EnabledLog;
            }
            set
            {
                _EnabledLog = value;
            }
        }

        /// <summary>
        /// 服务器名称
        /// </summary>
        public string WebServerName
        {
            get
            {
                // Stored on XTextDocument, so the value is shared process-wide even though the
                // property is on the instance.
                return XTextDocument.WebServerName;
            }
            set
            {
                XTextDocument.WebServerName = value;
            }
        }

        /// <summary>
        /// 跨域请求使用的域名，可以有多个域名，之间用逗号分隔
        /// </summary>
        public string SpecifyOrigin
        {
            // Used in two places: InnerHandleService splits it on commas to build a list of
            // allowed origins, and WriteHttpCrossDomainConfigInfo sends it as the allowed-origin
            // header value.
            get
            {
                return _SpecifyOrigin;
            }
            set
            {
                _SpecifyOrigin = value;
            }
        }

        /// <summary>
        /// 设置授权服务页面地址
        /// </summary>
        /// <param name="url">地址</param>
        public void SetLicenseServicePageUrl( string url )
        {
            // Sets a global value, so it affects every document in the process, not just this
            // executer.
            DocumentBehaviorOptions.GlobalLicenseServicePageUrl = url;
        }

        /// <summary>
        /// 设置合并文档时是否允许小片段
        /// </summary>
        /// <param name="value">是否允许</param>
        public void SetAllowSmallPiecesWhenMergeDocument( bool value )
        {
            // Changes the shared default options of the merger, affecting all later merges in the
            // process.
            DocumentContentMergerBase.DefaultOptions.AllowSmallPieces = value;
        }

        /// <summary>
        /// 累加执行时间
        /// </summary>
        /// <param name="milliseconds">毫秒数</param>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void AddExecuteTimeElapsed( int milliseconds )
        {
            // Math.Abs makes negative input count as positive. For example, calls with 15 and then
            // -15 add 30 in total. Math.Abs throws OverflowException for int.MinValue.
            _ExecuteTimeElapsed += Math.Abs( milliseconds );
        }

        /// <summary>
        /// True when either the CrossDomainSettings.Enabled flag or the EnabledCrossDomain property
        /// is set.
        /// </summary>
        private bool IsEnabledCrossDomain()
        {
            return CrossDomainSettings.Enabled || EnabledCrossDomain;
        }

        private static string GetTimeString()
        {
            return TimeFormatter.GetNowString();
        }

        /// <summary>
        /// 写入跨域相关的HTTP响应头信息
        /// </summary>
        /// <param name="host">服务器端主机</param>
        internal void WriteHttpCrossDomainConfigInfo(WebServerHost host)
        {
            // Guarded so the headers go out at most once per request. InnerHandleService resets
            // the flag before it may call this method.
            if (_CrossDomainHeaderAlreadyWrited)
                return;

            _CrossDomainHeaderAlreadyWrited = true;

            // A configured origin list wins. Otherwise the request's own Origin header is echoed
            // back.
            string CurrentSpecifyOrigin = _SpecifyOrigin;
            if( CurrentSpecifyOrigin == null || CurrentSpecifyOrigin.Length == 0 )
            {
                CurrentSpecifyOrigin = host.GetRequestHeaderValue( WebWriterControlConst.HeaderOrigin );
            }
            // Returns after setting the once-per-request flag but before writing anything. So a
            // POST or local-server call reaches here but gets no headers unless cross-domain is
            // enabled and an origin is known.
            if( !IsEnabledCrossDomain()
                || CurrentSpecifyOrigin == null 
                || CurrentSpecifyOrigin.Length == 0 )
            {
                return;
            }

            // Allows credentials, methods, headers and the resolved origin, and sets a max-age for
            // preflight caching. All values come from WebWriterControlConst.
            host.SetResponseHeader( WebWriterControlConst.CrossDomainHeaderFlag , WebWriterControlConst.HeaderValueTrue );
            host.SetResponseHeader( WebWriterControlConst.CrossDomainHeaderCredentials , WebWriterControlConst.HeaderValueTrue );
            host.SetResponseHeader( WebWriterControlConst.CrossDomainHeaderMethods , WebWriterControlConst.CrossDomainMethodsValue );
            host.SetResponseHeader( WebWriterControlConst.CrossDomainHeaderHeaders , WebWriterControlConst.CrossDomainHeadersValue );
            host.SetResponseHeader( "Access-Control-Allow-Origin" , CurrentSpecifyOrigin );
            host.SetResponseHeader( WebWriterControlConst.CrossDomainHeaderMaxAge , WebWriterControlConst.CrossDomainMaxAgeValue );

            // The no-cache headers are written together with the cross-domain ones, so a
            // cross-domain response is not cached by the client.
            host.SetResponseHeader( WebWriterControlConst.HeaderCacheControl , WebWriterControlConst.CacheControlValue1 );
            host.SetResponseHeader( WebWriterControlConst.HeaderPragma , WebWriterControlConst.PragmaValue );
            host.SetResponseHeader( WebWriterControlConst.HeaderCacheControl , WebWriterControlConst.CacheControlValue2 );
            host.SetResponseHeader( WebWriterControlConst.HeaderExpires , WebWriterControlConst.ExpiresValue );
            // For a new session, the request URI is logged so first visits can be traced.
            bool IsNewSession = host.IsNewSession();
            if( IsNewSession )
            {
                // 出现了新用户访问
                WebServerLogger.GetInstance().WriteMessage( host.AbsoluteUri );
            }
        }

        /// <summary>
        /// 输出执行时间响应头
        /// </summary>
        /// <param name="host">服务器端主机</param>
        /// <param name="milliseconds">毫秒数</param>
        private void WriteHttpResponseHeaderForPost( WebServerHost host , int milliseconds )
        {
            // The header name is kept encoded. Each of the first 12 bytes is XORed with 171 plus
            // its index, because + binds tighter than ^. The constant must therefore decode to at
            // least 12 bytes, or the index goes out of range.
            byte[] bs = Convert.FromBase64String( WebWriterControlConst.EncodedExecuteTimeHeaderName );
            for( int iCount = 0 ; iCount < 12 ; iCount++ )
            {
                bs[ iCount ] = ( byte )( bs[ iCount ] ^ 171 + iCount );
            }
            string headerName = Encoding.UTF8.GetString( bs );
            // The value is the elapsed milliseconds as plain decimal text.
            host.SetResponseHeader( headerName , milliseconds.ToString() );
        }

        /// <summary>
        /// 为文档绑定事件
        /// </summary>
        /// <param name="document">文档对象</param>
        internal void z0zfk( XTextDocument document )
        {
            // A handler is attached only if this executer has one and the document has none yet,
            // so a handler the document already has is never replaced.
            if( EventBeforeRefreshPages != null
                && document != null
                && document.EventBeforeRefreshPages == null )
            {
                document.EventBeforeRefreshPages = EventBeforeRefreshPages;
            }
        }

        /// <summary>
        /// 获得客户端上传的控件选项
        /// </summary>
        /// <param name="host">服务器端主机</param>
        /// <param name="optionsText">选项文本</param>
        /// <returns>选项对象</returns>
        internal ServicePageOptions GetClientOptions( WebServerHost host , string optionsText = null )
        {
            // Returns null when neither the argument nor the posted form field supplies options
            // text.
            ServicePageOptions result = null;
            string text = optionsText;
            // An explicit optionsText takes precedence over the form field.
            if( text == null || text.Length == 0 )
            {
                text = host.RqeuestFormString( WebWriterControlConst.ClientOptionsFieldName );
            }
            if( string.IsNullOrEmpty( text ) )
            {
                return result;
            }
            try
            {
                WebWriterControlOptions options = new WebWriterControlOptions();
                // The hex text is decoded into a fresh WebWriterControlOptions, and the host is
                // passed along.
                options.LoadHexString( text , host );
                if( host != null )
                {
                    // The charset is aligned with the response's charset whenever a host is
                    // present.
                    options.SetChartset( host.ResponseCharset() );
                }
                result = new ServicePageOptions();
                result.SetOptions( options );
                // Both parts are filled, so later code can read control options and document
                // options from one object.
                result.SetOptions( options.GetDocumentOptions() );
            }
            catch( Exception )
            {
                // In test mode the parse failure is rethrown. Otherwise the caller gets default
                // control options and null document options instead of an exception.
                if( host.IsTestMode )
                {
                    throw;
                }
                result = new ServicePageOptions();
                result.SetOptions( new WebWriterControlOptions() );
            }
            return result;
        }

        /// <summary>
        /// Comma-separated, case-sensitive command names. InnerHandleService rejects any request
        /// that carries one of them as a query-string key.
        /// </summary>
        private string _SpecifyWebCommandBlackList;

        /// <summary>
        /// 禁止执行的命令。用逗号分隔的大小写敏感字符串列表形式
        /// </summary>
        [System.ComponentModel.DefaultValue( null)]
        public string SpecifyWebCommandBlackList
        {
            get { return _SpecifyWebCommandBlackList; }
            set { _SpecifyWebCommandBlackList = value; }
        }

        /// <summary>
        /// Stored only through SetGCCollectIntervalSeconds.
        /// </summary>
        private static int _GCInterval = 2;
        /// <summary>
        /// 垃圾内存回收的间隔时间（单位：秒）
        /// </summary>
        public static void SetGCCollectIntervalSeconds( int seconds )
        {
            _GCInterval = seconds;
        }

        /// <summary>
        /// Does nothing unless a registration code is set and _CallGCCollector is true.
        /// </summary>
        private void AutoCallGarbageCollecter()
        {
            if (string.IsNullOrEmpty(_RegisterCode) == false && _CallGCCollector)
            {
                // The flag is cleared before the work starts, so a single request performs the
                // collection, license check and cache clearing once per time the flag is raised.
                _CallGCCollector = false;
                MemoryCollector.Collect();
                WebWriterControlEngine.VerifyLicenseCode( _RegisterCode );
                XTextDocument.CloseDefaultDocument( true );
                XTextDocument.ClearCacheData();
            }
        }

        /// <summary>
        /// Static, so one raised flag is consumed by whichever executer first runs a GC-enabled
        /// command.
        /// </summary>
        private static bool _CallGCCollector = false;

        /// <summary>
        /// 文档编辑控件的服务器端处理过程。
        /// </summary>
        /// <param name="context">参数</param>
        /// <returns>是否处理了请求</returns>
        public bool HandleService( HttpContext context )
        {
            if( context == null )
                throw new ArgumentNullException( "context" );
            // Records whether this call set _VSDesignerPackageAssembly, so the finally block
            // clears only what this call set.
            bool IsVSPackageMode = false;
            try
            {
                // When called from an assembly other than this one, the caller's assembly is kept
                // in _VSDesignerPackageAssembly for the duration of the request.
                Assembly asm = Assembly.GetCallingAssembly();
                if( asm != this.GetType().Assembly )
                {
                    _VSDesignerPackageAssembly = asm;
                    IsVSPackageMode = true;
                }
                // Buffering is turned off only in this overload, so output is streamed to the
                // client as commands write it.
                context.Response.Buffer = false;
                context.Response.BufferOutput = false;
                return this.InnerHandleService( new AspNetWebServerHost( context.Request , context.Response , context.Server , null , null ) );
            }
            finally
            {
                if( IsVSPackageMode )
                {
                    _VSDesignerPackageAssembly = null;
                }
            }
        }

        /// <summary>
        /// 文档编辑控件的服务器端处理过程。
        /// </summary>
        /// <param name="page">页面实例</param>
        /// <returns>是否处理完成请求</returns>
        public bool HandleService( System.Web.UI.Page page )
        {
            if( page == null )
                throw new ArgumentNullException( "page" );

            bool IsVSPackageMode = false;
            {
                // Calls from a different assembly are recorded the same way as in the HttpContext
                // overload, and are cleared in the finally block below.
                Assembly asm = Assembly.GetCallingAssembly();
                if( asm != this.GetType().Assembly )
                {
                    _VSDesignerPackageAssembly = asm;
                    IsVSPackageMode = true;
                }
            }
            try
            {
                return this.InnerHandleService( new AspNetWebServerHost( page.Request , page.Response , page.Server , null , null ) );
            }
            finally
            {
                if( IsVSPackageMode )
                {
                    _VSDesignerPackageAssembly = null;
                }
            }
        }

        /// <summary>
        /// 文档编辑控件的服务器端处理过程。
        /// </summary>
        /// <param name="page">页面实例</param>
        /// <returns>是否处理完成请求</returns>
        public bool InnerHandleServicePage( System.Web.UI.Page page )
        {
            // A pass-through. Assembly.GetCallingAssembly inside HandleService then sees this
            // assembly as the caller, so this route does not set _VSDesignerPackageAssembly.
            return HandleService( page );
        }

        /// <summary>
        /// 处理请求服务器的请求
        /// </summary>
        /// <returns>是否处理了请求</returns>
        public bool HandleService()
        {
            bool IsVSPackageMode = false;
            {
                Assembly asm = Assembly.GetCallingAssembly();
                if( asm != this.GetType().Assembly )
                {
                    _VSDesignerPackageAssembly = asm;
                    IsVSPackageMode = true;
                }
            }
            try
            {
                // Uses the parameterless host, which gets request and response from its own
                // default source.
                return this.InnerHandleService( new AspNetWebServerHost() );
            }
            finally
            {
                if( IsVSPackageMode )
                {
                    _VSDesignerPackageAssembly = null;
                }
            }
        }

        /// <summary>
        /// 处理请求
        /// </summary>
        /// <param name="host">服务器端主机实例</param>
        /// <returns>是否处理了请求</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool InnerHandleService( WebServerHost host )
        {
            // Declared before the checks so the log delegate further down can capture them.
            Stopwatch logStopwatch = null;
            int logStartTicks = 0;
            if( host == null )
                throw new ArgumentNullException( "host" );
            // The host must be an AspNetWebServerHost; any other WebServerHost subtype causes an
            // InvalidCastException here.
            AspNetWebServerHost aspHost = ( AspNetWebServerHost )host;
            // File downloads are served before everything else and return true without origin,
            // blacklist or command handling. This path does not close the host.
            if( DorriTra5FileDownloadForASPNET.Execute( aspHost.HttpRequest , aspHost.HttpResponse ) )
            {
                return true;
            }
            XFontValue.z0zfk( 0 );
            XTextDocument.SetServicePageUrl( host.AbsoluteUri );
            host.IsServiceRequest = true;
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            XTextDocument.CheckServicePageUrl( host.AbsoluteUri );
            // The origin check runs only when an allowed-origin list is configured. Without one,
            // every origin passes.
            bool hasSpecifyOrigin = _SpecifyOrigin != null && _SpecifyOrigin.Length > 0;
            if( hasSpecifyOrigin )
            {
                // 检查请求来源
                string origin = host.GetRequestHeaderValue( WebWriterControlConst.HeaderOrigin );
                // Falls back to a second header when the request has no Origin header.
                if( origin == null || origin.Length == 0 )
                {
                    origin = host.GetRequestHeaderValue( WebWriterControlConst.HeaderOriginFallback );
                }
                // Split on commas without trimming, so entries must match the request value
                // exactly. With "a.com, b.com", the second entry is " b.com", and "b.com" is
                // rejected.
                string[] origins = _SpecifyOrigin.Split( new char[] { ',' } );
                if( origin == null || origin.Length == 0 )
                {
                    host.SetResponseContentType( "text/html" );
                    host.SetResponseContentEncoding( System.Text.Encoding.UTF8 );
                    host.ResponseWrite( WebWriterControlConst.MessageMissingOrigin );
                    WebServerHost.CloseHost();
                    return false;
                }
                // Ordinal, case-sensitive comparison through Array.IndexOf. A miss writes an HTML
                // message naming the rejected origin, closes the host and returns false.
                if( Array.IndexOf<string>( origins , origin ) == -1 )
                {
                    host.SetResponseContentType( "text/html" );
                    host.SetResponseContentEncoding( System.Text.Encoding.UTF8 );
                    host.ResponseWrite( WebWriterControlConst.MessageOriginForbiddenPrefix + origin + WebWriterControlConst.MessageSuffix );
                    WebServerHost.CloseHost();
                    return false;
                }
            }
            // Each blacklisted name is looked up as a query-string key. The first match writes an
            // HTML message and ends the request with false.
            if( _SpecifyWebCommandBlackList != null && _SpecifyWebCommandBlackList.Length > 0 )
            {
                // 检查禁止执行的命令
                string[] blackList = _SpecifyWebCommandBlackList.Split( new char[] { ',' } );
                for( int iix = 0; iix < blackList.Length; iix++ )
                {
                    string tempCommandName = blackList[ iix ];
                    string cmdValue = host.RequestQueryString( tempCommandName );
                    // A blacklisted name also matches when the request is completely empty and the
                    // name equals the Init command. So blacklisting Init also blocks bare
                    // requests.
                    bool matched = ( cmdValue != null && cmdValue.Length > 0 )
                        || ( host.IsEmptyRequest() && tempCommandName == WebWriterControlConst.Init );
                    if( matched )
                    {
                        host.SetResponseContentType( "text/html" );
                        host.SetResponseContentEncoding( System.Text.Encoding.UTF8 );
                        host.ResponseWrite( WebWriterControlConst.MessageCommandForbiddenPrefix + tempCommandName + WebWriterControlConst.MessageSuffix );
                        WebServerHost.CloseHost();
                        return false;
                    }
                }
            }
            // Resets the once-per-request guard that WriteHttpCrossDomainConfigInfo checks.
            // Without this, only the first request would ever get cross-domain headers.
            _CrossDomainHeaderAlreadyWrited = false;
            logStopwatch = new Stopwatch();
            logStopwatch.Start();
            logStartTicks = 0;
            // Records the log start ticks only when the server log is on. Otherwise logStartTicks
            // stays 0.
            if( DCWebServerLog.EnabledLog )
            {
                DCWebServerLog.ActionBegin( host.BaseHttpRequest );
                logStartTicks = DCWebServerLog.GetTimeTicks();
            }
            XTextTableElement.HasPendingLayout = false;
            host.EnabledGetResponseContentLength = EnabledLog;

            // _SpecialDebugDirectory wins over the default draft directory. If both are empty, no
            // draft is saved.
            string tempDraftSaveDirectory = _SpecialDebugDirectory;
            if( tempDraftSaveDirectory == null
                || tempDraftSaveDirectory.Length == 0 )
            {
                tempDraftSaveDirectory = _DefaultDraftDirectory;
            }
            // Names follow "MyDraft" + today as yyyyMMdd + sequence + ".xml". Sequence 7 gives a
            // name ending "0007.xml". The "0000" format pads to four digits, and larger numbers
            // keep all their digits, so 12345 gives "12345".
            if( string.IsNullOrEmpty( tempDraftSaveDirectory ) == false )
            {
                // 支持草稿箱
                string DocumentDraftFileName = Path.Combine( tempDraftSaveDirectory ,
                    "MyDraft"
                    + DateTime.Now.ToString( "yyyyMMdd" )
                    + _DraftFileNameSeq.ToString( "0000" )
                    + ".xml" );
                _DraftFileNameSeq++;
                host.SaveRequestFile( DocumentDraftFileName );
            }
            // Makes this host the current one for code that reads it statically.
            // WebServerHost.CloseHost later releases it.
            WebServerHost.SetCurrentHost( host );
            if( DCWebServerLog.EnabledLog )
            {
                host.EnabledGetResponseContentLength = true;
            }
            // A POST enables the execute-time response header and makes the cross-domain method
            // run even when cross-domain is disabled.
            bool mode_post = host.IsPostMethod();
            VoidMethodHandler beforeHandleCallback = new VoidMethodHandler( ServiceCallbacks.BeforeHandle.Invoke );
            if( EnabledCrossDomain
                || CrossDomainSettings.Enabled
                || mode_post
                || host.IsLocalServer() )
            {
                WriteHttpCrossDomainConfigInfo( host );
            }
            // Static document state is reset and the default document is closed before matching,
            // so no state from a previous request carries over into command selection.
            XTextDocument.ResetStaticStates();
            beforeHandleCallback.Invoke();
            XTextDocument.CloseDefaultDocument( true );
            DateTime startTime = DateTime.Now;
            int startTicks = Environment.TickCount;
            // The command list is shared and returned by WebServerCommand.GetMonitorCommands, so
            // it is locked while it is sorted and searched.
            List<WebServerCommand> commands = WebServerCommand.GetMonitorCommands();
            WebServerCommand command = null;
            WebServerCommandContext context = new WebServerCommandContext( host , this );
            context.Stopwatch = stopwatch;
            lock( commands )
            {
                lock( commands )
                {
                    // 定期按照使用次数对命令排序
                    TimeSpan span = DateTime.Now - _LastSortTime;
                    // At most once every 60 seconds, the list is sorted by usage with the most
                    // used first, which puts popular commands earlier in the linear search below.
                    if( span.TotalSeconds > 60d )
                    {
                        commands.Sort( new WebWriterControlServicePageExecuter.CommandUsageComparer() );
                        foreach( WebServerCommand item in commands )
                        {
                            // Counts are cleared after sorting, so the next sort ranks only usage
                            // from the latest period.
                            item.UsageCount = 0;
                        }
                        _LastSortTime = DateTime.Now;
                    }
                }
                try
                {
                    // 遍历每一个命令类，得到命令对象
                    foreach( WebServerCommand com in commands )
                    {
                        if( com.IsMatch( context ) )
                        {
                            command = com;
                            break;
                        }
                    }
                    // An empty request matches no command. It is treated either as a status probe,
                    // when the status header is present, or as a lookup of a fixed command by its
                    // ToString value.
                    if( command == null && host.IsEmptyRequest() )
                    {
                        string headerValue = host.GetRequestHeaderValue( WebWriterControlConst.StatusRequestHeaderName );
                        // Header value comparison ignores case.
                        bool isStatusRequest = string.Compare( headerValue , WebWriterControlConst.StatusRequestHeaderValue , StringComparison.OrdinalIgnoreCase ) == 0;
                        if( isStatusRequest )
                        {
                            command = new WebServerCommand_GetStatus();
                        }
                        else
                        {
                            foreach( WebServerCommand com in commands )
                            {
                                if( com.ToString() == "443021" )
                                {
                                    command = com;
                                    // The decrement offsets the increment before execution, so a
                                    // bare request served this way leaves the command's usage
                                    // count unchanged.
                                    command.UsageCount--;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch( Exception ext )
                {
                    // Matching errors are only logged. command then stays null or keeps whatever
                    // was found, and a null command falls through to the invalid-request reply.
                    WebServerLogger.GetInstance().WriteError( ext.Message );
                }
            }
            // No command matched. The client gets an HTML message, temporary document data is
            // cleared, the host is closed, and the method returns false.
            if( command == null )
            {
                // 未知的请求
                host.SetResponseContentType( "text/html" );
                host.SetResponseContentEncoding( System.Text.Encoding.UTF8 );
                host.ResponseWrite( WebWriterControlConst.MessageInvalidRequest );
                XTextDocument.ClearTemporaryData();
                WebServerHost.CloseHost();
                return false;
            }

            try
            {
                // Cacheable commands get validator headers and may end with 304. Other commands
                // are marked as non-cacheable instead.
                if( command.IsCacheable() )
                {
                    host.SetResponseHeader( WebWriterControlConst.HeaderCacheableCommand , WebWriterControlConst.CacheableCommandValue );
                    // The version is fixed by FileVersionTicks, so every cacheable response
                    // carries the same version value.
                    _FileVersion = new DateTime( FileVersionTicks );
                    host.SetClientCache( DateTime.Now , 240 );
                    // Parsed in the RFC 1123 format and converted to local time. Any parsed value
                    // whose ticks exceed FileVersionTicks yields 304 with no body. Unparseable
                    // values are ignored.
                    string DorriTraTimeStr = host.GetRequestHeaderValue( "If-Modified-Since" );
                    if( DorriTraTimeStr != null )
                    {
                        DateTime dtDorriTraTime = DateTime.MinValue;
                        if( DateTime.TryParseExact( DorriTraTimeStr , "ddd, dd MMM yyyy HH:mm:ss 'GMT'" , null , System.Globalization.DateTimeStyles.AllowWhiteSpaces , out dtDorriTraTime ) )
                        {
                            dtDorriTraTime = dtDorriTraTime.ToLocalTime();
                            if( dtDorriTraTime.Ticks > FileVersionTicks )
                            {
                                host.SetResponseStatusCode( 304 );
                                return true;
                            }
                        }
                    }

                    // The ETag-style check compares the header with the decimal ticks of
                    // _FileVersion. A match also sends 304, writes the post timing header if
                    // allowed, and logs.
                    string if_NoModify = host.GetRequestHeaderValue( "If-None-Match" );
                    if( if_NoModify == _FileVersion.Ticks.ToString() )
                    {
                        host.SetResponseStatusCode( 304 );
                        bool HasOutput = mode_post && command.EnabledWriteHeader();
                        if( HasOutput )
                        {
                            // Unlike the normal path, the time reported here subtracts the time
                            // added through AddExecuteTimeElapsed.
                            WriteHttpResponseHeaderForPost( host , Environment.TickCount - startTicks - this._ExecuteTimeElapsed );
                        }
                        host.CloseResponseOutputStream();
                        int notModifiedTicks = Environment.TickCount - startTicks - this._ExecuteTimeElapsed;
                        if( EnabledLog )
                        {
                            WebServerLogger.GetInstance().WriteMessage( GetTimeString()
                                + WebWriterControlConst.LogTextNotModified
                                + host.AbsoluteUri
                                + WebWriterControlConst.LogTextSpend
                                + notModifiedTicks.ToString()
                                + WebWriterControlConst.LogTextSent
                                + ByteSizeFormatter.Format( host.GetResponseContentLength() ) );
                        }
                        return true;
                    }
                    // Reached only when neither validator matched. The Last-Modified header is
                    // written with invariant culture, so the format does not depend on the
                    // server's locale.
                    host.SetResponseHeader( WebWriterControlConst.HeaderLastModified , _FileVersion.ToUniversalTime().ToString( "ddd, dd MMM yyyy HH:mm:ss 'GMT'" , DateTimeFormatInfo.InvariantInfo ) );
                }
                else
                {
                    // Non-cacheable commands may trigger AutoCallGarbageCollecter, and the client
                    // is told not to cache the response.
                    if( command.EnabledGCCollect() )
                    {
                        AutoCallGarbageCollecter();
                    }
                    host.SetClientCache( DateTime.MinValue , 0 );
                }
                // Subscribers see the command name and the options before execution. Cancel
                // returns false without executing, while the finally block still closes the host.
                if( EventBeforeExecuteCommand != null )
                {
                    WebWriterControlBeforeExecuteCommandEventArgs args = new WebWriterControlBeforeExecuteCommandEventArgs( command.GetCommandName() , context.Options );
                    EventBeforeExecuteCommand.Invoke( this , args );
                    if( args.Cancel )
                    {
                        return false;
                    }
                }
                // Counted only after the cancel check, so cancelled requests do not raise a
                // command's sort rank.
                command.UsageCount++;
                context.Options.Modified = false;
                // Status, draft-file-name and publish commands bypass
                // DorriTraPublish.CheckPublish. All other commands run it before executing.
                bool skipPublishCheck = command is WebServerCommand_GetStatus
                    || command is WebServerCommand_GetDraftFileName
                    || command is WebServerCommand_PUBLISH;
                if( skipPublishCheck == false )
                {
                    DorriTraPublish.CheckPublish();
                }
                try
                {
                    // Exposes the running command statically. The inner finally block clears it
                    // even when ExecuteCommand throws.
                    WebServerCommand.CurrentWebServerCommand = command;
                    command.ExecuteCommand( context );
                }
                finally
                {
                    WebServerCommand.CurrentWebServerCommand = null;
                }
                // Errors while writing the timing header are swallowed, so the command's result
                // still reaches the client.
                if( mode_post && command.EnabledWriteHeader() )
                {
                    try
                    {
                        WriteHttpResponseHeaderForPost( host , Environment.TickCount - startTicks );
                    }
                    catch( Exception )
                    {
                    }
                }
                host.CloseResponseOutputStream();
                // Environment.TickCount is in milliseconds, so this is the wall time since
                // matching began.
                int elapsedTicks = Environment.TickCount - startTicks;
                if( EnabledLog )
                {
                    WebServerLogger.GetInstance().WriteMessage( GetTimeString()
                        + WebWriterControlConst.LogTextExecute
                        + host.AbsoluteUri
                        + WebWriterControlConst.LogTextSpend
                        + elapsedTicks.ToString()
                        + WebWriterControlConst.LogTextSent
                        + ByteSizeFormatter.Format( host.GetResponseContentLength() ) );
                }
                // Commands that opt out of logging drop any log action already open for this
                // request before the log is written.
                if( command.EnabledWriteLog() == false )
                {
                    DCWebServerLog.CurrentLogAction = null;
                }
                // An open log action gets the command name appended to its description and the
                // response length. Otherwise a new entry is built when the server log is on.
                if( DCWebServerLog.CurrentLogAction != null )
                {
                    DCWebServerLog.CurrentLogAction.Info.ActionDescript = DCWebServerLog.CurrentLogAction.Info.ActionDescript
                        + WebWriterControlConst.LogActionSeparator
                        + command.GetCommandName();
                    DCWebServerLog.CurrentLogAction.Info.ResponseContentLength = host.GetResponseContentLength();
                }
                else if( DCWebServerLog.EnabledLog && command.EnabledWriteLog() )
                {
                    // 写入日志
                    WebServerInfo logInfo = new WebServerInfo();
                    logInfo.Init( host.AbsoluteUri , command.GetCommandName() );
                    logInfo.SetStartTime( startTime );
                    logInfo.RequestContentLength = host.GetRequestContentlength();
                    logInfo.ResponseContentLength = host.GetResponseContentLength();
                    // The delegate is invoked right away, so the stopwatch stops and the entry is
                    // added before this method returns.
                    EventHandler logHandler = delegate
                    {
                        logStopwatch.Stop();
                        logInfo.TotalTime = DCWebServerLog.GetTimeTicks() - logStartTicks;
                        // This is the stopwatch's elapsed milliseconds minus the log's own
                        // measured total. A stopwatch of 120 and a total of 110 give 10, which is
                        // above 5, so "120-110=10 |..." is written to debug output.
                        long actionInnerTicks = logStopwatch.ElapsedMilliseconds - logInfo.TotalTime;
                        if( actionInnerTicks > 5 )
                        {
                            Debug.WriteLine(
                                logStopwatch.ElapsedMilliseconds.ToString()
                                + "-" + logInfo.TotalTime.ToString()
                                + "=" + actionInnerTicks.ToString()
                                 + " |" + logInfo.ActionDescript
                                );
                        }
                        DCWebServerLog.LogInfos.Add( logInfo );
                    };
                    logHandler.Invoke( null , null );
                }
                return true;
            }
            finally
            {
                // Runs on every path after a command was chosen, including a 304 or a cancelled
                // request, so the current host is always released.
                _EnabledWorking = false;
                // 释放服务器主机
                WebServerHost.CloseHost();
            }
        }

        /// <summary>
        /// 设置调试命令输出路径
        /// </summary>
        /// <param name="dir">保存路径</param>
        public void SetSpecialDebugDirectory( string dir )
        {
            // Cleared first, so a null, empty or relative path turns the special directory off,
            // and drafts fall back to the default directory.
            _SpecialDebugDirectory = null;
            if( string.IsNullOrEmpty( dir ) == false
                && Path.IsPathRooted( dir ) )
            {
                // Only rooted paths get here. A missing directory is created before it is stored.
                bool created = Directory.Exists( dir ) == false;
                if( created )
                    Directory.CreateDirectory( dir );
                _SpecialDebugDirectory = dir;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Handlers and instance settings are dropped. Static settings such as RegisterCode
            // stay as they are for other executers.
            EventBeforeExecuteCommand = null;
            EventBeforeRefreshPages = null;
            EventDraftSaveFileContent = null;
            EventGetParallelServicePageUrlList = null;
            EventQueryListItems = null;
            EventReadFileContent = null;
            EventSaveFileContent = null;
            EventSaveSelectionContent = null;
            _VSDesignerPackageAssembly = null;
            _SpecifyOrigin = null;
            _SpecifyWebCommandBlackList = null;
            // Also releases whatever host is current.
            WebServerHost.CloseHost();
        }

        // Fields
        private static DateTime _FileVersion = DateTime.MinValue;
        /// <summary>
        /// Starts at type load, so the first sort happens once a request arrives more than 60
        /// seconds later.
        /// </summary>
        private static DateTime _LastSortTime = DateTime.Now;
        /// <summary>
        /// Computed once, after the static constructor has initialised the temporary directory.
        /// </summary>
        internal static readonly string _DefaultDraftDirectory = Tools.TempDirectory.GetSubDirectory( WebWriterControlConst.DraftDirectoryName );
        /// <summary>
        /// Set only while a HandleService call from another assembly is in progress. Dispose also
        /// clears it.
        /// </summary>
        internal System.Reflection.Assembly _VSDesignerPackageAssembly;
        /// <summary>
        /// Static counter shared by all executers, incremented once per saved draft.
        /// </summary>
        private static int _DraftFileNameSeq = 0;
        /// <summary>
        /// Accumulated through AddExecuteTimeElapsed. It is subtracted only from the timing
        /// reported on the 304 path.
        /// </summary>
        private int _ExecuteTimeElapsed = 0;
        private bool _CrossDomainHeaderAlreadyWrited = false;
        private string _SpecifyOrigin;

        /// <summary>
        /// 服务页面选项
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        [ComVisible( false )]
        public class ServicePageOptions
        {
            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            private WebWriterControlOptions _ControlOptions;
            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            private DocumentOptions _DocumentOptions;

            public ServicePageOptions()
            {
            }

            /// <summary>
            /// Returns whatever SetOptions last stored, possibly null after a failed parse.
            /// </summary>
            internal WebWriterControlOptions GetControlOptions()
            {
                return _ControlOptions;
            }

            internal DocumentOptions GetDocumentOptions()
            {
                return _DocumentOptions;
            }

            /// <summary>
            /// Overloaded by parameter type, so GetClientOptions can store both parts with the same
            /// method name.
            /// </summary>
            internal void SetOptions( WebWriterControlOptions options )
            {
                _ControlOptions = options;
            }

            internal void SetOptions( DocumentOptions options )
            {
                _DocumentOptions = options;
            }

            /// <summary>
            /// 文档选项
            /// </summary>
            public DocumentOptions DocumentOptions
            {
                get { return _DocumentOptions; }
                set { _DocumentOptions = value; }
            }

            /// <summary>
            /// 控件选项
            /// </summary>
            public WebWriterControlOptions ControlOptions
            {
                get { return _ControlOptions; }
                set { _ControlOptions = value; }
            }
        }

        /// <summary>
        /// 跨域访问参数
        /// </summary>
        [ComVisible( false )]
        public class CrossDomainOptions
        {
            /// <summary>
            /// Defaults to Standard.
            /// </summary>
            private WebWriterControlServicePageExecuter.CrossDomainIntergrationModes _IntergrationMode = WebWriterControlServicePageExecuter.CrossDomainIntergrationModes.Standard;
            private bool _Enabled = false;
            private bool _ClearSettingsBeforeInsert = true;

            public CrossDomainOptions()
            {
            }

            public bool ClearSettingsBeforeInsert
            {
                get { return _ClearSettingsBeforeInsert; }
                set { _ClearSettingsBeforeInsert = value; }
            }

            public WebWriterControlServicePageExecuter.CrossDomainIntergrationModes IntergrationMode
            {
                get { return _IntergrationMode; }
                set { _IntergrationMode = value; }
            }

            /// <summary>
            /// Combined with EnabledCrossDomain in IsEnabledCrossDomain and in InnerHandleService's
            /// header condition.
            /// </summary>
            public bool Enabled
            {
                get { return _Enabled; }
                set { _Enabled = value; }
            }
        }

        /// <summary>
        /// 按照使用次数从多到少排序命令
        /// </summary>
        [ComVisible( false )]
        private class CommandUsageComparer : IComparer<WebServerCommand>
        {
            public CommandUsageComparer()
            {
            }

            /// <summary>
            /// A positive result places x after y, giving descending order. For x = 3 and y = 10,
            /// the result is 7, so the command used 10 times sorts first.
            /// </summary>
            public int Compare( WebServerCommand x , WebServerCommand y )
            {
                return y.UsageCount - x.UsageCount;
            }
        }

        /// <summary>
        /// 跨域集成模式
        /// </summary>
        [ComVisible( false )]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public enum CrossDomainIntergrationModes : int
        {
            /// <summary>
            /// The values are explicit, so the numbers stay fixed.
            /// </summary>
            Direct = 0,
            Standard = 1,
        }
    }
}
