/*
 * Part of the WriterControl user control: most public members here forward to the inner view
 * control, the z0pek object, the current Document or the EventRaiser, and return a fallback value
 * (None, MinValue, Page or null) when the object they need is not there yet. Several events keep
 * their handlers in private delegate fields through lock-free accessors, and the remote web
 * service client is created on first use and then reused. Keyboard and IME messages pass through
 * an optional filter in WndProc before normal handling. Caret helpers read the current content to
 * place the caret after a field gets focus, or to collect the word in front of the caret.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RenraNia.Common;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;


namespace RenraNia.Writer.Controls
{
    #region WriterControl

    /// <summary>
    /// 文档编辑器
    /// </summary>
    public partial class WriterControl : UserControl
    {
        /// <summary>
        /// 显示签名提示信息
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnGetSignToolTip(WriterGetSignToolTipEventArgs e)
        {
            // Null-conditional invoke: with no subscribers the call does nothing and the event
            // args are left as the caller passed them.
            this.EventGetSignToolTip?.Invoke(this, e);
        }

        /// <summary>
        /// 在标记正在处理进入事件的状态下执行基础的鼠标进入处理
        /// </summary>
        internal void InvokeBaseMouseEnter(EventArgs e)
        {
            // The flag stays true only while the base handler runs; the finally block clears it
            // even if a MouseEnter subscriber throws, so the flag cannot be left set.
            // InvokeBaseKeyDown uses the same flag in the same way.
            z0iek = true;
            try
            {
                base.OnMouseEnter(e);
            }
            finally
            {
                z0iek = false;
            }
        }

        /// <summary>
        /// 针对指定元素触发编辑器事件，控件句柄已创建时异步触发
        /// </summary>
        /// <param name="element">元素对象</param>
        private void RaiseWriterEventLater(XTextElement element)
        {
            // Once a window handle exists the event is queued on the UI thread's message loop, so
            // it runs after the current call stack has unwound. Without a handle BeginInvoke
            // cannot be used, so the event is raised at once on the calling thread.
            if (this.IsHandleCreated)
            {
                // The EventHandler delegate needs two arguments (sender, args), so a two-slot
                // array is passed; both slots are null and the anonymous method ignores them,
                // using the captured element instead.
                this.BeginInvoke(
                    new EventHandler(delegate(object sender, EventArgs args)
                    {
                        this.RaiseWriterEvent(new WriterEventArgs(this, this.Document, element));
                    }),
                    new object[2]);
            }
            else
            {
                WriterEventArgs args = new WriterEventArgs(this, this.Document, element);
                this.RaiseWriterEvent(args);
            }
        }

        /// <summary>
        /// 远程Web服务客户端
        /// </summary>
        internal IWriterControlWebServiceProtocol WebService
        {
            get
            {
                // The control's own URL wins; the static GlobalWebServiceUrl is only the fallback
                // when the instance URL is null or empty.
                string url = this.WebServiceUrl;
                if (string.IsNullOrEmpty(url))
                {
                    url = WriterControl.GlobalWebServiceUrl;
                }
                if (string.IsNullOrEmpty(url))
                {
                    // With no URL at either level the getter returns null, even if a client was
                    // created earlier and is still cached in z0sek.
                    return null;
                }
                if (z0sek != null)
                {
                    // DebugMode is re-read on every access, so turning on developer tools or the
                    // debug behavior option affects the cached client from its next use.
                    z0sek.DebugMode = this.DeveloperToolsVisible
                        || this.OptionSaveData.BehaviorOptions.DebugMode;
                    return z0sek;
                }
                // First use: the client is built for this control and cached in z0sek. Url is
                // assigned only here; the cached branch above does not reassign it.
                z0sek = zzz.z0ZzZzzdj.z0kdk().z0gdk(this);
                z0sek.Url = url;
                z0sek.DebugMode = this.DeveloperToolsVisible
                    || this.OptionSaveData.BehaviorOptions.DebugMode;
                return z0sek;
            }
        }

        /// <summary>
        /// 触发编辑器事件
        /// </summary>
        internal virtual void RaiseWriterEvent(WriterEventArgs e)
        {
            this.EventRaiser.RaiseWriterEvent(e);
        }

        /// <summary>
        /// 是否显示工具提示
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(true)]
        [ComVisible(true)]
        [Category("Behavior")]
        public bool ShowTooltip
        {
            get
            {
                // No storage of its own: the value lives on InnerViewControl, so it can only be
                // read or set once the inner view exists.
                return this.InnerViewControl.ShowTooltip;
            }
            set
            {
                this.InnerViewControl.ShowTooltip = value;
            }
        }

        /// <summary>
        /// 添加上下文菜单分割线
        /// </summary>
        /// <param name="elementType"></param>
        /// <returns></returns>
        [DCPublishAPI]
        [ComVisible(false)]
        public System.Windows.Forms.ToolStripSeparator AddContextMenuSeparator(
            Type elementType)
        {
            return this.InnerViewControl.AddContextMenuSeparator(elementType);
        }

        /// <summary>
        /// 创建实例对象时执行。
        /// </summary>
        /// <param name="sender"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        public virtual void OnCreateInstance(object sender)
        {
        }

        /// <summary>
        /// 触发元素事件
        /// </summary>
        internal virtual void OnElementEvent(ElementEventArgs e)
        {
            this.EventRaiser.RaiseElementEvent(e);
        }

        /// <summary>
        /// 全局鼠标游标
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Windows.Forms.Cursor GlobalCursor
        {
            set
            {
                z0lrk = value;
            }
        }

        /// <summary>
        /// 编辑器扩展辅助对象，控件句柄创建后才可用
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WriterControlExtension ExtensionHelper
        {
            get
            {
                if (z0lpk == null && this.IsHandleCreated)
                {
                    // Created lazily and only after the window handle exists; before that the
                    // getter returns null, so callers must check the result.
                    z0lpk = new WriterControlExtension(this);
                }
                return z0lpk;
            }
        }

        /// <summary>
        ///  设置编辑器全局脚本文本
        /// </summary>
        /// <param name="script">脚本文本</param>
        [ComVisible(true)]
        public void SetGlobalJavaScript(string script)
        {
            // The script is stored first, so it is kept even when z0lik does not exist yet; when
            // z0lik exists, the text is pushed to it right away as well.
            z0wmk = script;
            if( z0lik != null )
            {
                z0lik.SetJavaScriptText(z0wmk);
            }
        }

        /// <summary>
        /// 按照指定的编辑器格式保存编辑器文档内容
        /// </summary>
        /// <param name="strUrl">文档保存路径</param>
        /// <param name="format">文档内容格式，writer表示保存为编辑器格式，doc为word97格式，rtf为RTF文件格式，txt为纯文本格式</param>
        /// <returns>成功返回真</returns>
        [DCPublishAPI]
        public bool SaveDocument(string strUrl, string format)
        {
            bool flag = this.InnerViewControl.SaveDocument(
                strUrl,
                format);
            // OnDocumentSaved runs only when the inner view reports success; a failed save raises
            // no saved notification and returns false.
            if (flag)
            {
                this.OnDocumentSaved();
            }
            return flag;
        }

        /// <summary>
        /// 移动输入焦点使用的快捷键模式
        /// </summary>
        [Category("Behavior")]
        [Description("移动输入焦点使用的快捷键模式")]
        [DCPublishAPI]
        [DefaultValue(MoveFocusHotKeys.None)]
        public MoveFocusHotKeys MoveFocusHotKey
        {
            get
            {
                // Before the inner view exists the getter reports None and the setter below drops
                // the value, so a value set this early is not kept.
                if (this.InnerViewControl == null)
                {
                    return MoveFocusHotKeys.None;
                }
                return this.InnerViewControl.MoveFocusHotKey;
            }
            set
            {
                if (this.InnerViewControl != null)
                {
                    this.InnerViewControl.MoveFocusHotKey = value;
                }
            }
        }

        /// <summary>
        /// 获得光标位置或者选择范围所在的第一个元素
        /// </summary>
        /// <param name="typeName">元素类型名字</param>
        /// <returns>指定类型的元素对象,如果没有则返回空</returns>
        [ComVisible(true)]
        [DCPublishAPI]
        public XTextElement GetCurrentElementByTypeName(string typeName)
        {
            // A null Document gives a null element; the OnCreateInstance hook still runs with that
            // null before the result is returned.
            XTextElement element = this.Document?.GetCurrentElementByTypeName( typeName );
            this.OnCreateInstance( element );
            return element;
        }

        /// <summary>
        /// 获得跳页打印信息
        /// </summary>
        internal JumpPrintInfo GetJumpPrintInfo()
        {
            return this.InnerViewControl.JumpPrintInfo;
        }

        private void Sync(object sender, EventArgs e)
        {
            // Focus goes to the inner view first, and only then is the caret moved according to
            // the field's fast-input mode.
            this.InnerViewControl.Focus();
            ComFocus();
            XTextInputFieldElementBase field
                    = (XTextInputFieldElementBase)sender;
            if (field == null)
            {
                return;
            }
            XTextContent doc = field.DocumentContentElement.Content;
            // Each mode places the caret relative to the field's StartElement or EndElement in the
            // content list. Example with the start element at index 10 and the end element at 20:
            // AfterFieldBegin puts the caret at 11, BeforeFieldBegin at 10, BeforeFieldEnd at 20,
            // AfterFieldEnd at 21.
            DCFastInputMode  mode = (DCFastInputMode)field.GetFastInputMode();
            switch (mode )
            {
                case DCFastInputMode.AfterFieldEnd:
                    {
                        int index3;
                        index3 = doc.IndexOf(field.EndElement);
                        // IndexOf gives a negative value when the boundary element is not in this
                        // content; the caret is then left where it is.
                        if (index3 >= 0)
                        {
                            doc.MoveToPosition(index3 + 1);
                        }
                    }
                    break;
                case DCFastInputMode.NextField:
                    {
                        // NextField hands focus to the next focusable field instead of moving the
                        // caret; when there is none, nothing happens.
                        var nextField = field.GetNextFocusFieldElement();
                        if (nextField != null)
                        {
                            nextField.Focus();
                        }
                    }
                    break;
                case DCFastInputMode.None:
                    break;
                case DCFastInputMode.AfterFieldBegin:
                    {
                        int index = doc.IndexOf(field.StartElement);
                        if (index >= 0)
                        {
                            doc.MoveToPosition(index + 1);
                        }
                    }
                    break;
                case DCFastInputMode.BeforeFieldBegin:
                    {
                        int index2 = doc.IndexOf(field.StartElement);
                        if (index2 >= 0)
                        {
                            doc.MoveToPosition(index2);
                        }
                    }
                    break;
                case DCFastInputMode.BeforeFieldEnd:
                    {
                        int index4 = doc.IndexOf(field.EndElement);
                        if (index4 >= 0)
                        {
                            doc.MoveToPosition(index4);
                        }
                    }
                    break;
                default:
                    break;
            }
          
        }

        /// <summary>
        /// 注册码
        /// </summary>
        [DefaultValue((string)null)]
        [ComVisible(true)]
        [DCPublishAPI]
        [Category("Data")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RegisterCode
        {
            get
            {
                // Write-only in practice: the getter always returns null, and the setter passes
                // the code on to the inner view.
                return null;
            }
            set
            {
                this.InnerViewControl.SetRegisterCode(value);
            }
        }

        /// <summary>
        /// 添加缓存的列表项目
        /// </summary>
        /// <param name="name">列表名称</param>
        /// <param name="items">列表项目</param>
        /// <param name="globalItems">是否为全局列表项目</param>
        [DCPublishAPI]
        [ComVisible(true)]
        public void AddBufferedListItems(string name, ListItemCollection items, bool globalItems)
        {
            // The call is skipped without error when the inner view does not exist yet, so items
            // added that early are not kept.
            if (this.InnerViewControl != null)
            {
                this.InnerViewControl.AddBufferedListItems(name, items, globalItems);
            }
        }

        /// <summary>
        /// 当前光标所在的表格单元格元素
        /// </summary>
        [Browsable( false )]
        [DCPublishAPI]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComVisible(true)]
        public XTextTableCellElement CurrentTableCell
        {
            get
            {
                // Looks up the enclosing cell of the caret or selection by type; the as-cast gives
                // null when the caret is not in a table.
                XTextTableCellElement current = GetCurrentElement(typeof(XTextTableCellElement)) as XTextTableCellElement;
                this.OnCreateInstance( current) ;
                return current;
            }
        }

        /// <summary>
        /// 运行元素默认方法
        /// </summary>
        /// <param name="element"></param>
        [DCPublishAPI]
        public void ExecuteElementDefaultMethod(
            XTextElement element)
        {
            // With no z0pek the call does nothing and reports nothing.
            if( z0pek != null )
            {
                z0pek.ExecuteElementDefaultMethod( element );
            }
        }

        /// <summary>
        /// 注册码文件路径
        /// </summary>
        [Category("Data")]
        [DCPublishAPI]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComVisible(true)]
        [DefaultValue((string)null)]
        public string RegisterCodeFileUrl
        {
            get
            {
                return this.InnerViewControl.GetRegisterCodeFileUrl();
            }
            set
            {
                this.InnerViewControl.SetRegisterCodeFileUrl(value);
            }
        }

        /// <summary>
        /// 执行编辑器命令结束后发生
        /// </summary>
        [Description("结束执行编辑器命令事件")]
        [DCPublishAPI]
        public event WriterCommandEventHandler AfterExecuteCommand
        {
            // Lock-free subscribe: read the current delegate, build a combined one, and swap it in
            // only if the field still holds what was read. If another thread changed z0nuk in
            // between, CompareExchange returns that newer value and the loop retries on it, so no
            // concurrent add or remove is lost.
            add
            {
                WriterCommandEventHandler handler10 = z0nuk;
                WriterCommandEventHandler handler11;
                do
                {
                    handler11 = handler10;
                    WriterCommandEventHandler handler12 = (WriterCommandEventHandler)System.Delegate.Combine(handler11, value);
                    handler10 = Interlocked.CompareExchange(ref z0nuk, handler12, handler11);
                }
                while (handler10 != handler11);
            }
            remove
            {
                WriterCommandEventHandler handler10 = z0nuk;
                WriterCommandEventHandler handler11;
                do
                {
                    handler11 = handler10;
                    // Delegate.Remove returns the list unchanged when the handler is not
                    // subscribed, so removing an unknown handler leaves z0nuk as it was and the
                    // loop ends after one pass.
                    WriterCommandEventHandler handler12 = (WriterCommandEventHandler)System.Delegate.Remove(handler11, value);
                    handler10 = Interlocked.CompareExchange(ref z0nuk, handler12, handler11);
                }
                while (handler10 != handler11);
            }
        }

        /// <summary>
        /// 根据指定的元素锁定文档内容
        /// </summary>
        /// <param name="element">元素对象</param>
        /// <param name="userID">用户编号</param>
        /// <param name="authoriseUserIDList">授权用户编号列表</param>
        /// <param name="logUndo">是否记录撤销信息</param>
        /// <returns>操作是否成功</returns>
        [ComVisible(true)]
        [DCPublishAPI]
        public bool LockContentByElement(XTextContainerElement element, string userID, string authoriseUserIDList, bool logUndo)
        {
            // Thin wrapper: the return value and the undo logging come from the Document's own
            // LockContentByElement.
            return this.Document.LockContentByElement(element, userID, authoriseUserIDList, logUndo);
        }

        /// <summary>
        /// 设置跳页打印终止结束位置
        /// </summary>
        /// <param name="element">指定的元素对象</param>
        /// <param name="autoSetEndPageIndex">自动设置终止打印的页号为指定元素所在的页面</param>
        /// <param name="useTopPosition">是否使用元素的顶部坐标作为终止打印坐标?真表示使用元素的顶部作为终止打印坐标，
        /// 假表示使用元素的底部作为终止打印的坐标。默认为真</param>
        /// <returns>成功返回真</returns>
        [DCPublishAPI]
        public bool SetJumpPrintEndPositionTo(
            XTextElement element,
            bool autoSetEndPageIndex,
            bool useTopPosition)
        {
            return this.InnerViewControl.SetJumpPrintEndPositionTo( element ,
                autoSetEndPageIndex , useTopPosition );
        }

        /// <summary>
        /// 是否强制显示插入字符游标
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ForceShowCaret
        {
            get
            {
                // Reads and writes z0pek directly, with no null guard like the one in
                // GetPageViewMode.
                return this.z0pek.ForceShowCaret;
            }
            set
            {
                this.z0pek.ForceShowCaret = value;
            }
        }

        private void WriterControl_Load(object sender, EventArgs e)
        {
            // Layout is brought in line with the current size before the one-time static setup
            // runs and the view is redrawn.
            OnResize((EventArgs)null);
            WriterControl.EnsureStaticInit();
            this.RefreshView();
        }

        /// <summary>
        /// 当前光标位置的文字是否为下标
        /// </summary>
        [DCPublishAPI]
        [ComVisible(true)]
        [Browsable(false)]
        public bool CurrentSubscript
        {
            get
            {
                // Reads the cached style info for the caret position; RefreshCommandUIState clears
                // that cache so it gets rebuilt.
                return this.Document.CurrentStyleInfo.Content.Subscript;
            }
        }

        /// <summary>
        /// 检索导航树节点列表XML文本
        /// </summary>
        /// <returns></returns>
        [ComVisible(true)]
        [DCPublishAPI]
        public string GetNavigateNodesXMLString()
        {
            return this.Navigator.ToDocumentXmlString();
        }

        /// <summary>
        /// 显示关于框
        /// </summary>
        public static void StaticShowAboutDialog()
        {
            // The using block disposes the form once the modal ShowDialog call returns; the
            // dialog's content comes from the AboutDialog_Load handler.
            using( Form frm = new Form())
            {
                frm.ShowInTaskbar = true;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Load += new EventHandler(AboutDialog_Load);
                frm.Tag = Int32.MinValue;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Windows窗口过程
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            const int WM_KEYDOWN = 0x0100;
            const int WM_KEYUP = 0x0101;
            const int WM_CHAR = 0x0102;
            const int WM_IME_CHAR = 0x0286;
            // Win32 lParam layout for key messages: bits 0 to 15 are the repeat count and bit 24
            // is the extended-key flag, so this value means repeat count 1 with the extended flag
            // set and every other bit zero.
            const int EXTENDED_KEY_LPARAM = 0x01000001;
            try
            {
                if (m.Msg == WM_KEYDOWN
                    || m.Msg == WM_KEYUP
                    || m.Msg == WM_CHAR
                    || m.Msg == WM_IME_CHAR
                    )
                {
                    // Only the four keyboard and IME character messages are offered to the filter
                    // in z0mek; when it returns true the message is consumed and base.WndProc
                    // never sees it.
                    bool hasFilterEvent = z0mek != null;
                    if (hasFilterEvent)
                    {
                        if (z0mek.PreFilterMessage(ref m))
                        {
                            return;
                        }
                    }
                }
                // An exact lParam comparison: a key-down for Insert whose lParam carries any other
                // bits, such as a nonzero scan code or a repeat count above 1, falls through to
                // normal handling.
                if (m.Msg == WM_KEYDOWN
                    && m.WParam.ToInt32() == (int)Keys.Insert
                    && m.LParam.ToInt32() == EXTENDED_KEY_LPARAM)
                {
                    if (z0pek != null)
                    {
                        z0pek.ToggleInsertMode();
                    }
                    // Insert mode is toggled by the control itself; the message is not passed to
                    // the base, even when z0pek is null.
                    return;
                }
                base.WndProc(ref m);
            }
            catch (Exception ext)
            {
                // Exceptions from message handling are caught here, reported to the z0cuk callback
                // if one is set together with the type name and window handle, and written to the
                // error log. The message is then dropped instead of the exception reaching the
                // message loop.
                if (z0cuk != null)
                {
                    z0cuk.Invoke(
                        this,
                        Messages.MethodException
                        + this.GetType().Name + " " + this.Handle.ToString(),
                        ext.ToString()
                        );
                }
                WebServerLogger.GetInstance().WriteError(ext.ToString());
            }

        }

        /// <summary>
        /// 全局远程Web服务地址
        /// </summary>
        [DCPublishAPI]
        public static string GlobalWebServiceUrl
        {
            get
            {
                // Static value shared by every WriterControl; the WebService getter reads it only
                // when an instance has no URL of its own.
                return z0wuk;
            }
            set
            {
                z0wuk = value;
            }
        }

        /// <summary>
        /// 打印文档内容
        /// </summary>
        internal void PrintDocument(DocumentPaintEventArgs e)
        {
            this.EventRaiser.PrintDocument(e);
        }

        /// <summary>
        /// 开始打印文档事件
        /// </summary>
        [DCPublishAPI]
        public event WriterPrintEventHandler EventBeginPrint
        {
            add
            {
                // Same compare-exchange subscribe loop as AfterExecuteCommand, here on the z0srk
                // field.
                WriterPrintEventHandler handler10 = z0srk;
                WriterPrintEventHandler handler11;
                do
                {
                    handler11 = handler10;
                    WriterPrintEventHandler handler12 = (WriterPrintEventHandler)System.Delegate.Combine(handler11, value);
                    handler10 = Interlocked.CompareExchange(ref z0srk, handler12, handler11);
                }
                while (handler10 != handler11);
            }
            remove
            {
                WriterPrintEventHandler handler10 = z0srk;
                WriterPrintEventHandler handler11;
                do
                {
                    handler11 = handler10;
                    WriterPrintEventHandler handler12 = (WriterPrintEventHandler)System.Delegate.Remove(handler11, value);
                    handler10 = Interlocked.CompareExchange(ref z0srk, handler12, handler11);
                }
                while (handler10 != handler11);
            }
        }

        /// <summary>
        /// 分页信息文本
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        public string PositionInfoText
        {
            get
            {
                // Null when z0pek does not exist yet; otherwise the text comes entirely from
                // z0pek.
                if (z0pek == null)
                    return null;
                return z0pek.GetPositionInfoText();
            }
        }

        /// <summary>
        /// 文档加载后执行，显示脚本错误和加载提示信息
        /// </summary>
        /// <param name="e">事件参数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OnDocumentLoad(WriterEventArgs e)
        {
            // Order: subscribers of DocumentLoad are told first, then the optional z0ctk callback
            // runs, then script errors and the load message are shown.
            this.DocumentLoad?.Invoke(this, e);
            this.z0ctk?.Invoke();
            DCScriptErrorList errors = e.Document.ScriptEngine?.ScriptErrors;
            // Each script error gathered while loading becomes its own message panel entry; with
            // no script engine or an empty list, nothing is added.
            if (errors != null && errors.Count > 0)
            {
                foreach (DCScriptError error in errors)
                {
                    this.MessagePanel.AddScriptError(error);
                }
            }
            // Invalidate(false) repaints only the display control itself, not its child controls.
            this.DisplayControl.Invalidate(false);
            // A non-empty load message becomes a clickable panel entry that LoadMessage_Click
            // handles; a null or empty message adds nothing.
            if (this.Document.LoadMessage != null && this.Document.LoadMessage.Length > 0)
            {
                this.MessagePanel.Add(
                    -1,
                    this.Document.LoadMessage,
                    null,
                    new EventHandler(this.LoadMessage_Click),
                    (Bitmap)null);
            }
        }

        /// <summary>
        /// 获得最后一次执行自定义命令的名称字符串
        /// </summary>
        /// <returns>自定义命令名称</returns>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComVisible(true)]
        public string GetLastCustomCommandName()
        {
            // Returns the stored name only; it stays null until a custom command has been run.
            return z0kyk;
        }

        /// <summary>
        /// 跳页打印终止位置
        /// </summary>
        [DCPublishAPI]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float JumpPrintEndPosition
        {
            get
            {
                return this.InnerViewControl.JumpPrintEndPosition;
            }
            set
            {
                this.InnerViewControl.JumpPrintEndPosition = value;
            }
        }

        /// <summary>
        /// 使用自动保存功能加载文档
        /// </summary>
        /// <param name="fileID">文件内容标记</param>
        /// <returns>成功加载返回真</returns>
        [ComVisible(true)]
        [DCPublishAPI]
        public bool AutoSaveLoadDocument(string fileID)
        {
            // Gives up with false, before any wait UI is shown, unless the check with argument 14
            // passes; a missing AutoSaveManager also gives false.
            if (zzz.z0ZzZzzaj.z0zfk(14) == false)
            {
                return false;
            }
            if (this.AutoSaveManager == null)
            {
                return false;
            }
            bool re = false;
            using (IDisposable ui = CreateWaittingUI(
                string.Format(Messages.AutoLoad, fileID ) , 300 ) )
            {
                // Returning from inside the using block still disposes the wait UI, so null or
                // empty saved content gives false and closes the wait display.
                byte[] data = this.AutoSaveManager.ReadContent(fileID);
                if (data == null || data.Length == 0)
                {
                    return false;
                }
                re = this.LoadDocumentFromBinary(
                        data,
                        null);
                // The file ID is attached to the Document whether or not the load succeeded.
                this.Document.SetAutoSaveFileID(fileID);
                if (re)
                {
                    // The saved copy is deleted only after a successful load, so content that
                    // failed to load stays available under the same ID.
                    this.AutoSaveManager.Delete(fileID);
                }
            }
            return re;
        }

        /// <summary>
        /// 触发打印事件
        /// </summary>
        internal void RaisePrintEvent(WriterPrintEventEventArgs e)
        {
            this.EventRaiser.RaisePrintEvent(e);
        }

        /// <summary>
        /// 最后一次用户界面事件的时间
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        public DateTime LastUIEventTime
        {
            get
            {
                // MinValue is the answer when the inner view does not exist, so it reads as "no UI
                // event yet".
                if (this.InnerViewControl == null)
                {
                    return DateTime.MinValue;
                }
                return this.InnerViewControl.LastUIEventTime;
            }
        }

        /// <summary>
        /// 获得插入点前面连续的单词文本信息
        /// </summary>
        /// <returns>单词信息，没有则返回空</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public WriterControl.CurrentWordInfo GetCurrentWord()
        {
            XTextContent content = this.Document.CurrentContent;
            StringBuilder text = new StringBuilder();
            XTextContainerElement container = null;
            XTextElement startElement = null;
            // Walks backward from the character just before the caret and stops at the first
            // non-character element, a change of parent container, or a character that is neither
            // letter, digit nor word char. Example: caret index 4 after " foo" visits index 3 'o',
            // 2 'o', 1 'f', then stops at 0 ' ', giving "foo".
            for (int index = content.CaretIndex - 1; index >= 0; index--)
            {
                XTextElement element = content[index];
                if ((element is XTextCharElement) == false)
                {
                    break;
                }
                if (container == null)
                {
                    container = element.Parent;
                }
                else if (container != element.Parent)
                {
                    break;
                }
                char c = ((XTextCharElement)element).CharValue;
                if ((char.IsLetterOrDigit(c) || CharHelper.IsWordChar(c)) == false)
                {
                    break;
                }
                // Each character is inserted at the front because the walk goes backward, which
                // keeps the text in reading order; startElement ends as the leftmost accepted
                // element.
                text.Insert(0, c);
                startElement = element;
            }
            // Covers a caret at index 0 (the loop never runs) and a caret right after a space or a
            // non-character element.
            if (text.Length == 0)
            {
                return null;
            }
            WriterControl.CurrentWordInfo info = new WriterControl.CurrentWordInfo();
            info.Text = text.ToString();
            info.StartElement = startElement;
            // The end element is always the one just before the caret; the checks above guarantee
            // it is a character that was taken into the word.
            info.EndElement = content[content.CaretIndex - 1];
            info.Container = container;
            return info;
        }

        /// <summary>
        /// 触发文档节事件
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OnSectionEvent(WriterSectionElementCancelEventArgs e)
        {
            this.EventRaiser.RaiseSectionEvent(e);
        }

        /// <summary>
        /// 获得页面视图模式
        /// </summary>
        internal PageViewMode GetPageViewMode()
        {
            // Page is the fallback when z0pek does not exist yet.
            if (z0pek == null)
            {
                return PageViewMode.Page;
            }
            return z0pek.ViewMode;
        }

        /// <summary>
        /// 提交文档用户痕迹
        /// </summary>
        /// <returns>成功返回真</returns>
        [ComVisible(true)]
        [DCPublishAPI]
        public bool CommitDocumentUserTrace()
        {
            return this.InnerViewControl.CommitDocumentUserTrace();
        }

        /// <summary>
        /// 获得指定编号的元素的文本
        /// </summary>
        /// <param name="id">元素编号</param>
        /// <returns>元素文本</returns>
        [DCPublishAPI]
        [ComVisible(true)]
        [Obsolete("请使用GetElementTextByID(id)")]
        public string GetElementText(string id)
        {
            return this.Document.GetElementTextByID(id);
        }

        /// <summary>
        /// 刷新命令的用户界面状态
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DCPublishAPI]
        public void RefreshCommandUIState()
        {
            // Skipped when there is no command controller. Otherwise the document snapshot and the
            // current style info are cleared first, so the command and UI state updates below
            // recompute from the document and do not reuse cached values.
            if (this.CommandControler != null)
            {
                this.Document.DocumentControler.ClearSnapshot();
                this.Document.SetCurrentStyleInfo((CurrentContentStyleInfo)null);
                z0pek.UpdateCommandState();
                z0pek.UpdateUIState();
            }
        }

        /// <summary>
        /// 文档内容发生改变事件
        /// </summary>
        [DCPublishAPI]
        [Description("文档内容发生改变事件")]
        public event WriterEventHandler DocumentContentChanged
        {
            add
            {
                // Same compare-exchange subscribe loop as AfterExecuteCommand, here on the z0wik
                // field.
                WriterEventHandler handler10 = z0wik;
                WriterEventHandler handler11;
                do
                {
                    handler11 = handler10;
                    WriterEventHandler handler12 = (WriterEventHandler)System.Delegate.Combine(handler11, value);
                    handler10 = Interlocked.CompareExchange(ref z0wik, handler12, handler11);
                }
                while (handler10 != handler11);
            }
            remove
            {
                WriterEventHandler handler10 = z0wik;
                WriterEventHandler handler11;
                do
                {
                    handler11 = handler10;
                    WriterEventHandler handler12 = (WriterEventHandler)System.Delegate.Remove(handler11, value);
                    handler10 = Interlocked.CompareExchange(ref z0wik, handler12, handler11);
                }
                while (handler10 != handler11);
            }
        }

        /// <summary>
        /// 最后一次打印的结果
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        [ComVisible(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrintResult LastPrintResult
        {
            get
            {
                return this.InnerViewControl.LastPrintResult;
            }
            set
            {
                this.InnerViewControl.LastPrintResult = value;
            }
        }

        /// <summary>
        /// 保存文档内容到指定的流中
        /// </summary>
        /// <param name="stream">流对象</param>
        /// <param name="format">文档格式</param>
        /// <returns>成功返回真</returns>
        [ComVisible(false)]
        [Obsolete("请转为使用SaveDocumentToStream()")]
        public bool SaveDocument(Stream stream, string format)
        {
            // Same success rule as the path-based overload: OnDocumentSaved runs only when the
            // inner view reports success.
            bool flag = this.InnerViewControl.SaveDocument(stream, format);
            if (flag)
            {
                this.OnDocumentSaved();
            }
            return flag;
        }

        /// <summary>
        /// 在标记正在处理进入事件的状态下执行基础的按键处理
        /// </summary>
        internal void InvokeBaseKeyDown(KeyEventArgs e)
        {
            // Sets the same flag as InvokeBaseMouseEnter for the length of the base key handling,
            // and clears it in finally even if a handler throws.
            z0iek = true;
            try
            {
                base.OnKeyDown(e);
            }
            finally
            {
                z0iek = false;
            }
        }

        /// <summary>
        /// 添加一个自定义的上下文菜单项目
        /// </summary>
        /// <param name="text">菜单项文本</param>
        /// <param name="commandName">菜单运行的编辑器命令名称</param>
        [ComVisible(true)]
        [DCPublishAPI]
        public void AddContextMenuItem(
                string text,
                string commandName)
        {
            // The item runs the named editor command through the inner view; the name is passed on
            // as given.
            this.InnerViewControl.AddContextMenuItem(text, commandName);
        }

        /// <summary>
        /// 缩放比例发生改变事件
        /// </summary>
        [DCPublishAPI]
        [DCDescription(typeof(WriterControl), "EventZoomChanged")]
        public event WriterEventHandler EventZoomChanged
        {
            add
            {
                // Same compare-exchange subscribe loop as AfterExecuteCommand, here on the z0uyk
                // field.
                WriterEventHandler handler10 = z0uyk;
                WriterEventHandler handler11;
                do
                {
                    handler11 = handler10;
                    WriterEventHandler handler12 = (WriterEventHandler)System.Delegate.Combine(handler11, value);
                    handler10 = Interlocked.CompareExchange(ref z0uyk, handler12, handler11);
                }
                while (handler10 != handler11);
            }
            remove
            {
                WriterEventHandler handler10 = z0uyk;
                WriterEventHandler handler11;
                do
                {
                    handler11 = handler10;
                    WriterEventHandler handler12 = (WriterEventHandler)System.Delegate.Remove(handler11, value);
                    handler10 = Interlocked.CompareExchange(ref z0uyk, handler12, handler11);
                }
                while (handler10 != handler11);
            }
        }

    }
#endregion WriterControl

}// namespace RenraNia.Writer.Controls 
