// The command context stands in the commands under several names; they are all this one class.
global using z0ZzZzyhj = zzz.ServicePageContext;
global using WebServerCommandContext = zzz.ServicePageContext;
global using WebDocumentCommunicationHandler = zzz.ServicePageContext;
global using WebServerCommandArgs = zzz.ServicePageContext;
global using WebWriterRequestContext = zzz.ServicePageContext;
global using WebServerContext = zzz.ServicePageContext;
global using IHttpUser = zzz.ServicePageContext;
global using WebServerEventArgs = zzz.ServicePageContext;
global using WebServerCommandEventArgs = zzz.ServicePageContext;
global using IWebServerCommandEvent = zzz.ServicePageContext;
global using WebCommandParameter = zzz.ServicePageContext;

using System.Diagnostics;

namespace zzz
{
    /// <summary>
    /// The members the commands ask of their context under their other names: each hands out the
    /// request's host, the executer or the documents of this one context.
    /// </summary>
    public partial class ServicePageContext
    {
        /// <summary>服务器主机</summary>
        internal RenraNia.WebServerHost z0jdk() { return this._host; }
        /// <summary>执行器</summary>
        internal RenraNia.Writer.Controls.WebWriterControlServicePageExecuter z0ldk() { return this._executer; }
        /// <summary>文档列表</summary>
        internal RenraNia.Writer.Dom.XTextDocumentList z0zfk() { return this._documents; }
        /// <summary>创建控件对象</summary>
        internal z0ZzZzabk z0zfk(string controlID) { return CreateResult(controlID); }
        /// <summary>输出执行时间响应头</summary>
        internal void z0kdk() { WriteElapsedTimeHeader(); }
        /// <summary>累加在宿主事件中花费的时间（毫秒）</summary>
        internal void z0zfk(int milliseconds) { AddEventTicks(milliseconds); }

        public RenraNia.WebServerHost CurrentWebServer { get { return this._host; } }
        public RenraNia.WebServerHost Request { get { return this._host; } }
        public RenraNia.WebServerHost RequestContext { get { return this._host; } }
        public RenraNia.WebServerHost Context { get { return this._host; } }
        public RenraNia.WebServerHost Page { get { return this._host; } }
        public RenraNia.WebServerHost Options { get { return this._host; } }
        public RenraNia.WebServerHost GetWebContext() { return this._host; }
        public RenraNia.WebServerHost GetRequestContext() { return this._host; }

        public RenraNia.Writer.Controls.WebWriterControlServicePageExecuter Writer { get { return this._executer; } }
        public RenraNia.Writer.Controls.WebWriterControlServicePageExecuter Workspace { get { return this._executer; } }
        public RenraNia.Writer.Controls.WebWriterControlServicePageExecuter GetWriterControl() { return this._executer; }
        /// <summary>The document container the session keeps under that name, or null.</summary>
        public RenraNia.Writer.Controls.Web.DocumentContainer GetDocumentContainer(string name) { return this._host.GetSessionValue(RenraNia.Writer.Controls.Web.DocumentContainer.SessionKey(name)) as RenraNia.Writer.Controls.Web.DocumentContainer; }

        /// <summary>
        /// 计时器
        /// </summary>
        public Stopwatch Stopwatch
        {
            get { return this.ElapsedWatch; }
            set { this.ElapsedWatch = value; }
        }

        /// <summary>
        /// 累加在宿主事件中花费的时间（毫秒），它不计入命令的执行时间
        /// </summary>
        public void AddEventTicks(int milliseconds) { this._executer.AddExecuteTimeElapsed(milliseconds); }
        public void AddEventTickCount(int milliseconds) { AddEventTicks(milliseconds); }
        public void RecordEventTime(int milliseconds) { AddEventTicks(milliseconds); }

        /// <summary>
        /// 清空已经输出的响应内容
        /// </summary>
        public void ClearResponse() { this._host.ClearResponse(); }
        public void ClearBodyResponse() { ClearResponse(); }
        public void PrepareResponse() { ClearResponse(); }

        /// <summary>
        /// 错误信息中的分隔文字（文本是隐藏的，取它的限定名）
        /// </summary>
        internal const string C_ErrorSpliter = "WebServerContext.C_ErrorSpliter";

        /// <summary>
        /// 确认 WEB 部件运行环境已经启动
        /// </summary>
        internal static void EnsureInitialized()
        {
            RenraNia.Writer.DorriTraPublish.StartForWeb();
        }
    }
}
