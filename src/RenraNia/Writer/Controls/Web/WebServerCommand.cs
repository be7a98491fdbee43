namespace RenraNia.Writer.Controls.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using System.Web;

    /// <summary>
    /// The part of the server command base that the service page executer dispatches through.
    /// Commands are written against several forms of the same API (z0cp/z0km, CanExecute,
    /// Contain, IsEnabled, IsMyCommand, IsAccept, IsValidateCommand, CanHandle, IsCommandValid,
    /// IsRequestCommand with Execute/ExecuteCommand/DoCommand/RunCommand); they all take the one
    /// command context, and IsMatch/ExecuteCommand hand on to whichever form a command overrides.
    /// </summary>
    public partial class WebServerCommand
    {
        private static bool _MonitorCommandsLoaded = false;

        /// <summary>
        /// 使用次数，执行器按它定期排序命令
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int UsageCount = 0;

        /// <summary>
        /// 当前线程正在执行的命令
        /// </summary>
        public static WebServerCommand CurrentWebServerCommand
        {
            get { return s_CurrentCommand; }
            set { s_CurrentCommand = value; }
        }

        /// <summary>
        /// 获得所有的命令对象：本程序集内每个可创建的命令类型一个实例，加上 Register 登记的命令。
        /// </summary>
        /// <returns>命令列表（执行器对它加锁后使用）</returns>
        public static List<WebServerCommand> GetMonitorCommands()
        {
            if (_MonitorCommandsLoaded == false)
            {
                lock (listCommand)
                {
                    if (_MonitorCommandsLoaded == false)
                    {
                        Type[] types;
                        try
                        {
                            types = typeof(WebServerCommand).Assembly.GetTypes();
                        }
                        catch (ReflectionTypeLoadException ext)
                        {
                            types = ext.Types;
                        }
                        foreach (Type t in types)
                        {
                            // z0ZzZzovk, which the command registry (z0ZzZzmbk) never creates, would
                            // answer the draft save command's name (z0ZzZzsjj) with an empty failure.
                            if (t != null
                                && t != typeof(zzz.z0ZzZzovk)
                                && t.IsAbstract == false
                                && t.IsSubclassOf(typeof(WebServerCommand))
                                && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                            {
                                Register((WebServerCommand)Activator.CreateInstance(t, true));
                            }
                        }
                        _MonitorCommandsLoaded = true;
                    }
                }
            }
            return listCommand;
        }

        #region 执行器使用的成员

        /// <summary>
        /// 判断请求是否由本命令处理。A command whose name is a hidden pool value that does not
        /// read as base64 in this build (its data block is zero-filled) matches no request.
        /// </summary>
        public virtual bool IsMatch(WebServerCommandContext context)
        {
            try
            {
                return InnerIsMatch(context);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private bool InnerIsMatch(WebServerCommandContext context)
        {
            return z0cp(context)
                || CanExecute(context)
                || Contain(context)
                || IsEnabled(context)
                || IsMyCommand(context)
                || IsAccept(context)
                || IsValidateCommand(context)
                || CanHandle(context)
                || IsCommandValid(context)
                || IsRequestCommand(context);
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        public virtual void ExecuteCommand(WebServerCommandContext context)
        {
            z0km(context);
            Execute(context);
            DoCommand(context);
            RunCommand(context);
        }

        /// <summary>
        /// 命令名称
        /// </summary>
        public virtual string GetCommandName()
        {
            return z0zp();
        }

        /// <summary>
        /// 命令名称（没有指定时为类型名称）
        /// </summary>
        public virtual string z0zp()
        {
            return Name;
        }

        /// <summary>
        /// 命令名称（没有指定时为类型名称）
        /// </summary>
        public virtual string Name
        {
            get { return GetCommandTypeName(); }
        }

        /// <summary>
        /// 指定的命令名称，没有指定时为空
        /// </summary>
        public virtual string CommandName
        {
            get { return null; }
        }

        /// <summary>
        /// 结果能否由浏览器缓存
        /// </summary>
        public bool IsCacheable()
        {
            return z0xp() && CanSetCacheContent();
        }

        /// <summary>
        /// POST 请求执行后是否输出执行时间响应头
        /// </summary>
        public bool EnabledWriteHeader()
        {
            return z0jm();
        }

        /// <summary>
        /// 执行前是否回收内存
        /// </summary>
        public bool EnabledGCCollect()
        {
            return z0hm();
        }

        /// <summary>
        /// 是否写入运行日志
        /// </summary>
        public bool EnabledWriteLog()
        {
            return z0lm() && NeedWriteLog();
        }

        #endregion

        #region 各种写法的匹配和执行函数

        public virtual bool z0cp(WebServerCommandContext context) { return false; }
        public virtual bool CanExecute(WebServerCommandContext context) { return false; }
        public virtual bool Contain(WebServerCommandContext context) { return false; }
        public virtual bool IsEnabled(WebServerCommandContext context) { return false; }
        public virtual bool IsMyCommand(WebServerCommandContext context) { return false; }
        public virtual bool IsAccept(WebServerCommandContext context) { return false; }
        public virtual bool IsValidateCommand(WebServerCommandContext context) { return false; }
        public virtual bool CanHandle(WebServerCommandContext context) { return false; }
        public virtual bool IsCommandValid(WebServerCommandContext context) { return false; }
        public virtual bool IsRequestCommand(WebServerCommandContext context) { return false; }
        public virtual void z0km(WebServerCommandContext context) { }
        public virtual void Execute(WebServerCommandContext context) { }
        public virtual void DoCommand(WebServerCommandContext context) { }
        public virtual void RunCommand(WebServerCommandContext context) { }

        #endregion

        #region 命令的选项

        /// <summary>可缓存</summary>
        public virtual bool z0xp() { return false; }
        /// <summary>输出执行时间响应头</summary>
        public virtual bool z0jm() { return true; }
        /// <summary>执行前回收内存</summary>
        public virtual bool z0hm() { return false; }
        /// <summary>写入日志</summary>
        public virtual bool z0lm() { return true; }
        public virtual bool NeedWriteLog() { return true; }
        public virtual bool CanSetCacheContent() { return true; }
        public virtual bool z0gm() { return false; }
        public virtual bool z0fm_jiejie20250110151206() { return true; }
        public virtual bool z0fm_caldavel20250110151206() { return true; }
        public virtual bool CheckSessionState() { return true; }
        public virtual bool CheckReferrer() { return true; }
        public virtual bool IsBinaryResponse() { return false; }
        public virtual bool IsShutDownAppDomain() { return true; }
        public virtual bool NeedCheck() { return true; }
        public virtual bool NeedGenerateContentWhenCommandExecuted() { return true; }
        public virtual string DoGetInnerPassword() { return null; }
        public virtual bool Enabled { get { return false; } }
        public virtual bool NeedLoadDocument { get { return true; } }
        public virtual bool NeedLoadDocuments { get { return false; } }
        public virtual bool NeedCheckLicense { get { return true; } }
        public virtual bool NoWirteCopyRight { get { return false; } }
        public virtual bool IsSaveAsFile { get { return false; } }
        public virtual bool CanRequestSession { get { return false; } }
        public virtual bool UseOriginalData { get { return false; } }
        public virtual bool UsePostData { get { return false; } }

        #endregion

        #region 辅助函数

        /// <summary>
        /// 请求的查询字符串中是否有名为 name 的项（"?name" 和 "?name=value" 都算）
        /// </summary>
        protected internal bool z0zfk(WebServerHost host, string name)
        {
            if (host == null || name == null || name.Length == 0)
            {
                return false;
            }
            if (host.RequestQueryString(name) != null)
            {
                return true;
            }
            // "?name" without "=" gives a value under the null key; several are joined by commas.
            string keyless = host.RequestQueryString(null);
            return keyless != null && Array.IndexOf(keyless.Split(','), name) >= 0;
        }

        protected bool MatchCommand(WebServerHost host, string name) { return z0zfk(host, name); }
        protected bool IsCommand(WebServerHost host, string name) { return z0zfk(host, name); }
        protected bool IsCommandEnabled(WebServerHost host, string name) { return z0zfk(host, name); }
        protected bool IsCommandMatch(WebServerHost host, string name) { return z0zfk(host, name); }
        protected bool TestMyCommand(WebServerHost host, string name) { return z0zfk(host, name); }
        protected bool CheckPassword(WebServerHost host, string password) { return z0zfk(host, password); }
        protected bool IsAccept(WebServerHost host, string name) { return z0zfk(host, name); }
        protected bool Contain(WebServerHost host, string name) { return z0zfk(host, name); }

        /// <summary>
        /// 授权检查：命令要求检查授权而没有设置注册码（未注册的副本）时返回 true，命令不再执行
        /// </summary>
        protected bool CheckLicenseContains(WebServerCommandContext context)
        {
            return NeedCheckLicense && RenraNia.Writer.Dom.XTextDocument.HasRegisterCode() == false;
        }

        /// <summary>
        /// 处理跨域的预检请求（OPTIONS）：它只需要执行器写出的跨域响应头，命令不再执行
        /// </summary>
        /// <returns>是否为预检请求</returns>
        protected internal bool z0zfk(WebServerCommandContext context)
        {
            return string.Equals(context.GetHost().HttpMethod(), "OPTIONS", StringComparison.OrdinalIgnoreCase);
        }

        protected bool HandleSpecialRequest(WebServerCommandContext context) { return z0zfk(context); }
        protected bool CheckRequestRejected(WebServerCommandContext context) { return z0zfk(context); }
        protected bool CheckRequestInvalid(WebServerCommandContext context) { return z0zfk(context); }

        /// <summary>
        /// 异常的说明文本
        /// </summary>
        protected internal string z0zfk(Exception exception)
        {
            return exception == null ? string.Empty : exception.Message + Environment.NewLine + exception.StackTrace;
        }

        protected string GetWebExceptionResult(Exception exception) { return z0zfk(exception); }
        protected string GetExceptionDebugString(Exception exception) { return z0zfk(exception); }
        protected string ExceptionToString(Exception exception) { return z0zfk(exception); }
        protected string GetExceptionMessage(Exception exception) { return z0zfk(exception); }
        protected string GetErrorMessage(Exception exception) { return z0zfk(exception); }

        /// <summary>
        /// 异常的类型名称（结果文本的错误类型部分）
        /// </summary>
        protected string GetExceptionErrorTypeName(Exception exception)
        {
            return exception == null ? string.Empty : exception.GetType().Name;
        }

        /// <summary>
        /// 输出 JSON 格式的执行结果 {result, error, succeed}
        /// </summary>
        protected internal void z0zfk(WebServerHost host, string result, string error, bool succeed, bool encodeError)
        {
            if (encodeError && error != null)
            {
                error = HttpUtility.HtmlEncode(error);
            }
            StringBuilder json = new StringBuilder();
            json.Append("{\"result\":").Append(HttpUtility.JavaScriptStringEncode(result ?? string.Empty, true));
            json.Append(",\"error\":").Append(HttpUtility.JavaScriptStringEncode(error ?? string.Empty, true));
            json.Append(",\"succeed\":").Append(succeed ? "true" : "false").Append('}');
            host.SetResponseContentType("application/json");
            host.SetResponseContentEncoding(Encoding.UTF8);
            host.ResponseWrite(json.ToString());
        }

        protected void SendResult(WebServerHost host, string result, string error, bool succeed, bool encodeError) { z0zfk(host, result, error, succeed, encodeError); }
        protected void WriteExecuteResult(WebServerHost host, string result, string error, bool succeed, bool encodeError) { z0zfk(host, result, error, succeed, encodeError); }

        /// <summary>
        /// 输出执行结果，extra 附在结果文本之后
        /// </summary>
        protected internal void z0zfk(WebServerCommandContext context, bool succeed, string error, string result, string extra)
        {
            z0zfk(context.GetHost(), result + extra, error, succeed, false);
        }

        protected void WriteResult(WebServerCommandContext context, bool succeed, string error, string result, string extra) { z0zfk(context, succeed, error, result, extra); }
        protected void WriteExecuteResult(WebServerCommandContext context, bool succeed, string error, string result, string extra) { z0zfk(context, succeed, error, result, extra); }

        /// <summary>
        /// 由提交的JSON对象创建体温单文档（BuildTemperatureDocument 读取它的JSON文本）；没有对象时为null
        /// </summary>
        internal RenraNia.TemperatureChart.TemperatureDocument z0fdk(zzz.z0ZzZzuwk json)
        {
            if (json == null)
            {
                return null;
            }
            return BuildTemperatureDocument(DocumentValue.Parse(json.ToString()) as DocumentValueList);
        }

        /// <summary>
        /// 由提交的JSON数组创建体温单数据列表（buildTemperatureData 读取它的JSON文本）；没有数组时为null
        /// </summary>
        internal RenraNia.TemperatureChart.DocumentDataList z0zfk(zzz.z0ZzZzewk items)
        {
            if (items == null)
            {
                return null;
            }
            return buildTemperatureData(DocumentValue.Parse(items.ToString()) as DocumentValueArray);
        }

        /// <summary>
        /// 由提交的JSON对象创建体温单配置（BuildDocumentConfig 读取它的JSON文本）；没有对象时为null
        /// </summary>
        internal RenraNia.TemperatureChart.TemperatureDocumentConfig z0kdk(zzz.z0ZzZzuwk values)
        {
            if (values == null)
            {
                return null;
            }
            return BuildDocumentConfig(DocumentValue.Parse(values.ToString()) as DocumentValueList);
        }

        /// <summary>
        /// 结果文本中消息部分的开始标记
        /// </summary>
        protected const string JSON_BEGIN_MARK = "WebServerCommand.JSON_BEGIN_MARK";

        /// <summary>
        /// 结果文本中消息部分的结束标记
        /// </summary>
        protected const string JSON_END_MARK = "WebServerCommand.JSON_END_MARK";

        #endregion
    }
}
