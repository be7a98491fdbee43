/*
 * Serves static files from a "DorriTra5" work directory to ASP.NET requests and keeps an in-memory
 * cache of files. Execute reads the file name, session id, type and url from the query string;
 * these can also arrive packed as Base64. It finds the work directory once, keeps the path inside
 * it, and gets a fileInfo from _FileCache. That fileInfo decides the content type and gzip use,
 * and for most scripts it rewrites import paths and version tokens into a byte buffer. The cache
 * file in the work directory acts as a version stamp: when its write time changes, the cache and
 * the soft version are cleared. All shared static state is guarded by locking _FileCache, and
 * _CacheVersion lets a request notice a clear that happened while it ran.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Diagnostics;
using RenraNia.Writer.Dom;
using RenraNia.Design;
using System.ComponentModel;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 执行下载DorriTra5文件数据的类
    /// </summary>
    public static class DorriTra5FileDownloadForASPNET
    {
        /// <summary>
        /// Keyed by file name plus ":" plus the effective request URL, so the same file requested
        /// through different URLs gets separate entries, since scripts are rewritten with different
        /// prefixes. The instance is also the lock for all shared static state here.
        /// </summary>
        private static readonly Dictionary<string, fileInfo> _FileCache = new Dictionary<string, fileInfo>();
        /// <summary>
        /// Set on each request from the raw query string and read when new fileInfo entries are
        /// built, so it also affects entries created by later requests.
        /// </summary>
        internal static bool EnableCompress = false;
        /// <summary>
        /// Null until Execute finds it or the WorkDirectory setter assigns it; a value set
        /// beforehand skips the search.
        /// </summary>
        private static string _WorkDirectory = null;
        /// <summary>
        /// Incremented by ClearCache; Execute takes a snapshot of it to detect a clear that
        /// happened during its own request.
        /// </summary>
        private static volatile int _CacheVersion = 0;
        /// <summary>
        /// Becomes true for the rest of the process once Headers.Set throws
        /// PlatformNotSupportedException.
        /// </summary>
        private static bool _UseAddHeader = false;
        private static readonly string _StartTicks = DateTime.Now.Ticks.ToString();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string CacheFileName = ".CacheFileInfo.txt";
        /// <summary>
        /// Cached result of GetSoftVersion; reset to null when the cache file changes.
        /// </summary>
        private static string _SoftVersion = null;

        /// <summary>
        /// 执行用户请求
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        /// <returns>是否进行了处理</returns>
        public static bool Execute(HttpRequest request, HttpResponse response)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (response == null)
            {
                throw new ArgumentNullException("response");
            }
            // These four values may be overridden by the Base64 payload decoded below.
            string fileName = request.QueryString[DorriTraControl.QUERY_FILENAME];
            string sessionId = request.QueryString[DorriTraControl.QUERY_SESSIONID];
            string type = request.QueryString[DorriTraControl.QUERY_TYPE];
            string url = request.QueryString[DorriTraControl.QUERY_FILEURL];
            // The compress switch is matched against the literal name as it appears in the raw
            // query, before any Base64 decoding.
            if (fileName == ".CacheFileInfo.txt")
            {
                if (request.QueryString["compress"] != null)
                {
                    EnableCompress = true;
                }
                else
                {
                    EnableCompress = false;
                }
            }
            byte[] fileData = null;
            try
            {
                // A file name that is valid Base64 is treated as a packed query: its UTF-8 text is
                // split on '&' into key=value pairs. Names with characters outside the Base64
                // alphabet, such as '.', throw here and are used as plain names.
                fileData = Convert.FromBase64String(fileName);
            }
            catch
            {
                fileData = null;
            }
            if (fileData != null && fileData.Length > 0)
            {
                string s = Encoding.UTF8.GetString(fileData);
                string[] items = s.Split('&');
                foreach (string item in items)
                {
                    string[] values = item.Split('=');
                    // A pair whose value holds another '=' splits into more than two parts and is
                    // ignored, as are unknown keys.
                    if (values.Length == 2)
                    {
                        switch (values[0])
                        {
                            case DorriTraControl.QUERY_FILENAME:
                                fileName = values[1];
                                break;
                            case DorriTraControl.QUERY_SESSIONID:
                                sessionId = values[1];
                                break;
                            case DorriTraControl.QUERY_TYPE:
                                type = values[1];
                                break;
                            case DorriTraControl.QUERY_FILEURL:
                                url = values[1];
                                break;
                        }
                    }
                }
            }
            // Returning false means the request was not handled here, which leaves the caller to
            // process it.
            if (fileName == null || fileName.Length == 0)
            {
                return false;
            }
            // Absolute http and https names are never served from disk.
            if (fileName.StartsWith("http://")
                || (fileName.StartsWith("https") && fileName.StartsWith("https://")))
            {
                return false;
            }
            if (RenraNia.Writer.WriterUtils.IsNullOrEmptyString(type))
            {
                type = DorriTraControl.RESPONSETYPE_PAGE;
            }
            // Buffering is turned off so TransmitFile and BinaryWrite stream straight to the
            // client.
            response.BufferOutput = false;
            response.Buffer = false;
            // The search runs once and tries three places in order: "DorriTra5" mapped from the
            // current request path, the same folder beside the assembly's CodeBase, then beside
            // Assembly.Location. The first one holding CacheFileName is used.
            if (_WorkDirectory == null)
            {
                lock (_FileCache)
                {
                    string dir = HttpContext.Current.Server.MapPath("DorriTra5");
                    if (IsWorkDirectory(dir))
                    {
                        _WorkDirectory = dir;
                    }
                    if (_WorkDirectory == null)
                    {
                        string codeBase = typeof(DorriTra5FileDownloadForASPNET).Assembly.CodeBase;
                        if (codeBase != null && codeBase.Length > 0)
                        {
                            // CodeBase is a file URI, so Uri.LocalPath turns it into a file system
                            // path.
                            Uri uri = new Uri(codeBase);
                            string dir2 = Path.Combine(Path.GetDirectoryName(uri.LocalPath), "DorriTra5");
                            if (IsWorkDirectory(dir2))
                            {
                                _WorkDirectory = dir2;
                            }
                        }
                    }
                    if (_WorkDirectory == null)
                    {
                        string location = typeof(DorriTra5FileDownloadForASPNET).Assembly.Location;
                        if (location != null && location.Length > 0)
                        {
                            location = Path.Combine(Path.GetDirectoryName(location), "DorriTra5");
                            if (IsWorkDirectory(location))
                            {
                                _WorkDirectory = location;
                            }
                        }
                    }
                }
                // Failure counts as handled (true) and sends a message, rather than passing the
                // request on.
                if (_WorkDirectory == null)
                {
                    WriteContent(response, "无法找到可用的目录", false);
                    return true;
                }
            }
            Console.WriteLine("工作目录:" + _WorkDirectory);
            // The combined path is normalized and must start with the work root plus a trailing
            // separator. For example "../x.js" resolves outside the root, so the request is
            // declined with false. The added separator stops a sibling folder such as
            // "DorriTra5Old" from matching by prefix.
            string fileFullName = Path.GetFullPath(Path.Combine(_WorkDirectory, fileName));
            string workRoot = Path.GetFullPath(_WorkDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (fileFullName.StartsWith(workRoot, StringComparison.OrdinalIgnoreCase) == false)
            {
                return false;
            }
            if (File.Exists(fileFullName) == false)
            {
                Console.WriteLine("没有找到文件:" + fileName);
                return false;
            }
            fileInfo info = null;
            int cacheVersion = 0;
            string requestUrl = null;
            // The loop repeats only when the cache file's write time changed: the cache is cleared
            // and the whole lookup runs again under the new version.
            while (true)
            {
                // Called for its side effect of filling _SoftVersion before any script rewrite
                // uses it.
                GetSoftVersion();
                cacheVersion = _CacheVersion;
                requestUrl = request.Url.AbsoluteUri;
                // A url override replaces everything before the '?' of the request URL and keeps
                // the query. For request "/h.ashx?f=a.js" and url "/x/h.ashx" the result is
                // "/x/h.ashx?f=a.js".
                if (url != null && url.Length > 0)
                {
                    int index = requestUrl.IndexOf('?');
                    if (index > 0)
                    {
                        requestUrl = url + "?" + requestUrl.Substring(index + 1);
                    }
                }
                string fileDataId = fileName + ":" + requestUrl;
                info = null;
                lock (_FileCache)
                {
                    if (_FileCache.TryGetValue(fileDataId, out info) == false)
                    {
                        // Before an entry is added, the sizes of all held script buffers are
                        // summed; above 104857600 bytes (100 MiB) the whole cache is dropped
                        // first. Files sent with TransmitFile hold no buffer and do not count.
                        int totalSize = 0;
                        foreach (fileInfo item in _FileCache.Values)
                        {
                            if (item.fileBuffer != null)
                            {
                                totalSize += item.fileBuffer.Length;
                            }
                        }
                        if (totalSize > 104857600)
                        {
                            ClearCache();
                        }
                        info = new fileInfo(fileName, requestUrl, EnableCompress);
                        _FileCache[fileDataId] = info;
                    }
                }
                // A cached entry can still say the file is missing from an earlier request. It is
                // checked again and, if the file now exists, replaced by a freshly built entry.
                if (info.isFileExists == false)
                {
                    info.Refresh();
                    if (info.isFileExists == false)
                    {
                        WriteCacheHeaders(request, response);
                        WriteContent(response, "文件不存在", false);
                        return true;
                    }
                    lock (_FileCache)
                    {
                        info = new fileInfo(fileName, requestUrl, EnableCompress);
                        _FileCache[fileDataId] = info;
                    }
                }
                // Requests for the cache file itself check whether its write time moved; only then
                // is everything invalidated.
                if (string.Equals(fileName, CacheFileName, StringComparison.OrdinalIgnoreCase))
                {
                    DateTime oldTime = info.fileTime;
                    lock (_FileCache)
                    {
                        info.Refresh();
                    }
                    if (oldTime != info.fileTime)
                    {
                        if (info.isFileExists == false)
                        {
                            WriteCacheHeaders(request, response);
                            WriteContent(response, "文件不存在:" + info.fullPath, false);
                            return true;
                        }
                        lock (_FileCache)
                        {
                            ClearCache();
                            _SoftVersion = null;
                        }
                        continue;
                    }
                }
                break;
            }

            // Requests with a session id longer than 10 characters are marked cacheable for years;
            // all others get no-cache.
            if (sessionId != null && sessionId.Length > 10)
            {
                response.CacheControl = "public";
                response.Cookies.Clear();
                response.Cache.SetCacheability(HttpCacheability.Public);
                response.Cache.SetMaxAge(TimeSpan.MaxValue);
                response.Cache.SetExpires(DateTime.Now.AddYears(10));
            }
            else
            {
                response.Cache.SetCacheability(HttpCacheability.NoCache);
            }
            // Cache headers are written after the cacheability settings. Content-Encoding is set
            // only for entries served from a ".gz" sibling.
            WriteCacheHeaders(request, response);
            if (info.contentEncoding != null)
            {
                SetHeader(response, "Content-Encoding", info.contentEncoding);
            }
            // If another request cleared the cache after the snapshot, the entry may have lost its
            // buffer. A fresh entry is then built for this response only and is not stored.
            if (cacheVersion != _CacheVersion)
            {
                info = new fileInfo(fileName, requestUrl, EnableCompress);
                if (info.isFileExists == false)
                {
                    WriteContent(response, "文件不存在:" + info.fullPath, false);
                    return true;
                }
            }
            if (info.contentType != null)
            {
                response.ContentType = info.contentType;
            }
            // Entries without a rewritten buffer are sent from disk using fullPath, which may
            // point at the ".gz" file.
            if (info.fileBuffer == null)
            {
                response.TransmitFile(info.fullPath);
            }
            else
            {
                response.BinaryWrite(info.fileBuffer);
            }
            response.Flush();
            return true;
        }

        /// <summary>
        /// 工作目录
        /// </summary>
        public static string WorkDirectory
        {
            get { return _WorkDirectory; }
            // Assigning this before the first request skips the directory search; fileInfo builds
            // its paths from this value.
            set { _WorkDirectory = value; }
        }

        /// <summary>
        /// 写入http输出内容
        /// </summary>
        /// <param name="response"></param>
        /// <param name="data"></param>
        /// <param name="isScript">是否为JavaScript脚本</param>
        private static void WriteContent(HttpResponse response, string data, bool isScript = false)
        {
            // With isScript the text is wrapped in a document.write call around the literal
            // produced by DesignUtils.StringToCSharpValueString. Every call here passes false, so
            // messages go out as HTML.
            if(isScript)
            {
                response.ContentType = "text/javascript;charset=utf-8";
                data = "document.write(" + DesignUtils.StringToCSharpValueString(data) + ")";
            }
            else
            {
                response.ContentType = "text/html; charset=UTF-8";
            }
            response.Write(data);
        }

        private static bool IsWorkDirectory(string dir)
        {
            return File.Exists(Path.Combine(dir, CacheFileName));
        }

        /// <summary>
        /// Nulls each buffer so rewritten scripts can be released even while a request still holds
        /// the entry. It then empties the map and increments _CacheVersion so running requests
        /// notice.
        /// </summary>
        internal static void ClearCache()
        {
            lock (_FileCache)
            {
                foreach (fileInfo item in _FileCache.Values)
                {
                    item.fileBuffer = null;
                }
                _FileCache.Clear();
                _CacheVersion++;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetSoftVersion()
        {
            // The version is built once: the sum of all bytes of the cache file modulo 10000,
            // appended to its last write time as yyMMddHHmm. For bytes summing to 123456 the
            // suffix is "_3456". It returns null when the file is absent and tries again on the
            // next call.
            if (_SoftVersion == null)
            {
                lock (_FileCache)
                {
                    string fullName = Path.Combine(_WorkDirectory, CacheFileName);
                    if(File.Exists(fullName))
                    {
                        byte[] bs = File.ReadAllBytes(fullName);
                        int result = 0;
                        for (int iCount = 0; iCount < bs.Length; iCount++)
                        {
                            result += bs[iCount];
                        }
                        result = Math.Abs(result % 10000);
                        _SoftVersion = File.GetLastWriteTime(fullName).ToString("yyMMddHHmm") + "_" + result.ToString();
                    }
                }
            }
            return _SoftVersion;
        }

        /// <summary>
        /// TransformText returns its argument unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string TransformText(string p0)
        {
            return p0;
        }

        /// <summary>
        /// 写入缓存相关的http头
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        private static void WriteCacheHeaders(HttpRequest request, HttpResponse response)
        {
            // The client's If-None-Match value, when present, is echoed back as the Etag;
            // otherwise a fixed tag is sent.
            string header = request.Headers["If-None-Match"];
            SetHeader(response, "X-Header-1", "value-1");
            SetHeader(response, "X-Header-2", "value-1");
            SetHeader(response, "X-Header-3", "value-3");
            if (header != null && header.Length > 0)
            {
                SetHeader(response, "Etag", header);
            }
            else
            {
                SetHeader(response, "Etag", "etag-value");
            }
            SetHeader(response, "X-Header-4", "value-4");
            SetHeader(response, "Cache-Control", "public, max-age=10");
            SetHeader(response, "X-Header-5", "value-5");
            SetHeader(response, "Cache-Control", "value-6");
            SetHeader(response, "X-Header-7", "value-7");
        }

        /// <summary>
        /// 设置http头
        /// </summary>
        /// <param name="response"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        private static void SetHeader(HttpResponse response,  string name, string value)
        {
            // Once the flag is set, headers are appended with AddHeader instead of replaced.
            if (_UseAddHeader)
            {
                response.AddHeader(name, value);
                return;
            }
            try
            {
                // Headers.Set can throw PlatformNotSupportedException where the pipeline does not
                // expose the headers collection. The flag then switches this and all later calls
                // to AddHeader.
                response.Headers.Set(name, value);
            }
            catch (PlatformNotSupportedException exp)
            {
                Debug.WriteLine(exp.Message);
                _UseAddHeader = true;
                response.AddHeader(name, value);
            }
        }

        /// <summary>
        /// Cache entry for one file: resolved path, content type, optional encoding, write time,
        /// and for rewritten scripts the bytes to send.
        /// </summary>
        class fileInfo
        {
            /// <summary>
            /// Updates only existence and write time (UTC, or MinValue when missing); the buffer
            /// and content type stay as built. Does nothing when fullPath is empty.
            /// </summary>
            public void Refresh()
            {
                if (fullPath != null && fullPath.Length > 0)
                {
                    isFileExists = File.Exists(fullPath);
                    if(isFileExists)
                    {
                        fileTime = File.GetLastWriteTime(fullPath).ToUniversalTime();
                    }
                    else
                    {
                        fileTime = DateTime.MinValue;
                    }
                }
            }
            public string fullPath = null;
            public string contentType = null;
            /// <summary>
            /// 数据缓冲区
            /// </summary>
            public byte[] fileBuffer = null;
            public bool isFileExists = false;
            public string contentEncoding = null;
            public DateTime fileTime = DateTime.MinValue;
            /// <summary>
            /// 根据文件名初始化对象
            /// </summary>
            public fileInfo(string fileName, string url, bool isCompress = false)
            {
                fullPath = null;
                fileTime = DateTime.MinValue;
                fileBuffer = null;
                // The path is built from WorkDirectory, so that must be set before construction. A
                // missing file leaves only fullPath and isFileExists filled.
                string fn = Path.Combine(DorriTra5FileDownloadForASPNET.WorkDirectory, fileName);
                isFileExists = File.Exists(fn);
                fullPath = fn;
                if(isFileExists == false )
                {
                    return;
                }
                fileTime = File.GetLastWriteTime(fn).ToUniversalTime();
                // Scripts not named blazor.* or dotnet.* are read line by line and rewritten. The
                // prefix test looks at fileName, so a name with a folder part in front never
                // matches it.
                if (fn.EndsWith(".js", StringComparison.OrdinalIgnoreCase)
                    && fileName.StartsWith("blazor.", StringComparison.OrdinalIgnoreCase) == false
                    && fileName.StartsWith("dotnet.", StringComparison.OrdinalIgnoreCase) == false)
                {
                    fullPath = fn;
                    contentType = "text/javascript;charset=utf-8";
                    StringBuilder result = new StringBuilder();
                    // Without a url nothing is read, and the script is sent from disk unchanged.
                    if (url != null && url.Length > 0)
                    {
                        // $$version$$ in the url is replaced by the soft version. pf becomes the
                        // url up to and including "wasmres=", and ps is whatever follows the next
                        // ".js". When "wasmres=" is absent, both stay empty.
                        url = url.Replace("$$version$$", DorriTra5FileDownloadForASPNET.GetSoftVersion());
                        string pf = string.Empty;
                        string ps = string.Empty;
                        int iPos = url.IndexOf("wasmres=");
                        if( iPos > 0)
                        {
                            pf = url.Substring(0, iPos + 8);
                            int iPos2 = url.IndexOf(".js", iPos + 8);
                            if(iPos2 > 0)
                            {
                                ps = url.Substring(iPos2 + 3);
                            }
                        }
                        bool isChanged = false;
                        using (StreamReader sr = new StreamReader(fullPath, Encoding.UTF8, true))
                        {
                            for (string strLine = sr.ReadLine(); strLine != null; strLine = sr.ReadLine())
                            {
                                // An import of "./name" is rewritten to pf + name + ps, then
                                // URL-decoded. With url "/h?wasmres=main.js&v=2", the line import
                                // {a} from "./lib.js" becomes import {a} from
                                // "/h?wasmres=lib.js&v=2"; and the rest of the line after the
                                // closing quote is dropped.
                                if(strLine.StartsWith("import ",StringComparison.OrdinalIgnoreCase))
                                {
                                    int iPos3 = strLine.IndexOf("\"./", StringComparison.Ordinal);
                                    if(iPos3 > 0)
                                    {
                                        int iPos4 = strLine.IndexOf('"', iPos3 + 3);
                                        string pt = null;
                                        if(iPos4>0)
                                        {
                                            pt = strLine.Substring(iPos3 + 3 , iPos4 - iPos3 - 3);
                                        }
                                        else
                                        {
                                            pt = strLine.Substring(iPos3 + 3);
                                        }
                                        string st = pf + pt + ps;
                                        st = System.Web.HttpUtility.UrlDecode(st);
                                        // In compress mode the part after the first '?' is encoded
                                        // as UTF-8 Base64 and sent as the single wasmres value,
                                        // which is the packed form Execute decodes.
                                        if(isCompress)
                                        {
                                            string[] pairs = st.Split(new char[] { '?' });
                                            byte[] data = Encoding.UTF8.GetBytes(pairs[1]);
                                            st = pairs[0] + "?wasmres=" + Convert.ToBase64String(data);
                                        }

                                        string strLine2 = strLine.Substring(0, iPos3) + "\"" + st + "\";";
                                        result.AppendLine(strLine2);
                                        isChanged = true;
                                        continue;
                                    }
                                }
                                else if(strLine.Contains("\"$$version$$\""))
                                {
                                    // Quoted "$$version$$" literals in other lines are replaced by
                                    // the soft version.
                                    strLine = strLine.Replace("\"$$version$$\"", "\"" + DorriTra5FileDownloadForASPNET.GetSoftVersion()+ "\"");
                                    result.AppendLine(strLine);
                                    isChanged = true;
                                    continue;
                                }
                                result.AppendLine(strLine);
                            }
                        }
                        // The buffer is kept only when at least one line changed; otherwise
                        // fileBuffer stays null and the file is streamed from disk.
                        if(isChanged)
                        {
                            fileBuffer = Encoding.UTF8.GetBytes(result.ToString());
                        }
                    }
                }
                else if (fileName.EndsWith(".json", StringComparison.OrdinalIgnoreCase))
                {
                    // JSON files are sent as they are, without checking for a gzip sibling.
                    contentType = "application/json";
                }
                else
                {
                    // Other files prefer a precompressed "name.gz" sibling, sent with
                    // Content-Encoding gzip while the content type still follows the original
                    // extension. Here ".js" covers only blazor.* and dotnet.* names.
                    if(File.Exists(fn + ".gz"))
                    {
                        fullPath = fn + ".gz";
                        contentEncoding = "gzip";
                    }
                    if( fileName.EndsWith(".wasm", StringComparison.OrdinalIgnoreCase))
                    {

                        contentType = "application/wasm";
                    }
                    else if( fileName.EndsWith(".js", StringComparison.OrdinalIgnoreCase))
                    {
                        contentType = "text/javascript;charset=utf-8";
                    }
                    else
                    {
                        contentType= "application/octet-stream";
                    }
                }
            }
        }
    }
    /// <summary>
    /// Event data for a command about to run: CommandName is fixed at construction, and handlers
    /// set Cancel to true to stop the command.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WebWriterControlBeforeExecuteCommandEventArgs
    {
        /// <summary>
        /// 是否取消操作
        /// </summary>
        public bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }
        private bool _Cancel = false;

        private string _CommandName = null;
        public WebWriterControlBeforeExecuteCommandEventArgs(string cmdName , WebServerHost host )
        {
            _CommandName = cmdName;
            _Host = host;
        }
        private WebServerHost _Host = null;
        public string CommandName
        {
            get { return _CommandName; }
        }
    }

    /// <summary>
    /// Font settings that start with size 9 and no font name until one is set.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class FormStyle
    {

        public FormStyle()
        {
        }
        private float _FontSize = 9;
        private string _FontName = null;
        [System.ComponentModel.DefaultValue ( null )]
        public string FontName
        {
            get { return _FontName; }
            set { _FontName = value; }
        }

        public float FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }
    }
}
