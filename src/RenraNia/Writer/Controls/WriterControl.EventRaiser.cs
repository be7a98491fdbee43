namespace RenraNia.Writer.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Dom;

    /// <summary>
    /// 编辑器控件：其他部分代码向控件要求、但控件各部分都没有写出的成员(事件转发、注册标志、修订状态等)
    /// </summary>
    public partial class WriterControl : UserControl
    {
        #region 事件转发

        private WriterEventRaiser _EventRaiser;

        /// <summary>
        /// 把控件内部的事件通知转给事件处理对象或控件事件的对象，第一次使用时创建
        /// </summary>
        internal WriterEventRaiser EventRaiser
        {
            get
            {
                if (this._EventRaiser == null)
                {
                    this._EventRaiser = new WriterEventRaiser(this);
                }
                return this._EventRaiser;
            }
        }

        /// <summary>
        /// 控件内部的宿主：接收宿主程序关心的通知(按键输入、文档加载完成、事件脚本)
        /// </summary>
        internal WriterEventRaiser InnerAppHost
        {
            get { return this.EventRaiser; }
        }

        /// <summary>
        /// 处理挂起事件的对象
        /// </summary>
        internal WriterEventRaiser GetEventHelper()
        {
            return this.EventRaiser;
        }

        /// <summary>
        /// 处理事件信息项目鼠标点击的对象
        /// </summary>
        internal WriterEventRaiser GetEventControl()
        {
            return this.EventRaiser;
        }

        /// <summary>
        /// 宿主通过 WriterControlEventHandlersProvider 提供的事件处理对象，没有提供时使用 WriterControlEventHandlers
        /// </summary>
        internal WriterControlEventHandlers GetEventHandlers()
        {
            if (this.z0pmk == null)
            {
                this.z0pmk = WriterControlEventHandlersProvider.Instance.CreateHandlers(this)
                    ?? new WriterControlEventHandlers(this);
            }
            return this.z0pmk;
        }

        /// <summary>
        /// 文档用户痕迹列表改变后触发 UserTrackListChanged 事件
        /// </summary>
        /// <param name="e">未使用</param>
        internal void z0hdk(EventArgs e)
        {
            this.z0imk?.Invoke(this, new WriterEventArgs(this, this.Document, null));
        }

        /// <summary>
        /// 把一个事件作为事件消息发布给轮询 GetEventMessage 的宿主
        /// </summary>
        /// <param name="eventName">事件名称</param>
        internal void z0gdk(string eventName)
        {
            if (this.z0sdk(eventName))
            {
                this.PublishEvent(new WriterControlEventMessage(eventName, null));
            }
        }

        /// <summary>
        /// 是否有 EventUpdateToolarState 事件的处理器，没有则视图不必创建事件参数
        /// </summary>
        internal bool z0pdk()
        {
            return this.z0ftk != null;
        }

        /// <summary>
        /// 触发 EventUpdateToolarState 事件
        /// </summary>
        /// <param name="args">事件参数</param>
        internal void z0edk(WriterEventArgs args)
        {
            this.z0ftk?.Invoke(this, args);
        }

        /// <summary>
        /// 由控件自身执行的命令(WriterControlCommand)：命令没有自己的逻辑，交给 EventUnknowCommand 事件的处理器
        /// </summary>
        /// <param name="args">命令参数</param>
        internal void ExecuteControlCommand(WriterCommandEventArgs args)
        {
            this.z0irk?.Invoke(this, args);
        }

        /// <summary>
        /// 编辑器控件的事件转发对象
        /// </summary>
        internal sealed class WriterEventRaiser
        {
            private readonly WriterControl _Control;

            internal WriterEventRaiser(WriterControl control)
            {
                this._Control = control;
            }

            /// <summary>
            /// 编辑器事件交给宿主的事件处理对象
            /// </summary>
            public void RaiseWriterEvent(WriterEventArgs e)
            {
                this._Control.GetEventHandlers().RaiseDocumentEvent(e);
            }

            /// <summary>
            /// 打印开始或结束事件交给宿主的事件处理对象
            /// </summary>
            public void RaisePrintEvent(WriterPrintEventEventArgs e)
            {
                this._Control.GetEventHandlers().PrintEvent(e);
            }

            /// <summary>
            /// 文档节即将展开或折叠：折叠的节触发 EventBeforeExpandSection，其他的触发 EventBeforeCollapseSection
            /// </summary>
            public void RaiseSectionEvent(WriterSectionElementCancelEventArgs e)
            {
                XTextSectionElement section = e == null ? null : e.Element as XTextSectionElement;
                if (section != null && section.IsCollapsed)
                {
                    this._Control.z0ppk_jiejie20250110151206?.Invoke(this._Control, e);
                }
                else
                {
                    this._Control.eventBeforeCollapseSectionHandler?.Invoke(this._Control, e);
                }
            }

            /// <summary>
            /// 元素事件通知。元素的鼠标进入/离开、焦点事件已由文档的元素事件处理程序交给元素自己，这里不再转发。
            /// </summary>
            public void RaiseElementEvent(ElementEventArgs e)
            {
            }

            /// <summary>
            /// 打印文档内容的通知；打印由视图的打印程序完成，这里不再做什么。
            /// </summary>
            public void PrintDocument(DocumentPaintEventArgs e)
            {
            }

            /// <summary>
            /// 执行挂起的事件：控件的事件都在发生时立即触发，没有挂起的事件；只清除过期的事件消息。
            /// </summary>
            public void RaisePendingEvents()
            {
                if (this._Control.eventMessages != null)
                {
                    this._Control.eventMessages.RemoveExpiredMessages();
                }
            }

            /// <summary>
            /// 视图转来的命令事件消息(FireCommandEvent)。命令的执行前后事件由命令执行程序触发，这里不再转发。
            /// </summary>
            public void z0ldk(WriterCommandEventArgs args)
            {
            }

            /// <summary>
            /// 视图转来的键盘事件通知。控件的 KeyDown/KeyUp 事件已由视图在调用前分别触发，这里不再转发。
            /// </summary>
            public void z0ldk(KeyEventArgs args)
            {
            }

            /// <summary>
            /// 视图转来的鼠标事件通知。控件的鼠标事件已由视图在调用前分别触发，这里不再转发。
            /// </summary>
            public void z0ldk(MouseEventArgs args)
            {
            }

            /// <summary>
            /// 事件信息项目被鼠标点击的通知，控件本身不处理。
            /// </summary>
            public void OnMouseClick(WriterEventArgs e)
            {
            }

            /// <summary>
            /// 界面键盘输入字符串之前的通知，桌面控件的内部宿主不处理。
            /// </summary>
            public void OnEventBeforeUIKeyboardInputString(WriterButtonClickEventArgs e)
            {
            }

            /// <summary>
            /// 文档加载完成的通知，桌面控件的内部宿主不处理。
            /// </summary>
            public void OnAfterLoadDocument()
            {
            }

            /// <summary>
            /// 执行事件脚本代码的通知，桌面控件的内部宿主没有脚本环境，不处理。
            /// </summary>
            public void OnExecuteEventScriptCode(string executer, string eventName, string scriptCode, XTextElement element)
            {
            }
        }

        #endregion

        #region 内部状态

        /// <summary>最后一次按坐标命中的元素</summary>
        private XTextElement _LastHitElement;

        /// <summary>最后一次作为当前输入域返回的元素</summary>
        private XTextElement _SelectedSingleElement;

        /// <summary>
        /// 记录最后一次按坐标命中的元素(可以为空)
        /// </summary>
        internal void SetLastHitElement(XTextElement element)
        {
            this._LastHitElement = element;
        }

        /// <summary>
        /// 记录作为当前单个选中对象返回给调用者的元素(可以为空)
        /// </summary>
        internal void SetSelectedSingleElement(XTextElement element)
        {
            this._SelectedSingleElement = element;
            this.SaveElement(element);
        }

        /// <summary>
        /// 清除对上一个文档的内部记录：命中和返回的元素、绘图错误
        /// </summary>
        internal void ResetInnerState()
        {
            this._LastHitElement = null;
            this._SelectedSingleElement = null;
            this.SaveElement(null);
            this.SetBrainBrickObjectModel(null);
            this.z0osk();
        }

        /// <summary>
        /// 视图重新排版前清除按旧排版记录的绘图错误
        /// </summary>
        internal void z0osk()
        {
            this.GetPaintErrorStates().Clear();
        }

        /// <summary>
        /// 控件是否已经或正在销毁，此时视图不再排版
        /// </summary>
        internal bool z0lqk()
        {
            return this.z0csk();
        }

        /// <summary>
        /// 控件当前正在显示的对话框，没有则为空
        /// </summary>
        internal object z0rrk
        {
            get
            {
                if (this.currentDialogForm != null)
                {
                    return this.currentDialogForm;
                }
                return this._CurrentDialog;
            }
        }

        /// <summary>
        /// 卸载控件时断开与文档事件的联系：文档不再指向本控件
        /// </summary>
        internal void ReleaseDocumentEvents()
        {
            XTextDocument document = this.z0pek == null ? null : this.z0pek.Document;
            if (document != null && document.EditorControl == this)
            {
                document.EditorControl = null;
            }
        }

        private ScrollPositionRecorder _ScrollPositionRecorder;

        /// <summary>
        /// 记录视图滚动位置和打断视图操作的异常的对象
        /// </summary>
        internal ScrollPositionRecorder z0jqk_jiejie20250110151206()
        {
            if (this._ScrollPositionRecorder == null)
            {
                this._ScrollPositionRecorder = new ScrollPositionRecorder(this);
            }
            return this._ScrollPositionRecorder;
        }

        /// <summary>
        /// 记录视图滚动位置和打断视图操作的异常的对象
        /// </summary>
        internal ScrollPositionRecorder z0jqk_caldavel20250110151206()
        {
            return this.z0jqk_jiejie20250110151206();
        }

        /// <summary>
        /// 记录视图的滚动位置和打断视图操作的异常
        /// </summary>
        internal sealed class ScrollPositionRecorder
        {
            private readonly WriterControl _Control;
            private readonly List<Point> _Positions = new List<Point>();
            private readonly List<Exception> _Errors = new List<Exception>();

            internal ScrollPositionRecorder(WriterControl control)
            {
                this._Control = control;
            }

            /// <summary>记录的滚动位置(正数的偏移量)，按时间先后</summary>
            internal IList<Point> Positions
            {
                get { return this._Positions; }
            }

            /// <summary>记录的异常，按时间先后</summary>
            internal IList<Exception> Errors
            {
                get { return this._Errors; }
            }

            /// <summary>
            /// 记录内部视图当前的滚动位置
            /// </summary>
            public void z0zfk()
            {
                zzz.z0ZzZzarj view = this._Control.z0pek;
                if (view != null && !view.IsDisposed)
                {
                    Point p = view.AutoScrollPosition;
                    this._Positions.Add(new Point(-p.X, -p.Y));
                }
            }

            /// <summary>
            /// 记录一个异常
            /// </summary>
            public void z0zfk(Exception ex)
            {
                if (ex != null)
                {
                    this._Errors.Add(ex);
                }
            }
        }

        #endregion

        #region 修订

        /// <summary>
        /// 从内存加载文档时是否暂时关闭修订(痕迹记录)，并把加载错误作为系统错误报告
        /// </summary>
        internal bool EnterExitTrack { get; set; }

        /// <summary>
        /// 是否记录用户修改痕迹：文档安全选项的 EnablePermission
        /// </summary>
        internal bool TrackChanges
        {
            get
            {
                Security.DocumentSecurityOptions options = this.DocumentSecurityOptions;
                return options != null && options.EnablePermission;
            }
        }

        /// <summary>
        /// 打开或关闭用户修改痕迹的记录
        /// </summary>
        internal void SetTrackChanges(bool value)
        {
            Security.DocumentSecurityOptions options = this.DocumentSecurityOptions;
            if (options != null)
            {
                options.EnablePermission = value;
            }
        }

        /// <summary>
        /// 报告一个系统错误：交给错误报告服务，说明文字是错误类型的名称
        /// </summary>
        /// <param name="errorType">错误类型</param>
        /// <param name="ex">异常</param>
        internal void InvokeSystemError(Enum errorType, Exception ex)
        {
            this.GetErrorReporter().Report(errorType == null ? null : errorType.ToString(), ex);
        }

        #endregion

        #region 对话框和界面

        /// <summary>
        /// 控件打开的对话框标题的前缀；控件不加前缀
        /// </summary>
        internal string GetDialogTitlePrefix()
        {
            return string.Empty;
        }

        /// <summary>
        /// 对话框关闭后把浮动工具窗口重新放到最前面
        /// </summary>
        /// <param name="dlg">关闭的对话框</param>
        /// <param name="result">对话框结果</param>
        /// <param name="helpTag">帮助标记</param>
        internal void ShowToolbarWindowsOnTop(CommonDialog dlg, DialogResult result, string helpTag)
        {
            Form form = this._FloatingToolForm;
            if (form != null && !form.IsDisposed && form.IsHandleCreated && form.Visible)
            {
                form.BringToFront();
            }
        }

        /// <summary>
        /// 标尺上的光标菜单区域(标尺客户区坐标)。控件不在标尺上绘制光标菜单按钮，所以没有这个区域。
        /// </summary>
        internal Rectangle GetCaretMenuBounds()
        {
            return Rectangle.Empty;
        }

        /// <summary>
        /// 后台保存文档内容。自动保存管理器(IAutoSaveManager)只能读取和删除保存的内容，控件没有别处可写；
        /// 文档内容已经交给了 EventSaveFileContentForAutoSave 事件的处理器。
        /// </summary>
        internal void PerformAutoSaveInBackground()
        {
        }

        #endregion

        #region 注册和标志

        /// <summary>
        /// 关于对话框中的授权文本；未注册版本为空字符串
        /// </summary>
        internal string SysAbout
        {
            get { return XTextDocument.z0xqk(); }
        }

        /// <summary>
        /// 控件的授权文本，视图拿它和页面提示的键比较决定是否在页面上显示未注册提示；未注册版本为空字符串
        /// </summary>
        internal string z0lwk
        {
            get { return XTextDocument.z0xqk(); }
        }

        /// <summary>
        /// 是否隐藏标志：只有注册版本隐藏
        /// </summary>
        internal bool HideLogo
        {
            get { return XTextDocument.z0ntk(); }
        }

        /// <summary>
        /// 是否显示标志：未注册版本显示
        /// </summary>
        internal bool ShowLogo
        {
            get { return !XTextDocument.z0ntk(); }
        }

        /// <summary>
        /// 解除标志的查找结果；未注册版本没有
        /// </summary>
        internal SearchReplaceCommandArgs UnlockLogo
        {
            get { return null; }
        }

        /// <summary>
        /// 标志图像：控件的 CustomLogoImage，没有设置则为空
        /// </summary>
        internal Image GetVersionLogo()
        {
            return this.CustomLogoImage;
        }

        /// <summary>
        /// 标志在内部视图中的区域(右下角)；没有标志图像则为空矩形
        /// </summary>
        internal Rectangle LogoRectangle()
        {
            Image image = this.GetVersionLogo();
            if (image == null || this.z0pek == null)
            {
                return Rectangle.Empty;
            }
            Size client = this.z0pek.ClientSize;
            return new Rectangle(
                client.Width - image.Width - 4,
                client.Height - image.Height - 4,
                image.Width,
                image.Height);
        }

        #endregion
    }
}
