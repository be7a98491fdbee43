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
        public RenraNia.Writer.Controls.WebWriterControlServicePageExecuter Control { get { return this._executer; } }
        public RenraNia.Writer.Controls.WebWriterControlServicePageExecuter WebWriter { get { return this._executer; } }
        /// <summary>The document container the session keeps under that name, or null.</summary>
        public RenraNia.Writer.Controls.Web.DocumentContainer GetDocumentContainer(string name) { return this._host.GetSessionValue(RenraNia.Writer.Controls.Web.DocumentContainer.SessionKey(name)) as RenraNia.Writer.Controls.Web.DocumentContainer; }

        /// <summary>
        /// 获得名为name的呈现环境：为本请求创建的页面渲染器，使用客户端上传的控件选项
        /// </summary>
        /// <param name="name">环境名称，作为渲染器的控件编号</param>
        internal z0ZzZzabk GetEnvironment(string name) { return CreateResult(name); }

        /// <summary>
        /// 获得编号为controlID的控件的引擎：为本请求的主机创建，使用客户端上传的控件选项；
        /// 请求没有给出控件编号时为null
        /// </summary>
        /// <param name="controlID">控件编号</param>
        internal RenraNia.Writer.Controls.WebWriterControlEngine FindControl(string controlID)
        {
            if (string.IsNullOrEmpty(controlID))
            {
                return null;
            }
            RenraNia.Writer.Controls.WebWriterControlEngine engine = new RenraNia.Writer.Controls.WebWriterControlEngine(this._host);
            RenraNia.Writer.Controls.WebWriterControlServicePageExecuter.ServicePageOptions options = this._executer.GetClientOptions(this._host);
            if (options != null && options.GetControlOptions() != null)
            {
                engine.Options = options.GetControlOptions();
            }
            return engine;
        }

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
