/*
 * Defines the per-request server environment adapter. Nearly every request, response, session and
 * environment member is virtual and, in this base, returns null, 0, false or a fixed default, or
 * does nothing. A concrete host overrides these members for its real server. A thread-static slot
 * holds the current host for the calling thread only. SetCurrentHost (or LocalInstance) stores the
 * host, GetCurrentHost and z0jdk read it, and CloseHost clears the slot and disposes the host, so
 * a host set on one thread is never seen on another. Session objects are stored through
 * SetCurrentObject only when the current host's IsSessionObjectEnabled is overridden to return
 * true. SetTestBinaryData keeps a random sample of the request bytes when IsTestMode is true.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RenraNia
{
    /// <summary>
    /// 服务器端对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class WebServerHost : IDisposable
    {
        /// <summary>
        /// 当前线程内的唯一实例对象，这是一个本地线程静态变量
        /// </summary>
        [ThreadStatic]
        private static WebServerHost _LocalInstance = null;

        #region Member Variables
        /// <summary>
        /// Both fields are set together by SetSpecifyValue and nulled by Dispose, and derived hosts
        /// may read them.
        /// </summary>
        protected string _SpecifyRuntimeSessionID2023;
        protected string _SpecifyUserAgent2023;

        /// <summary>
        /// 本次请求中引擎为客户端生成的选项信息（zzz.z0ZzZzabk）
        /// </summary>
        internal object z0edk;

        #endregion Member Variables

        #region Member Variables

        private bool _IsRemoteClient = false;
        /// <summary>
        /// 是否为远程客户端
        /// </summary>
        public bool IsRemoteClient
        {
            get { return _IsRemoteClient; }
            set { _IsRemoteClient = value; }
        }

        /// <summary>
        /// 操作文件的锁
        /// </summary>
        internal object LockFileOperate = null;
        /// <summary>
        /// 缓存时间
        /// </summary>
        protected DateTime PersonalSet;
        /// <summary>
        /// 当前会话相关的对象
        /// </summary>
        internal object PasteRuntimeSessionID = null;

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        /// <summary>
        /// Backing field for UserName, reset to null by Dispose.
        /// </summary>
        private string _UserName = null;

        /// <summary>
        /// HTTP响应数据编码名称
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object ReceivePageCategory;

        /// <summary>
        /// 输出统计信息
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataRecordAppInfo = false;

        /// <summary>
        /// True:证明已经完成请求
        /// </summary>
        internal bool prepareResourcesSetting = false;

        /// <summary>
        /// 是否运行在服务器页面执行环境中
        /// </summary>
        internal bool IsRunningInServerPageExecuter = false;

        /// <summary>
        /// Set by a command whose request may use the session's cached data (the chart renderer sets it).
        /// </summary>
        public bool CanRequestSessionCache { get; set; }

        /// <summary>
        /// Only stored here. The base GetResponseContentLength returns 0 whatever this flag holds.
        /// </summary>
        private bool _EnabledGetResponseContentLength = false;
        /// <summary>
        /// 是否允许获取响应数据字节流的长度
        /// </summary>
        public bool EnabledGetResponseContentLength
        {
            get { return _EnabledGetResponseContentLength; }
            set { _EnabledGetResponseContentLength = value; }
        }

        /// <summary>
        /// Written either by the BinaryData setter or by SetTestBinaryData, and released by
        /// Dispose.
        /// </summary>
        private byte[] _BinaryData = null;

        /// <summary>
        /// 二进制数据
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public byte[] BinaryData
        {
            get
            {
                return this._BinaryData;
            }
            set
            {
                this._BinaryData = value;
            }
        }
        #endregion Member Variables

        #region 客户端信息
        /// <summary>
        /// 客户端浏览器的用户代理信息
        /// </summary>
        /// <returns></returns>
        public virtual string UserAgent()
        {
            // The base host has no request, so it returns null, and callers must handle a missing
            // user agent.
            return null;
        }
        #endregion

        #region 输入和输出

        /// <summary>
        /// 获得请求的二进制数据
        /// </summary>
        /// <returns></returns>
        public virtual byte[] LoadRequestInputBinary()
        {
            // Null in the base host, meaning no request body is available.
            return null;
        }

        /// <summary>
        /// 获得所有表单提交的值
        /// </summary>
        /// <returns></returns>
        public virtual string[] GetAllFormValues()
        {
            // Null in the base host, not an empty array.
            return null;
        }
        #endregion

        #region 公共值信息
        /// <summary>
        /// 服务器名称
        /// </summary>
        public virtual string ServerName
        {
            get
            {
                // Despite the field name, this is the machine name of the process running this
                // code, captured once.
                return clientComputerName;
            }
        }

        /// <summary>
        /// Environment.MachineName is read once at type initialization, so the value is fixed for
        /// the process lifetime.
        /// </summary>
        private static readonly string clientComputerName = Environment.MachineName;

        /// <summary>
        /// Holds the account name of the running process, read once at type initialization.
        /// </summary>
        private static readonly string clientUserName = Environment.UserName;
        #endregion

        #region 外部对象操作
        /// <summary>
        /// 设置下载文件名称的简化函数
        /// </summary>
        /// <param name="fileName">文件名</param>
        public void SetResponseDownloadFileName(string fileName)
        {
            // Builds the header value from a constant with the file name appended as given. The
            // base SetResponseHeader does nothing, so only an overriding host actually emits the
            // header.
            SetResponseHeader(zzz.z0ZzZzukf.z0tdk, zzz.z0ZzZzajf.z0jsk + fileName);
        }

        /// <summary>
        /// 检查是否会话执行环境
        /// </summary>
        /// <returns>结果</returns>
        public string Check_IsRunningInServerPageExecuter()
        {
            if (this.IsRunningInServerPageExecuter)
            {
                // A string is produced only while the host is marked as running inside the server
                // page executer. Otherwise the method returns null, so callers can test for null.
                return zzz.z0ZzZzmmg.z0idk.z0hdk();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The base host has no session, so the value is discarded.
        /// </summary>
        public virtual void SetSessionValue(string name, object v)
        {
        }
        #endregion

        #region HttpModule使用的基本流程
        /// <summary>
        /// A single generator shared by all hosts, used only to choose the sample offset in
        /// SetTestBinaryData.
        /// </summary>
        private static readonly Random clientCodeUser = new Random();

        /// <summary>
        /// 在测试模式下记录请求字节内容的样本
        /// </summary>
        /// <param name="bs">实际请求字节内容</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void SetTestBinaryData(byte[] bs)
        {
            // IsTestMode is false in the base host, so nothing is recorded unless a derived host
            // enables test mode.
            if (!IsTestMode)
            {
                return;
            }
            // Null or empty input leaves any earlier sample in place.
            if (bs == null || bs.Length == 0)
            {
                return;
            }
            if (bs.Length < 20)
            {
                // Arrays shorter than 20 bytes are kept by reference, not copied.
                _BinaryData = bs;
            }
            else
            {
                // size = min(length - 10, 100), and Next's upper bound is exclusive, so the window
                // always fits. For 500 bytes, size is 100 and the offset falls in 0..399. For 25
                // bytes, size is 15 and the offset falls in 0..9. Since length is at least 20,
                // size is at least 10 and the offset range is never empty.
                int size = System.Math.Min(bs.Length - 10, 100);
                int offset = clientCodeUser.Next(0, bs.Length - size);
                _BinaryData = new byte[size];
                // Copies the window into a new array, so the sample does not change if the caller
                // later modifies bs.
                System.Array.Copy(bs, offset, _BinaryData, 0, size);
            }
        }

        /// <summary>
        /// 请求的输入编码
        /// </summary>
        /// <returns></returns>
        public virtual Encoding RequestContentEncoding()
        {
            // Encoding.Default depends on the platform, so an overriding host should return the
            // actual request encoding.
            return System.Text.Encoding.Default;
        }

        /// <summary>
        /// 读取客户端发来的所有输入字符串，包括POST数据和URL中的查询字符串
        /// </summary>
        /// <returns></returns>
        public virtual string ReadAllInputString()
        {
            return null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// 是空请求
        /// </summary>
        /// <returns></returns>
        public virtual bool IsEmptyRequest()
        {
            // The base host never reports an empty request.
            return false;
        }

        /// <summary>
        /// 取得会话ID
        /// </summary>
        /// <returns>结果</returns>
        public virtual string GetRuntimeSessionID()
        {
            // Null signals that no session id is available from the base host.
            return null;
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        public virtual void Dispose()
        {
            // Only drops references. The thread-static slot and the bool flags are untouched, and
            // calling it again just sets the same fields to null again.
            _BinaryData = null;
            _UserName = null;
            PasteRuntimeSessionID = null;
            ReceivePageCategory = null;
            _SpecifyRuntimeSessionID2023 = null;
            _SpecifyUserAgent2023 = null;
            LockFileOperate = null;
        }

        /// <summary>
        /// 获得内部会话ID
        /// </summary>
        /// <returns>结果</returns>
        public virtual String GetInnerSessinID()
        {
            // Null means no inner session id is available.
            return null;
        }

        /// <summary>
        /// 卸载单例
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void Disposeclear2023()
        {
            // The slot is read and cleared before Dispose runs, so this thread no longer sees the
            // host even if Dispose throws. Only the calling thread's slot is affected.
            WebServerHost instance = _LocalInstance;
            _LocalInstance = null;
            if (instance != null)
            {
                instance.Dispose();
            }
        }
        #endregion Methods
        #region 新API函数实现

        #region 服务器信息
        /// <summary>
        /// 宿主控件
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual System.Windows.Forms.Control HostControl
        {
            // Null in the base host, which means there is no hosting control.
            get { return null; }
        }

        /// <summary>
        /// 服务器端配置信息中记录的会话超时时间，以秒为单位
        /// </summary>
        /// <returns></returns>
        public virtual Int32 SessionTimeout()
        {
            // 0 means the base host knows no timeout.
            return 0;
        }
        #endregion

        #region 内部静态函数
        /// <summary>
        /// 当前线程内的单例对象
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static WebServerHost LocalInstance
        {
            // Getter and setter act only on the calling thread's slot. Assigning a new host does
            // not dispose the one it replaces.
            get { return _LocalInstance; }
            set { _LocalInstance = value; }
        }

        /// <summary>
        /// 设置当前线程的服务器主机
        /// </summary>
        public static void SetCurrentHost(WebServerHost host)
        {
            // Overwrites the thread's host without disposing the previous one. Call CloseHost
            // first if the old host must be released.
            _LocalInstance = host;
        }

        /// <summary>
        /// 当前线程的服务器主机
        /// </summary>
        public static WebServerHost GetCurrentHost()
        {
            // Returns null when nothing was set on this thread, or after CloseHost.
            return _LocalInstance;
        }

        internal static WebServerHost z0jdk()
        {
            // Returns the same thread-local host as GetCurrentHost.
            return _LocalInstance;
        }

        /// <summary>
        /// 请求处理完毕，释放当前线程的服务器主机
        /// </summary>
        public static void CloseHost()
        {
            // Clears the thread's slot and disposes the host through Disposeclear2023.
            Disposeclear2023();
        }

        /// <summary>
        /// 是否正由服务页面执行器处理请求
        /// </summary>
        public bool IsServiceRequest = false;

        /// <summary>
        /// 命令对本次请求所做的标记（内容命令设为 true，资源命令设为 false）
        /// </summary>
        internal bool z0tdk = false;

        /// <summary>
        /// 本宿主是否已向注册服务发送过首次请求标记
        /// </summary>
        internal bool z0odk = false;

        /// <summary>
        /// 注册服务为本宿主返回的消息
        /// </summary>
        internal zzz.z0ZzZzznh z0fdk = null;

        /// <summary>
        /// 执行命令时文档是否被修改
        /// </summary>
        public bool Modified = false;

        /// <summary>
        /// 清空已经输出的响应内容
        /// </summary>
        public virtual void ClearResponse()
        {
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="specifyRuntimeSessionID">会话ID</param>
        /// <param name="specifyUserAgent">UserAgent</param>
        public void SetSpecifyValue(string specifyRuntimeSessionID, string specifyUserAgent)
        {
            // Stores both values as given, with no validation. Dispose resets them.
            _SpecifyRuntimeSessionID2023 = specifyRuntimeSessionID;
            _SpecifyUserAgent2023 = specifyUserAgent;
        }

        public virtual string BrowserDescription()
        {
            // Null in the base host.
            return null;
        }
        #endregion

        #region 远程客户端功能
        internal static void z0zfk(object obj)
        {
            // Forwards to SetCurrentObject, so the same enablement check applies.
            SetCurrentObject(obj);
        }

        internal bool z0fkk()
        {
            // Forwards to the overridable IsSessionObjectEnabled.
            return IsSessionObjectEnabled();
        }

        internal object z0sdk
        {
            // Another name for PasteRuntimeSessionID, which means reads and writes share that
            // field.
            get { return PasteRuntimeSessionID; }
            set { PasteRuntimeSessionID = value; }
        }

        /// <summary>
        /// 设置当前会话相关的对象
        /// </summary>
        /// <param name="obj">实际的对象</param>
        internal static void SetCurrentObject(object obj)
        {
            // The object is silently dropped when this thread has no host or the host does not
            // enable session objects. The base IsSessionObjectEnabled returns false, so storage
            // needs an override.
            if (_LocalInstance != null && _LocalInstance.IsSessionObjectEnabled())
            {
                _LocalInstance.PasteRuntimeSessionID = obj;
            }
        }
        #endregion

        #region  服务器执行环境功能
        /// <summary>
        /// 获得响应中内容信息的长度
        /// </summary>
        /// <returns></returns>
        public virtual int GetResponseContentLength()
        {
            // The base host always returns 0.
            return 0;
        }
        #endregion

        #region 向服务器响应端的HTTP请求
        /// <summary>
        /// 设置响应数据的编码名称
        /// </summary>
        /// <param name="encoding"></param>
        public virtual void SetResponseContentEncoding(System.Text.Encoding encoding)
        {

        }

        /// <summary>
        /// 设置响应数据流的文件类型
        /// </summary>
        /// <param name="type"></param>
        public virtual void SetResponseContentType(string type)
        {

        }

        /// <summary>
        /// 终止向客户端输出并关闭连接
        /// </summary>
        public virtual void CommitResponseResult()
        {

        }

        /// <summary>
        /// 设置响应数据状态代码
        /// </summary>
        /// <param name="code"></param>
        public virtual void SetResponseStatusCode(int code)
        {

        }

        /// <summary>
        /// 设置客户端缓存
        /// </summary>
        /// <param name="lastModifiedTime">最后修改时间</param>
        /// <param name="cacheHours">缓存小时数</param>
        public virtual void SetClientCache(DateTime lastModifiedTime, int cacheHours)
        {

        }
        #endregion

        #region 服务器端支持性能目的获得片段

        /// <summary>
        /// 发送文本到浏览器的Response.Write函数
        /// </summary>
        /// <param name="text">文本</param>
        public virtual void ResponseWrite(string text)
        {
        }

        /// <summary>
        /// 发送二进制数据到浏览器的Response.BinaryWrite函数
        /// </summary>
        /// <param name="bs">数据</param>
        public virtual void ResponseWriteBinary(byte[] bs)
        {
        }

        /// <summary>
        /// 输出缓冲区设置
        /// </summary>
        /// <param name="bolBuffer">是否缓冲</param>
        public virtual void SetResponseBufferOutput(bool bolBuffer)
        {
        }

        private bool _EnableResponseStream = false;
        /// <summary>
        /// 是否以流方式输出响应：为true时关闭输出缓冲，内容随写随发
        /// </summary>
        public bool EnableResponseStream
        {
            // Reflects only the last value assigned here, not direct calls to
            // SetResponseBufferOutput.
            get { return this._EnableResponseStream; }
            set
            {
                this._EnableResponseStream = value;
                // Streaming and buffering are kept opposite: true turns output buffering off, and
                // false turns it back on. Each assignment calls the host again, even when the
                // value is unchanged.
                SetResponseBufferOutput(!value);
            }
        }
        #endregion
        #region Environment functions

        /// <summary>
        /// 输出统计数据
        /// </summary>
        /// <param name="addBrTag">添加换行标记</param>
        /// <returns>实际数据</returns>
        public virtual string GetBrowserDebugInfo(bool addBrTag)
        {
            // No statistics are available in the base host.
            return null;
        }

        /// <summary>
        /// 服务器端配置信息中记录的站点根目录
        /// </summary>
        /// <returns></returns>
        public virtual String GetWebRootPath()
        {
            // Null means no web root is known.
            return null;
        }

        /// <summary>
        /// 获得请求文件的文件名和InputStream流内容
        /// </summary>
        /// <returns>获得请求文件名和流内容的对应表</returns>
        public virtual Dictionary<string, byte[]> GetRequestFilesContent()
        {
            // Null, not an empty dictionary, when the host provides no uploaded files.
            return null;
        }

        /// <summary>
        /// 是否为Post方法提交数据
        /// </summary>
        /// <returns>结果</returns>
        public virtual bool IsPostMethod()
        {
            String httpMethod = HttpMethod();
            // Compares the host's method name with a constant, ignoring case. The base HttpMethod
            // returns null, so the answer depends on the overriding host.
            return String.Compare(httpMethod, zzz.z0ZzZzilf.z0fqk, true) == 0;
        }

        /// <summary>
        /// 响应编码
        /// </summary>
        /// <returns></returns>
        public virtual String ResponseCharset()
        {
            // Null in the base host.
            return null;
        }

        /// <summary>
        /// 请求方法
        /// </summary>
        /// <returns></returns>
        public virtual String HttpMethod()
        {
            // Null in the base host, which makes IsPostMethod depend on an override.
            return null;
        }

        /// <summary>
        /// 服务器端文件路径的实际物理路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public virtual String ServerMapPath(String path)
        {
            // Returns null, so no mapping is performed by the base host.
            return null;
        }

        /// <summary>
        /// 客户端计算机名称
        /// </summary>
        /// <returns></returns>
        public virtual string ClientMachineName()
        {
            // Null in the base host.
            return null;
        }

        /// <summary>
        /// 获得请求数据的URL中的检索部分中指定名称的参数值
        /// </summary>
        /// <param name="name">参数名称</param>
        public virtual String RequestQueryString(string name)
        {
            // Null for any name in the base host.
            return null;
        }

        /// <summary>
        /// 获得请求表单数据中指定名称的参数值
        /// </summary>
        /// <param name="name">参数名称</param>
        public virtual String RqeuestFormString(string name)
        {
            // Null for any name in the base host.
            return null;
        }

        /// <summary>
        /// HTTP请求数据的字节长度
        /// </summary>
        /// <returns></returns>
        public virtual Int32 GetRequestContentlength()
        {
            // Zero means the length is unknown in the base host.
            return 0;
        }

        /// <summary>
        /// 服务器基础通信的HTTP请求对象
        /// </summary>
        public virtual object BaseHttpRequest
        {
            // Null, meaning no underlying request object.
            get { return null; }
        }

        /// <summary>
        /// 保存请求数据的输入流到指定文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        public virtual void SaveRequestFile(string fileName)
        {
        }

        /// <summary>
        /// 获得请求头部的值
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>值</returns>
        public virtual string GetRequestHeaderValue(string name)
        {
            // Null for every header in the base host.
            return null;
        }

        /// <summary>
        /// 判断当前运行环境是否是一个基于移动计算机的浏览器
        /// </summary>
        /// <returns></returns>
        public virtual bool IsMobileDevice()
        {
            // False in the base host.
            return false;
        }

        /// <summary>
        /// 当前URL请求片段
        /// </summary>
        public virtual string RawUrl
        {
            // Null in the base host.
            get { return null; }
        }

        /// <summary>
        /// 当前请求的路径
        /// </summary>
        public virtual string Path
        {
            // Null in the base host.
            get { return null; }
        }

        /// <summary>
        /// 判断服务器端会话是否是当前新创建的会话（该会话ID具有唯一性）
        /// </summary>
        /// <returns></returns>
        public virtual bool IsNewSession()
        {
            // False in the base host.
            return false;
        }

        /// <summary>
        /// 客户端浏览器识别器
        /// </summary>
        /// <returns></returns>
        public virtual RenraNia.Common.XWebBrowsersStyle GetBrowserStyle()
        {
            // A host that does not override this reports the Chrome style for every client.
            return RenraNia.Common.XWebBrowsersStyle.Chrome;
        }

        /// <summary>
        /// 是否允许设置当前会话相关的对象
        /// </summary>
        /// <returns></returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool IsSessionObjectEnabled()
        {
            // The false default makes SetCurrentObject and z0fkk reject session objects.
            return false;
        }

        /// <summary>
        /// 关闭响应输出流
        /// </summary>
        /// <returns></returns>
        public virtual void CloseResponseOutputStream()
        {

        }

        /// <summary>
        /// 获得当前响应数据的编码格式
        /// </summary>
        /// <returns></returns>
        public virtual System.Text.Encoding GetResponseContentEncoding()
        {
            // UTF-8 by default, which differs from the Encoding.Default returned by
            // RequestContentEncoding.
            return System.Text.Encoding.UTF8;
        }

        /// <summary>
        /// 是否为测试模式
        /// </summary>
        /// <returns></returns>
        public virtual bool IsTestMode
        {
            get
            {
                // False in the base host, which also keeps SetTestBinaryData from recording
                // anything.
                return false;
            }
        }

        /// <summary>
        /// 用于发送响应到客户端的URL
        /// </summary>
        public virtual string AbsoluteUri
        {
            // Null in the base host.
            get { return null; }
        }

        /// <summary>
        /// 将本地磁盘上的文件内容作为响应结果发送回客户端
        /// </summary>
        /// <param name="strFileName">文件名</param>
        public virtual void SendLocalFileContent(string strFileName)
        {

        }

        /// <summary>
        /// 当前HTTP请求访问引用的URL
        /// </summary>
        public virtual string ReferrerAbsoluteUri
        {
            // Null in the base host.
            get { return null; }
        }

        /// <summary>
        /// 客户端机器的IP地址
        /// </summary>
        public virtual string UserHostAddress
        {
            // Null in the base host.
            get { return null; }
        }

        /// <summary>
        /// 设置响应数据的HTTP头部信息
        /// </summary>
        /// <param name="name">HTTP头部信息名称</param>
        /// <param name="v"></param>
        public virtual void SetResponseHeader(string name, string v)
        {
        }

        /// <summary>
        /// Get values from session
        /// </summary>
        /// <param name="name">name</param>
        /// <returns>value</returns>
        public virtual object GetSessionValue(string name)
        {
            // Null for every name, because the base host has no session.
            return null;
        }

        /// <summary>
        /// 是否本机访问
        /// </summary>
        /// <returns></returns>
        public virtual bool IsLocalServer()
        {
            // False in the base host.
            return false;
        }
        #endregion
        #endregion
    }//public abstract class WebServerHost : IDisposable
}//namespace RenraNia
