namespace RenraNia.Writer.Controls
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.WinForms;
    using RenraNia.Writer.Dom;

    /// <summary>
    /// 编辑器控件的内部编辑视图和文档：各部分代码以不同的名称访问同一个内部视图(z0pek)和它的文档，这里把这些名称都指向它们
    /// </summary>
    public partial class WriterControl : UserControl
    {
        /// <summary>内部编辑视图</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public zzz.z0ZzZzarj GetInnerViewControl() { return this.z0pek; }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj z0dak() { return this.z0pek; }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj GetInnerView() { return this.z0pek; }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj GetViewControl() { return this.z0pek; }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj GetAdapterControl() { return this.z0pek; }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj GetInnerController() { return this.z0pek; }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj GetCommandExecutor() { return this.z0pek; }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj innerViewControl { get { return this.z0pek; } }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj _ViewControl { get { return this.z0pek; } }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj ContentPanelControl { get { return this.z0pek; } }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj HostImplement { get { return this.z0pek; } }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj TextContext { get { return this.z0pek; } }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj EditorControl { get { return this.z0pek; } }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj View { get { return this.z0pek; } }

        /// <summary>内部编辑视图(宿主)</summary>
        internal zzz.z0ZzZzarj host { get { return this.z0pek; } }

        /// <summary>内部编辑视图(视图面板)</summary>
        internal zzz.z0ZzZzarj viewPane { get { return this.z0pek; } }

        /// <summary>内部编辑视图的文档</summary>
        internal XTextDocument HostDocument { get { return this.Document; } }

        /// <summary>文档选项</summary>
        internal DocumentOptions Options { get { return this.DocumentOptions; } }

        /// <summary>右键菜单管理器</summary>
        internal IContextMenuStripManager GetContextMenuManager() { return this.z0pek == null ? null : this.z0pek.ContextMenuManager; }

        /// <summary>内部编辑视图（手机适配入口）</summary>
        internal zzz.z0ZzZzarj AdapterControlForPhone() { return this.z0pek; }

        /// <summary>文档选项</summary>
        internal DocumentOptions GetDocumentOptions() { return this.DocumentOptions; }

        /// <summary>应用程序宿主</summary>
        internal WriterAppHost GetAppHost() { return this.AppHost; }

        /// <summary>控件是否已经或正在销毁</summary>
        internal bool IsControlDisposed() { return this.z0csk(); }

        /// <summary>
        /// 控件是否处于设计器中
        /// </summary>
        internal bool IsUnderDesignerMode()
        {
            return this.DesignMode
                || LicenseManager.UsageMode == LicenseUsageMode.Designtime
                || (this.Site != null && this.Site.DesignMode);
        }


        /// <summary>内部编辑视图(内部编辑器)</summary>
        internal zzz.z0ZzZzarj DocumentContentStyle { get { return this.z0pek; } }

        /// <summary>内部编辑视图</summary>
        internal zzz.z0ZzZzarj DisplayControl { get { return this.z0pek; } }

        private ErrorInfoManager _MessagePanel;

        /// <summary>
        /// 显示错误和提示信息的列表，第一次使用时创建
        /// </summary>
        internal ErrorInfoManager MessagePanel
        {
            get
            {
                if (this._MessagePanel == null)
                {
                    this._MessagePanel = new ErrorInfoManager(this);
                }
                return this._MessagePanel;
            }
        }

        /// <summary>
        /// 点击文档加载信息时显示完整的信息
        /// </summary>
        private void LoadMessage_Click(object sender, EventArgs e)
        {
            XTextDocument document = this.Document;
            if (document != null && !string.IsNullOrEmpty(document.LoadMessage))
            {
                MessageBox.Show(this, document.LoadMessage);
            }
        }

        /// <summary>
        /// 显示警告信息和异常
        /// </summary>
        internal void ShowWarningMessage(string message, Exception ex)
        {
            this.ShowException(message, ex);
        }

        /// <summary>
        /// 设置是否允许触发事件
        /// </summary>
        internal void SetEventEnabled(bool value)
        {
            this.z0iwk = value;
        }

        /// <summary>
        /// 是否允许触发事件
        /// </summary>
        internal bool EventRaised()
        {
            return this.z0iwk;
        }

        /// <summary>
        /// 设置是否允许触发事件
        /// </summary>
        internal void EventRaised(bool value)
        {
            this.z0iwk = value;
        }

        private bool _ContentAnalyzeMode;

        /// <summary>
        /// 是否处于内容分析状态
        /// </summary>
        internal bool IsContentAnalyzeMode()
        {
            return this._ContentAnalyzeMode;
        }

        /// <summary>
        /// 进入或退出内容分析状态
        /// </summary>
        internal void SetContentAnalyzeModeStatus(bool value)
        {
            this._ContentAnalyzeMode = value;
        }

        /// <summary>
        /// 释放错误信息闪烁定时器
        /// </summary>
        internal void DisposeBlinkTimer()
        {
            if (_BlinkTimer != null)
            {
                _BlinkTimer.Stop();
                _BlinkTimer.Dispose();
                _BlinkTimer = null;
            }
        }

        /// <summary>
        /// 访问的WEB服务
        /// </summary>
        internal IWriterControlWebServiceProtocol GetIWriterControlWebServiceProtocol()
        {
            return this.WebService;
        }

        /// <summary>左右调整大小的光标</summary>
        internal static Cursor CursorSizeWE { get { return SizeWECursor ?? Cursors.SizeWE; } }

        /// <summary>上下调整大小的光标</summary>
        internal static Cursor CursorSizeNS { get { return SizeNSCursor ?? Cursors.SizeNS; } }

        /// <summary>箭头光标</summary>
        internal static Cursor CursorArrow { get { return ArrowCursor; } }

        /// <summary>视图模式</summary>
        internal PageViewMode GetViewMode() { return this.ViewMode; }

        /// <summary>视图模式</summary>
        internal PageViewMode GetCurrentViewMode() { return this.ViewMode; }

        /// <summary>
        /// 设置内部视图的视图模式
        /// </summary>
        internal void SetViewMode(PageViewMode value)
        {
            if (this.z0pek != null)
            {
                this.z0pek.ViewMode = value;
            }
        }

        /// <summary>控件是否是 WriterControl 本身而不是派生类的实例</summary>
        internal bool IsBaseTypeInstance() { return this.GetType() == typeof(WriterControl); }

        /// <summary>控件是否处于设计器中</summary>
        internal bool Designing { get { return this.IsUnderDesignerMode(); } }

        /// <summary>
        /// 触发选择区域改变事件
        /// </summary>
        internal void OnSelectionChanged(WriterEventArgs args)
        {
            this.SelectionChanged?.Invoke(this, args);
            this.z0uuk?.Invoke();
            this.z0sok?.Invoke();
        }

        /// <summary>
        /// 报告异常：交给错误报告服务
        /// </summary>
        internal void ReportException(string message, Exception ex)
        {
            this.GetErrorReporter().Report(message, ex);
        }

        /// <summary>
        /// 输出调试信息
        /// </summary>
        internal void SendDebugString(string title, Exception ex)
        {
            this.DebugWriteLine(title + " " + (ex == null ? string.Empty : ex.ToString()));
        }

        /// <summary>
        /// 全局事件模板中指定元素类型的模板
        /// </summary>
        /// <param name="typeName">元素类型名称</param>
        /// <returns>模板，没有则返回空</returns>
        internal ElementEventTemplate GetGlobalEventTemplate(string typeName)
        {
            ElementEventTemlateMap map = this.GlobalEventTemplates;
            if (map == null)
            {
                return null;
            }
            Type type = RenraNia.Writer.ControlHelper.GetControlType(typeName, typeof(XTextElement));
            ElementEventTemplate result = null;
            if (type != null)
            {
                map.TryGetValue(type, out result);
            }
            return result;
        }

        /// <summary>
        /// 设置全局事件模板中指定元素类型的模板，为空则删除
        /// </summary>
        /// <param name="typeName">元素类型名称</param>
        /// <param name="value">模板</param>
        internal void SetGlobalEventTemplate(string typeName, ElementEventTemplate value)
        {
            ElementEventTemlateMap map = this.GlobalEventTemplates;
            if (map != null)
            {
                map.SetEventTemplatesByTypeName(typeName, value);
            }
        }

        /// <summary>
        /// 文档保存成功后：文档处于未修改状态
        /// </summary>
        internal void OnDocumentSaved()
        {
            this.Modified = false;
        }

        /// <summary>
        /// 文档保存成功后：文档处于未修改状态
        /// </summary>
        internal void OnSaveDocument()
        {
            this.OnDocumentSaved();
        }

        /// <summary>文档选项</summary>
        internal DocumentOptions OptionSaveData { get { return this.DocumentOptions; } }

        /// <summary>
        /// 通用对话框的帮助标记(对话框的 Tag 文本)
        /// </summary>
        internal string GetHelpTagFromCommonDialog(CommonDialog dlg)
        {
            return dlg == null ? null : dlg.Tag as string;
        }

        /// <summary>文档的脚本引擎，没有则为空</summary>
        internal RenraNia.Writer.Script.IDocumentScriptEngine Script
        {
            get { return this.Document == null ? null : this.Document.ScriptEngine; }
        }

        /// <summary>是否可以执行文档脚本</summary>
        internal bool ScriptAvariable { get { return this.Script != null; } }

        /// <summary>
        /// 文档状态改变后通知宿主更新工具条状态(EventUpdateToolarState 事件)
        /// </summary>
        internal void UpdateDocumentState()
        {
            this.z0ftk?.Invoke(this, new WriterEventArgs(this, this.Document, null));
        }

        /// <summary>
        /// 在处理完挂起的消息后再次更新文档状态
        /// </summary>
        private void DelayUpdateDocumentState(object sender, EventArgs e)
        {
            this.UpdateDocumentState();
        }

        /// <summary>文档选项</summary>
        internal DocumentOptions ViewOptionsManager() { return this.DocumentOptions; }


        /// <summary>
        /// 重新绘制内部视图
        /// </summary>
        internal void RefreshView()
        {
            if (this.z0pek != null && this.z0pek.IsHandleCreated)
            {
                this.z0pek.Invalidate();
            }
        }

        /// <summary>
        /// 视图可见区域改变后重新绘制内部视图
        /// </summary>
        internal void RefreshViewPort()
        {
            this.RefreshView();
        }

        /// <summary>
        /// 附加信息面板显示状态改变后重新排列控件
        /// </summary>
        private void writerControl_SizeChanged(object sender, EventArgs e)
        {
            this.UpdateControlsLayout();
        }

        /// <summary>
        /// 控件可见性改变后重新排列控件
        /// </summary>
        private void EditorControl_UIVisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.UpdateControlsLayout();
            }
        }

        /// <summary>
        /// 取出事件消息后的处理，派生类可以重写
        /// </summary>
        /// <param name="message">事件消息</param>
        protected virtual void OnEventGetEventMessage(WriterControlEventMessage message)
        {
        }

        /// <summary>
        /// AllowLoadElementValueSelectSource(bool) 写入的开关的当前值
        /// </summary>
        internal bool AllowLoadElementValueSelectSource()
        {
            return this.z0iwk;
        }

        /// <summary>当前文档</summary>
        internal XTextDocument GetCurrentDocument() { return this.Document; }

        /// <summary>当前文档</summary>
        internal XTextDocument GetTextDocument() { return this.Document; }

        /// <summary>当前文档</summary>
        internal XTextDocument GetActiveDocument() { return this.Document; }

        /// <summary>当前文档</summary>
        internal XTextDocument GetRuntimeDocument() { return this.Document; }

        /// <summary>当前文档</summary>
        internal XTextDocument ActiveEditor { get { return this.Document; } }

        /// <summary>
        /// 文档中承载的Windows控件的管理器
        /// </summary>
        internal zzz.z0ZzZzerj z0tsk()
        {
            return this.z0pek?.z0lrk();
        }

        /// <summary>
        /// 文档中承载的Windows控件的管理器
        /// </summary>
        internal zzz.z0ZzZzerj GetHostedControlManager()
        {
            return this.z0tsk();
        }

        /// <summary>
        /// 锁定或解除锁定视图的滚动位置
        /// </summary>
        internal void SetLockScrollPosition(bool value)
        {
            this.LockScrollPosition = value;
        }

        /// <summary>
        /// 重绘一个文本行所在的视图区域
        /// </summary>
        internal void InvalidateView(XTextLine line, PageContentPartyStyle style)
        {
            if (line != null)
            {
                this.InvalidateView(line.z0lsk(), style);
            }
        }

        /// <summary>
        /// 重绘文档坐标中的一个区域
        /// </summary>
        internal void InvalidateView(RectangleF bounds, PageContentPartyStyle style)
        {
            if (this.z0pek != null && this.z0pek.IsHandleCreated)
            {
                this.z0pek.InvalidateView(bounds, style);
            }
        }

        /// <summary>
        /// 移动光标到批注处并滚动到视图中
        /// </summary>
        /// <param name="comment">批注</param>
        /// <param name="style">滚动方式</param>
        internal void GotoComment(DocumentComment comment, ScrollToViewStyle style)
        {
            if (comment != null && this.z0pek != null)
            {
                this.z0pek.GotoComment(comment, style);
            }
        }

        private Hashtable _PaintErrorStates;

        /// <summary>
        /// 绘图时出现的错误，按错误编号记录第一次出现的异常
        /// </summary>
        internal Hashtable GetPaintErrorStates()
        {
            if (this._PaintErrorStates == null)
            {
                this._PaintErrorStates = new Hashtable();
            }
            return this._PaintErrorStates;
        }

        private ErrorReporter _ErrorReporter;

        /// <summary>
        /// 报告错误的对象
        /// </summary>
        internal ErrorReporter GetErrorReporter()
        {
            if (this._ErrorReporter == null)
            {
                this._ErrorReporter = new ErrorReporter(this);
            }
            return this._ErrorReporter;
        }

        /// <summary>
        /// 把异常交给应用程序宿主注册的错误报告服务(IErrorReporter)；没有注册服务则写入调试输出
        /// </summary>
        internal class ErrorReporter
        {
            private readonly WriterControl _Control;

            internal ErrorReporter(WriterControl control)
            {
                this._Control = control;
            }

            /// <summary>
            /// 报告异常
            /// </summary>
            internal void Report(Exception ex)
            {
                if (ex != null)
                {
                    this.Report(ex.Message, ex);
                }
            }

            /// <summary>
            /// 报告异常和说明信息
            /// </summary>
            internal void Report(string message, Exception ex)
            {
                if (ex == null)
                {
                    return;
                }
                IErrorReporter reporter = null;
                if (this._Control.AppHost != null && this._Control.AppHost.GetService() != null)
                {
                    reporter = this._Control.AppHost.GetService().GetService(typeof(IErrorReporter)) as IErrorReporter;
                }
                if (reporter != null)
                {
                    reporter.ReportError(this._Control, message, ex.ToString());
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                }
            }
        }

        /// <summary>
        /// ComFocus 之后内部编辑视图仍然没有得到输入焦点，需要稍后再试一次
        /// </summary>
        internal bool IsFocusDelayed()
        {
            return this.z0pek != null && !this.z0pek.IsDisposed && !this.z0pek.Focused;
        }

        /// <summary>
        /// ComFocus 延时再次将焦点定向到内部编辑视图
        /// </summary>
        private void OnDelayFocusTimer(object sender, EventArgs e)
        {
            if (this.z0pek != null && !this.z0pek.IsDisposed)
            {
                this.z0pek.Focus();
            }
        }

        /// <summary>最后一次返回给调用者的元素</summary>
        private XTextElement _LastReturnedElement = null;

        /// <summary>最后一次返回给调用者的元素列表</summary>
        private IList _LastReturnedElements = null;

        /// <summary>
        /// 保存最后一次返回给调用者的元素(可以为空)
        /// </summary>
        internal void SaveElement(XTextElement element)
        {
            this._LastReturnedElement = element;
        }

        /// <summary>
        /// 保存最后一次返回给调用者的元素列表(可以为空)
        /// </summary>
        internal void SetBrainBrickObjectModel(IList elements)
        {
            this._LastReturnedElements = elements;
        }

        /// <summary>
        /// 错误信息图标所在的区域(内部编辑视图的客户区坐标)；没有显示错误信息图标时为空矩形
        /// </summary>
        internal Rectangle GetErrorInfoBounds()
        {
            if (this._ErrorInfoControl == null
                || !this._ErrorInfoControl.Visible
                || this.z0pek == null
                || this.z0pek.IsDisposed)
            {
                return Rectangle.Empty;
            }
            return this.z0pek.RectangleToClient(
                this._ErrorInfoControl.RectangleToScreen(this._ErrorInfoControl.ClientRectangle));
        }
    }
}
