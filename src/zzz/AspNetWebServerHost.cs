/*
 * Adapts the System.Web request, response, session and application objects to the abstract web
 * server host that the writer code calls. Each instance wraps one request/response pair. Most
 * members forward directly to those objects. A few add their own rules: session ID resolution,
 * client cache headers, browser classification, optional Base64 decoding of request values and
 * byte counting of written output. Session members first call EnsureSessionStateCreated, so the
 * session is written once per instance before its ID is read.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using RenraNia.Common;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Data;
using System.Text;
using RenraNia.Printing;
using System.Reflection;
using System.Management;
using RenraNia.Writer.Controls;

namespace zzz
{
    /// <summary>
    /// Holds per-request state (the written byte count, a fallback session GUID and the
    /// session-written flag), so an instance belongs to a single request.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never),ComVisible(false)]
    public class AspNetWebServerHost : RenraNia.WebServerHost
    {
        private static readonly string _NullText;
        private static readonly string _EdgeKeyword;
        private static readonly object _LockObject;
        private static readonly string _RuntimeKeyword;
        private static readonly string _IsMobileDeviceKey;
        private static readonly string _PlatformKey;
        /// <summary>
        /// Reflection handle on HttpResponse's private "_flushing" field. GetField returns null
        /// when the running framework has no such field, and SetClientCache then skips the flushing
        /// check.
        /// </summary>
        private static readonly System.Reflection.FieldInfo _FlushingField;
        private static readonly string _BrTag;
        private static readonly string _IPhoneKeyword;
        private static readonly string _UProbeKeyword;
        private static readonly string _IdKey;
        private static readonly string _MSIEKeyword;
        private static readonly string _IPhoneKeywordLower;
        private static readonly string _ActiveXControlsKey;
        private static readonly string _SpecialBrowserName;
        /// <summary>
        /// Static and mutable. Once SetResponseHeader catches PlatformNotSupportedException it
        /// becomes true for every later call on every instance in the AppDomain.
        /// </summary>
        private static bool _UseAddHeader;
        private static readonly string _FirefoxKeyword;
        private static readonly string _SafariKeyword;
        /// <summary>
        /// Captured once at type load; UpdateServerName prefixes it to the request port.
        /// </summary>
        private static string _MachineName;
        private static readonly string _AndroidKeyword;
        private static readonly string _ChromeKeyword;
        private static int _StartDate;
        private static readonly string _VersionKeyword;
        private static readonly string _FilterKey;
        private static readonly string _BrowserKey;
        private static readonly string _ClrVersionsKey;

        protected System.Web.HttpApplicationState HttpApplicationState;
        protected System.Web.HttpServerUtility HttpServerUtility;
        protected System.Web.SessionState.HttpSessionState HttpSessionState;
        private readonly string _InstantRuntimeSessionID;
        private string _ServerName;
        private bool _SessionSateCreated;

        /// <summary>
        /// Runs once per AppDomain before first use. It assigns the keyword strings, captures the
        /// machine name and start date, resolves the reflection handle, and then makes the startup
        /// calls at the end.
        /// </summary>
        static AspNetWebServerHost()
        {
            _FilterKey = "DC.ATW.FILTER";
            _UseAddHeader = false;
            _LockObject = new object();
            _EdgeKeyword = "Edge/";
            _SafariKeyword = "Safari";
            _UProbeKeyword = "uProbe";
            _FirefoxKeyword = "Firefox";
            _ChromeKeyword = "Chrome/";
            _VersionKeyword = "Version/";
            _SpecialBrowserName = "DC Integration Software Demo Test";
            _RuntimeKeyword = "runtime";
            _MSIEKeyword = "MSIE";
            _IPhoneKeywordLower = "iphone";
            _MachineName = System.Environment.MachineName;
            _AndroidKeyword = "Android";
            _IPhoneKeyword = "iPhone";
            _BrowserKey = "Browser";
            _NullText = "Null";
            _BrTag = "<br/>";
            _ActiveXControlsKey = "ActiveXControls";
            _ClrVersionsKey = "ClrVersions";
            _IdKey = "Id";
            _PlatformKey = "Platform";
            _IsMobileDeviceKey = "IsMobileDevice";
            _FlushingField = typeof(System.Web.HttpResponse).GetField("_flushing", BindingFlags.NonPublic | BindingFlags.Instance);
            // Packs the local date so its decimal digits read year, month, day: for month 3 and
            // day 7, the value ends in 0307 after the year digits.
            _StartDate = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            RenraNia.Writer.DorriTraPublish.StartForWeb();
            z0ZzZzbij.z0wdk().z0ldk(z0ZzZzeoj.z0zfk() + z0ZzZzvkf.z0udk);
            z0ZzZzbij.z0wdk().z0ldk(z0ZzZzdlf.z0fdk + typeof(object).Assembly.Location);
            z0ZzZzbij.z0wdk().z0ldk(z0ZzZzdzg.z0kdk);
        }

        /// <summary>
        /// 使用当前 HTTP 上下文的请求、响应、会话和应用程序状态
        /// </summary>
        public AspNetWebServerHost()
            : this(System.Web.HttpContext.Current.Request, System.Web.HttpContext.Current.Response, System.Web.HttpContext.Current.Server, null, null)
        {
        }

        /// <summary>
        /// 初始化对象。会话和应用程序状态为空时取当前 HTTP 上下文的。
        /// </summary>
        public AspNetWebServerHost(System.Web.HttpRequest request, System.Web.HttpResponse response, System.Web.HttpServerUtility server,
            System.Web.SessionState.HttpSessionState session, System.Web.HttpApplicationState application)
        {
            // Current is null off a request thread. In that case null session or application
            // arguments leave those fields null, and the session members fall back:
            // GetSessionValue returns null, SetSessionValue does nothing and GetRuntimeSessionID
            // uses the GUID.
            System.Web.HttpContext current = System.Web.HttpContext.Current;
            this.HttpRequest = request;
            this.HttpResponse = response;
            this.HttpServerUtility = server;
            this.HttpSessionState = session ?? (current == null ? null : current.Session);
            this.HttpApplicationState = application ?? (current == null ? null : current.Application);
            // Formatted as 32 hex digits without hyphens ("N"). It is new for each instance, so
            // without a session every host instance reports a different ID.
            this._InstantRuntimeSessionID = System.Guid.NewGuid().ToString("N");
        }

        public override void ClearResponse()
        {
            this.HttpResponse.Clear();
        }

        #region 请求相关接口
        /// <summary>
        /// Set by the constructor and nulled by Dispose. Most members dereference them without a
        /// null check, so calling those members after Dispose throws NullReferenceException.
        /// </summary>
        internal System.Web.HttpResponse HttpResponse;
        internal System.Web.HttpRequest HttpRequest;
        /// <summary>
        /// Only the query string is counted, so a POST that has a form body but no query parameters
        /// is still reported as empty.
        /// </summary>
        public override bool IsEmptyRequest()
        {
            if (HttpRequest.QueryString.Count == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Running total of bytes passed to ResponseWrite and ResponseWriteBinary. It grows only
        /// while EnabledGetResponseContentLength is true and is never reset within an instance.
        /// </summary>
        private int _ResponseContentLength = 0;
        public override int GetResponseContentLength()
        {
            return _ResponseContentLength;
        }

        /// <summary>
        /// Returns null when the parameter is absent. The value is raw: it is not passed through
        /// DecodeRequestValue, unlike form and body reads.
        /// </summary>
        public override string RequestQueryString(string name)
        {
            return HttpRequest.QueryString[name];
        }
        public override string HttpMethod()
        {
            return this.HttpRequest.HttpMethod;
        }
        public override void Dispose()
        {
            // The base cleanup runs before these references are dropped.
            base.Dispose();
            this.HttpRequest = null;
            this.HttpResponse = null;
            this.HttpServerUtility = null;
            this.HttpSessionState = null;
            base.z0sdk = null;
            _ServerName = null;
        }

        public override string ClientMachineName()
        {
            // Returns the client IP address as the request reports it, not a resolved host name.
            return this.HttpRequest.UserHostAddress;
        }

        #endregion

        #region IXWebServerHost 成员
        public override object BaseHttpRequest
        {
            get { return this.HttpRequest; }
        }

        public override string Path
        {
            get
            {
                // The guard keeps this property usable after Dispose, when it returns null.
                if (this.HttpRequest == null)
                {
                    return null;
                }
                return this.HttpRequest.Path;
            }
        }

        public override string ServerMapPath(string path)
        {
            return this.HttpServerUtility.MapPath(path);
        }

        public override void SaveRequestFile(string fileName)
        {
            // SaveAs with includeHeaders true writes the request headers as well as the body. The
            // static lock serializes saves from all instances.
            lock (_LockObject)
            {
                HttpRequest.SaveAs(fileName, true);
            }
            // Rewinding lets later readers such as ReadAllInputString start from the first byte.
            HttpRequest.InputStream.Position = 0;
        }

        public override string UserAgent()
        {
            // A non-empty override held by the base class wins over the request header. The
            // no-cookie key in GetRuntimeSessionID and BrowserDescription go through this method
            // and see the override, while GetBrowserStyle reads HttpRequest.UserAgent directly.
            if (_SpecifyUserAgent2023 != null && _SpecifyUserAgent2023.Length > 0)
            {
                return _SpecifyUserAgent2023;
            }
            return HttpRequest.UserAgent;
        }
        public override string GetRuntimeSessionID()
        {
            // Resolves the ID in priority order. Non-service requests go to a static helper.
            // Otherwise the order is: a non-empty base-class override; a token from the query
            // string, then from a header of the same name; the client key in no-cookie mode; the
            // session ID; and finally the per-instance GUID.
            if (base.IsServiceRequest == false)
            {
                return z0ZzZzmmg.z0idk.z0hdk();
            }
            if (_SpecifyRuntimeSessionID2023 != null && _SpecifyRuntimeSessionID2023.Length > 0)
            {
                return _SpecifyRuntimeSessionID2023;
            }
            // The session is written before SessionID is read because ASP.NET issues a fresh ID on
            // each request until something is stored in the session.
            EnsureSessionStateCreated();
            string token = RequestQueryString(z0ZzZzoxg.z0osk);
            // A token that is empty or equals either reserved value is discarded, and the header
            // is tried next.
            if (token != null && (token.Length > 0 == false || z0ZzZztkf.z0aak == token || z0ZzZzcgf.z0tsk == token))
            {
                token = null;
            }
            if (token == null)
            {
                token = GetRequestHeaderValue(z0ZzZzoxg.z0osk);
                if (token != null && (token.Length > 0 == false || z0ZzZztkf.z0aak == token || z0ZzZzcgf.z0tsk == token))
                {
                    token = null;
                }
            }
            if (token != null)
            {
                return token;
            }
            if (RenraNia.Writer.Controls.WebWriterControlServicePageExecuter.NoCookieMode)
            {
                // Keys the client by IP address and user agent, so two clients behind one address
                // with identical user agents share one ID.
                string clientToken = HttpRequest.UserHostAddress + z0ZzZzfhf.z0udk + UserAgent();
                return clientToken;
            }
            if (IsNewSession() == false)
            {
                // IsNewSession returns true for a null session, so this branch only runs when a
                // session exists.
                return HttpSessionState.SessionID;
            }
            // A brand-new session still returns its own ID below; only a missing session falls
            // back to the GUID.
            if (HttpSessionState == null)
            {
                return _InstantRuntimeSessionID;
            }
            return HttpSessionState.SessionID;
        }

        public override void CloseResponseOutputStream()
        {
            this.HttpResponse.OutputStream.Close();
        }

        public override string RawUrl
        {
            get
            {
                if (this.HttpRequest == null)
                {
                    return null;
                }
                return this.HttpRequest.RawUrl;
            }
        }

        public override string UserHostAddress
        {
            get
            {
                return this.HttpRequest.UserHostAddress;
            }
        }

        public override void SetResponseBufferOutput(bool bolBuffer)
        {
            // With false, output goes to the client as it is written instead of being held until
            // the end. ResponseWrite also switches this off itself for very large text.
            this.HttpResponse.BufferOutput = bolBuffer;
        }

        public override string RqeuestFormString(string name)
        {
            // The form value goes through DecodeRequestValue, so it may come back Base64- and
            // URL-decoded.
            string value = this.HttpRequest.Form[name];
            return DecodeRequestValue(value);
        }

        /// <summary>
        /// 读取请求内容中的全部文本数据
        /// </summary>
        /// <returns>读取到的文本</returns>
        public override string ReadAllInputString()
        {
            // Flags the current server command before the body is read; LoadRequestInputBinary
            // makes the same call.
            RenraNia.Writer.Controls.Web.WebServerCommand.SetCurrentCommandNeedLoadHttpReqestInputData();
            System.Text.Encoding encoding = this.HttpRequest.ContentEncoding;
            if (encoding == null)
            {
                // Without a declared request encoding, the body is read as UTF-8.
                encoding = System.Text.Encoding.UTF8;
            }
            System.IO.StreamReader srReader = new System.IO.StreamReader(this.HttpRequest.InputStream, encoding);
            string strData = srReader.ReadToEnd();
            // Closing the reader also closes the underlying InputStream.
            srReader.Close();
            return DecodeRequestValue(strData);
        }

        public override string GetRequestHeaderValue(string name)
        {
            // Returns null when the header is absent. GetRuntimeSessionID uses this as its second
            // token source.
            return this.HttpRequest.Headers[name];
        }

        public override void SetClientCache(DateTime lastModifiedTime, int cacheHours)
        {
            // Positive hours mark the response as privately cacheable, with Expires and max-age
            // derived from cacheHours. For example, 24 gives Expires one day after
            // lastModifiedTime and max-age 86400 seconds. Expires counts from the modification
            // time, not from now. Zero or negative hours send no-store instead.
            if (cacheHours > 0)
            {
                if (_FlushingField != null)
                {
                    // When the private flushing flag reads true, the method returns without
                    // setting any cache header.
                    bool flag = (bool)_FlushingField.GetValue(this.HttpResponse);
                    if (flag)
                    {
                        return;
                    }
                }
                HttpResponse.Cache.SetLastModified(lastModifiedTime);
                HttpResponse.Cache.SetCacheability(HttpCacheability.Private);
                this.HttpResponse.Cache.SetExpires(lastModifiedTime.AddHours((double)cacheHours));
                this.HttpResponse.Cache.SetMaxAge(new System.TimeSpan(cacheHours, 0, 0));
            }
            else
            {
                this.HttpResponse.Cache.SetNoStore();
            }
        }

        public override bool IsSessionObjectEnabled()
        {
            // Returns true unconditionally.
            return true;
        }

        public override bool IsMobileDevice()
        {
            // Reports true when ASP.NET browser capabilities flag a mobile device, or when the
            // user agent contains iPhone or Android in any letter case. Without capabilities it
            // returns false without looking at the user agent.
            if (this.HttpRequest.Browser != null)
            {
                System.Web.HttpBrowserCapabilities bc = this.HttpRequest.Browser;
                if (bc.IsMobileDevice)
                {
                    return true;
                }
                // This user agent comes from the static call on the base type, not from this
                // instance's UserAgent method.
                string userAgent = RenraNia.WebServerHost.z0jdk().UserAgent();
                if (userAgent != null)
                {
                    // 查找关键字
                    if (userAgent.IndexOf(_IPhoneKeywordLower, System.StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        return true;
                    }
                    if (userAgent.IndexOf(_AndroidKeyword, System.StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        return true;
                    }
                    if (userAgent.IndexOf(_IPhoneKeyword, System.StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }
        private string DecodeRequestValue(string p0)
        {
            // Decodes only when one query parameter equals a fixed marker and the value is
            // non-null: Base64 to bytes, the bytes as UTF-8, then URL-decoding. For example,
            // "YSUyMGI=" becomes "a%20b" and then "a b". Invalid Base64 makes FromBase64String
            // throw FormatException.
            if (RequestQueryString(z0ZzZzrxg.z0kdk) == z0ZzZzlgf.z0xdk 
                && p0 != null)
            {
                byte[] bsdata = System.Convert.FromBase64String(p0);
                string strValue = System.Text.Encoding.UTF8.GetString(bsdata);
                string v = System.Web.HttpUtility.UrlDecode(strValue);
                return v;
            }
            else
            {
                // Any other case returns the input unchanged, including null.
                return p0;
            }
        }

        public override string ResponseCharset()
        {
            return this.HttpResponse.Charset;
        }
        public override byte[] LoadRequestInputBinary()
        {
            RenraNia.Writer.Controls.Web.WebServerCommand.SetCurrentCommandNeedLoadHttpReqestInputData();
            // Returns the raw body bytes through the static helper; no Base64 or URL decoding is
            // applied, unlike ReadAllInputString.
            return z0ZzZzwbj.z0ldk(this.HttpRequest.InputStream);
        }

        public override Encoding GetResponseContentEncoding()
        {
            return HttpResponse.ContentEncoding;
        }

        public override bool IsNewSession()
        {
            EnsureSessionStateCreated();
            // A null session counts as new, and the session is written first so its state is
            // settled.
            return HttpSessionState == null || HttpSessionState.IsNewSession;
        }

        public override void SetResponseContentEncoding(Encoding encoding)
        {
            this.HttpResponse.ContentEncoding = encoding;
        }
        public override Dictionary<string, byte[]> GetRequestFilesContent()
        {
            // Keys the result by client file name, so two uploads with the same name keep only the
            // later one. Empty files are skipped. The method returns null when no files arrived,
            // and an empty dictionary when every file was empty.
            System.Web.HttpFileCollection hfcs = HttpRequest.Files;
            if (hfcs == null || hfcs.Count == 0)
            {
                return null;
            }
            Dictionary<string, byte[]> re = new Dictionary<string, byte[]>();
            for (var i = 0; i < hfcs.Count; i++)
            {
                var hpf = hfcs[i];
                string strName = hpf.FileName;
                byte[] bs = z0ZzZzwbj.z0ldk(hpf.InputStream);
                if (bs != null && bs.Length > 0)
                {
                    re[strName] = bs;
                }
            }
            return re;
        }

        public override int GetRequestContentlength()
        {
            return this.HttpRequest.ContentLength;
        }

        public override object GetSessionValue(string name)
        {
            EnsureSessionStateCreated();
            if (HttpSessionState == null)
            {
                return null;
            }
            else
            {
                return HttpSessionState[name];
            }
        }

        public override string ServerName
        {
            // Returns the value cached by UpdateServerName; it is null until that runs and after
            // Dispose.
            get { return _ServerName; }
        }

        public override Encoding RequestContentEncoding()
        {
            return this.HttpRequest.ContentEncoding;
        }

        public override string[] GetAllFormValues()
        {
            // Builds a flat array that alternates keys and raw values: a=1&b=2 gives
            // {"a","1","b","2"}. The values are not passed through DecodeRequestValue, and
            // non-POST requests yield null.
            if (IsPostMethod())
            {
                List<string> list = new List<string>();
                foreach(string key in HttpRequest.Form.Keys)
                {
                    list.Add(key);
                    list.Add(this.HttpRequest.Form[key]);
                }
                return list.ToArray();
            }
            return null;
        }

        public override int SessionTimeout()
        {
            EnsureSessionStateCreated();
            if (HttpSessionState == null)
            {
                // The fixed fallback applies only when no session exists.
                return 10000;
            }
            else
            {
                return HttpSessionState.Timeout;
            }
        }
        public override void SetResponseContentType(string type)
        {
            HttpResponse.ContentType = type;
        }
        public override void ResponseWrite(string text)
        {
            // Null and empty text write nothing and are not counted.
            if (text != null && text.Length > 0)
            {
                // The byte count uses the response encoding, or UTF-8 without one. For example,
                // "中" adds 3 under UTF-8 and "abc" adds 3.
                if (base.EnabledGetResponseContentLength)
                {
                    if ((HttpResponse.ContentEncoding != null))
                    {
                        _ResponseContentLength += HttpResponse.ContentEncoding.GetByteCount(text);

                    }
                    else
                    {
                        _ResponseContentLength += System.Text.Encoding.UTF8.GetByteCount(text);

                    }
                }
                // The threshold is 30 × 1024 × 1024 = 31,457,280 characters of length, not bytes.
                // Larger text turns buffering off, flushes what is queued and writes through a
                // StreamWriter in the same encoding. Disposing the writer also closes the output
                // stream.
                if (text.Length > 1024 * 1024 * 30)
                {
                    this.HttpResponse.BufferOutput = false;
                    this.HttpResponse.Flush();
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(this.HttpResponse.OutputStream, HttpResponse.ContentEncoding == null ? Encoding.UTF8 : HttpResponse.ContentEncoding))
                    {
                        sw.Write(text);
                    }
                }
                else
                {
                    HttpResponse.Write(text);
                }
            }
        }

        private void EnsureSessionStateCreated()
        {
            // The body runs once per instance, and the flag is set even without a session. Storing
            // a value makes ASP.NET keep the session, so its SessionID stays stable across
            // requests.
            if (_SessionSateCreated == false)
            {
                _SessionSateCreated = true;
                if (HttpSessionState != null)
                {
                    HttpSessionState["SFDZ"] = "Sorry,There is no enough size to process your request.";
                }
            }
        }
        /// <summary>
        /// 设置一个响应输出头信息
        /// </summary>
        /// <param name="name">HTTP输出头的名称</param>
        /// <param name="v">头信息的值</param>
        public override void SetResponseHeader(string name, string v)
        {
            // Headers.Set replaces an existing value of the same name, while AddHeader appends
            // another.
            if (_UseAddHeader)
            {
                HttpResponse.AddHeader(name, v);
            }
            else
            {
                try
                {
                    // HttpResponse.Headers throws PlatformNotSupportedException outside the IIS
                    // integrated pipeline. The catch passes the message to a static helper, flips
                    // the static flag so all later calls use AddHeader, and still sets this
                    // header.
                    HttpResponse.Headers.Set(name, v);
                }
                catch (PlatformNotSupportedException ext)
                {
                    z0ZzZzbij.z0wdk().z0kdk(ext.Message);
                    _UseAddHeader = true;
                    HttpResponse.AddHeader(name, v);
                }
            }
        }

        /// <summary>
        /// 发送本地文件的内容作为响应
        /// </summary>
        /// <param name="strFileName">本地文件的名称</param>
        public override void SendLocalFileContent(string strFileName)
        {
            // Streams the file without loading it into memory; its bytes are not added to the
            // response length counter.
            HttpResponse.TransmitFile(strFileName);
        }

        private void UpdateServerName()
        {
            if (HttpRequest != null && HttpRequest.Url != null)
            {
                // For example, machine "WEB01" on port 8080 gives "WEB01:8080". Without a request
                // or URL, only the machine name is stored.
                _ServerName = _MachineName + ":" + HttpRequest.Url.Port.ToString();
                return;
            }
            _ServerName = _MachineName; 
        }

        public override void SetSessionValue(string name, object v)
        {
            EnsureSessionStateCreated();
            if (HttpSessionState != null)
            {
                HttpSessionState[name] = v;
            }
        }

        public override string AbsoluteUri
        {
            get
            {
                // Only Url is checked; a disposed instance throws here because HttpRequest is
                // null.
                if (this.HttpRequest.Url != null)
                {
                    return this.HttpRequest.Url.AbsoluteUri;
                }
                return null;
            }
        }

        public override void SetResponseStatusCode(int code)
        {
            this.HttpResponse.StatusCode = code;
        }

        public override XWebBrowsersStyle GetBrowserStyle()
        {
            // The checks run in order. A missing request or missing capabilities give Chrome, and
            // an empty user agent gives InternetExplorer8. Edge is tested before Chrome, and
            // Chrome before the Safari tests, because such user agents also contain the later
            // keywords.
            if (this.HttpRequest == null)
            {
                return XWebBrowsersStyle.Chrome;
            }
            string ua = this.HttpRequest.UserAgent;
            if (ua == null || ua.Length == 0)
            {
                return XWebBrowsersStyle.InternetExplorer8;
            }
            // IndexOf(string) here is case-sensitive, and "> 0" ignores a match at position 0; the
            // MSIE test below behaves the same way.
            if (ua.IndexOf(_EdgeKeyword) > 0)
            {
                return XWebBrowsersStyle.Edge;
            }
            if (this.HttpRequest.Browser == null)
            {
                return XWebBrowsersStyle.Chrome;
            }
            HttpBrowserCapabilities bc = this.HttpRequest.Browser;
            string browserName = bc.Browser;
            if (browserName == null)
            {
                return XWebBrowsersStyle.Chrome;
            }
            // Firefox is recognised from the capabilities browser name, not from the user agent.
            if (browserName.IndexOf(_FirefoxKeyword, System.StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                return XWebBrowsersStyle.FireFox;
            }
            bool chrome = ua.IndexOf(_ChromeKeyword, System.StringComparison.CurrentCultureIgnoreCase) >= 0;
            if (chrome)
            {
                return XWebBrowsersStyle.Chrome;
            }
            // "Version/" maps to Mac Safari. Other user agents containing "Safari" map to
            // InternetExplorer7 when they contain "uProbe", otherwise to InternetExplorer8.
            if (ua.IndexOf(_VersionKeyword, System.StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                return XWebBrowsersStyle.AppleMAC_Safari;
            }
            if (ua.IndexOf(_SafariKeyword, System.StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                bool oldUA = ua.IndexOf(_UProbeKeyword, System.StringComparison.CurrentCultureIgnoreCase) >= 0;
                return oldUA ? XWebBrowsersStyle.InternetExplorer7 : XWebBrowsersStyle.InternetExplorer8;
            }
            // A specific browser name, or "runtime" in the user agent, maps by major version: 7
            // gives InternetExplorer7, higher gives InternetExplorer8, and anything else gives
            // InternetExplorer.
            if (browserName == _SpecialBrowserName || (ua != null 
                && ua.IndexOf(_RuntimeKeyword, System.StringComparison.CurrentCultureIgnoreCase) > -1))
            {
                if (bc.MajorVersion == 7)
                {
                    return XWebBrowsersStyle.InternetExplorer7;
                }
                else if (bc.MajorVersion > 7)
                {
                    return XWebBrowsersStyle.InternetExplorer8;
                }
                return XWebBrowsersStyle.InternetExplorer;
            }
            // 从浏览器字符串判断IE浏览器
            if (ua.IndexOf(_MSIEKeyword) > 0)
            {
                return XWebBrowsersStyle.InternetExplorer;
            }
            return XWebBrowsersStyle.Standard;
        }

        public override void ResponseWriteBinary(byte[] bs)
        {
            // Null or empty arrays write nothing and add nothing to the count. Other bytes go
            // straight to OutputStream, bypassing the response encoding.
            if (bs == null || bs.Length == 0)
            {
                return;
            }
            if (EnabledGetResponseContentLength)
            {
                _ResponseContentLength += bs.Length;
            }
            HttpResponse.OutputStream.Write(bs, 0, bs.Length);
        }
        #endregion

        /// <summary>
        /// 获得浏览器调试信息
        /// </summary>
        /// <param name="addBrTag">是否使用HTML换行标记分隔各项目</param>
        /// <returns>浏览器调试信息字符串</returns>
        public override string GetBrowserDebugInfo(bool addBrTag)
        {
            HttpBrowserCapabilities browser = null;
            // Without capabilities the method returns the "Null" text.
            if (this.HttpRequest != null && this.HttpRequest.Browser != null)
            {
                browser = this.HttpRequest.Browser;
                // The sorted table lists keys alphabetically: ActiveXControls, Browser,
                // ClrVersions, Id, IsMobileDevice, Platform.
                SortedDictionary<string, string> table = new SortedDictionary<string, string>();
                table[_BrowserKey] = browser.Browser;
                table[_IsMobileDeviceKey] = browser.IsMobileDevice.ToString();
                table[_PlatformKey] = browser.Platform;
                table[_IdKey] = browser.Id;
                System.Version[] vers = this.HttpRequest.Browser.GetClrVersions();
                // CLR versions are joined by commas (two versions a and b give "a,b"); the key is
                // omitted when there are none.
                if (vers != null && vers.Length > 0)
                {
                    StringBuilder vb = new StringBuilder();
                    foreach (System.Version v in vers)
                    {
                        if (vb.Length > 0)
                        {
                            vb.Append(",");
                        }
                        vb.Append(v.ToString());
                    }
                    table[_ClrVersionsKey] = vb.ToString();
                }
                table[_ActiveXControlsKey] = browser.ActiveXControls.ToString();
                StringBuilder sb = new StringBuilder();
                foreach (string key in table.Keys)
                {
                    // Every entry ends with CRLF. Each entry after the first is also preceded by
                    // "<br/>" plus a newline when addBrTag is true, or by an extra line break
                    // otherwise.
                    if (sb.Length > 0)
                    {
                        if (addBrTag)
                        {
                            sb.AppendLine(_BrTag);
                        }
                        else
                        {
                            sb.AppendLine();
                        }
                    }
                    sb.Append(z0ZzZzoxg.z0eqk + key + " : " + table[key] + "\r\n");
                }
                return sb.ToString();
            }
            else
            {
                return _NullText;
            }
        }

        public override string BrowserDescription()
        {
            StringBuilder str = new StringBuilder();
            // Writes the capabilities browser name and a separator character, then the UserAgent
            // result; without capabilities only the user agent is written.
            if (this.HttpRequest.Browser != null)
            {
                str.Append(this.HttpRequest.Browser.Browser);
                str.Append(Convert.ToChar(124));
            }
            str.Append(UserAgent());
            return str.ToString();
        }

        public override string ReferrerAbsoluteUri
        {
            get
            {
                // Returns null when the request has no parsed referrer URL.
                if (this.HttpRequest.UrlReferrer != null)
                {
                    return this.HttpRequest.UrlReferrer.AbsoluteUri;
                }
                return null;
            }
        }
    }

    
}
