/*
 * Serves as the public and COM-facing surface of the editor control, mostly by forwarding calls to
 * three collaborators: Document for content queries, DocumentContentStyle for editing state and
 * repainting, and EditorControl for paging, scrolling, focus and options. Many forwarding members
 * check their target for null and return null, false or do nothing, while others dereference
 * directly and fail with a NullReferenceException. A blink timer built from the behavior options
 * invalidates DocumentContentStyle on each tick, and ResetTimer rebuilds it. Dispose tears down
 * timers, helpers, events, menus and document resources in a fixed order before calling the base
 * class and closing popup windows.
 */
namespace RenraNia.Writer.Controls
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using global::System.Runtime;
    using System.Runtime.InteropServices;
    using System.IO;
    using System.Data;
    using System.Security.Cryptography;
    using System.Web;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Xml.Schema;
    using RenraNia.Writer.Dom;
    using System.Runtime.Remoting;
    using RenraNia.Common;
    using RenraNia.Printing;
    using System.Windows.Forms;
    using System.Drawing;
    using RenraNia.WinForms;
    using RenraNia.Writer.CustomCommands;
    using System.Threading;
    using System.Diagnostics.CodeAnalysis;
    using RenraNia.Writer;
    using System.Runtime.CompilerServices;
    using RenraNia.Drawing;

    /// <summary>
    /// DorriTra文档编辑控件
    /// </summary>
    public partial class WriterControl : UserControl
    {
        /// <summary>
        /// 获得或设置大纲节点集合
        /// </summary>
        [Browsable(false), ComVisible(true), DCPublishAPI()]
        public DocumentOutlineNodeList OutlineNodes
        {
            get
            {
                // Reads the list from Document on every access, so no copy is kept here; there is
                // no null check, so a missing Document throws a NullReferenceException.
                return this.Document.OutlineNodes;
            }
        }


        /// <summary>
        /// InitBlinkTimer attaches this handler to _BlinkTimer.Tick, so it runs once every
        /// BlinkSleepSecond seconds. The null-conditional call turns a tick that arrives after
        /// DocumentContentStyle is gone into a no-op.
        /// </summary>
        internal void OnBlinkTimer_Tick( object sender , EventArgs e)
        {
            this.DocumentContentStyle?.Invalidate();
        }

        /// <summary>
        /// 从文件中设置Dom图像处理类的图片
        /// </summary>
        /// <param name="key">图象的关健字</param>
        /// <param name="fileName">图像文件名</param>
        [DCPublishAPI, ComVisible(true)]
        public void SetDomImageByFileName(DCStdImageKey key, string fileName)
        {
            // The image is replaced before the refresh and the invalidate, so the repaint that
            // follows already draws the new bitmap.
            DomImageList.SetBitmapByFileName(key, fileName);
                this.RefreshDocumentExt(false, true);
                DocumentContentStyle.Invalidate();
        }

        /// <summary>
        /// 调用元素的方法
        /// </summary>
        /// <param name="id">元素的ID</param>
        /// <param name="path">方法的路径</param>
        /// <param name="parameter1">参数1</param>
        /// <param name="parameter2">参数2</param>
        /// <param name="parameter3">参数3</param>
        /// <param name="parameter4">参数4</param>
        /// <param name="parameter5">参数5</param>
        /// <param name="parameter6">参数6</param>
        /// <returns>返回值</returns>
        [ComVisible(true), DCPublishAPI()]
        public string ReflectionCallElementMethod(string id, string path, string parameter1, string parameter2, string parameter3, string parameter4, string parameter5, string parameter6)
        {
            // Without a document this returns null instead of throwing. Otherwise all six string
            // parameters are passed through unchanged, and the document's string result is
            // returned.
            if (Document == null)
                return null;
            return this.Document.ReflectionCallElementMethod(id, path, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6);
        }

        
        

        #region 构造函数相关=======================

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Windows.Forms.Cursor ArrowCursor
        {
            get
            {
                // The static constructor already assigns Cursors.Arrow to _ArrowCursor, so this
                // branch only runs if the field has been cleared to null since then.
                if (_ArrowCursor == null)
                {
                    _ArrowCursor = Cursors.Arrow;
                }
                return _ArrowCursor;
            }
        }
        #endregion

        #region 内容相关的属性和方法===============



        /// <summary>
        /// 获得指定文档参数是否被启用
        /// </summary>
        /// <param name="parameterName"></param>
        /// <returns></returns>
        [ComVisible(true), DCPublishAPI()]
        public bool GetDocumentParameterEnabled(string parameterName)
        {
            // Forwards directly with no null check on Document.
            return this.Document.GetParameterEnabled(parameterName);
        }

        
        /// <summary>
        /// 触发元素事件消息
        /// </summary>
        /// <param name="data">事件消息</param>
        internal virtual void OnElementEvent(WriterSectionElementEventArgs data)
        {
            // Raises EventAfterCollapseSection with the given data and this control as sender;
            // with no subscribers nothing happens.
            this.EventAfterCollapseSection?.Invoke(this, data);
        }

        /// <summary>
        /// 编辑器控件能创建的数据格式，这些数据将用于复制操作和OLE拖拽操作
        /// </summary>
        [DefaultValue(WriterDataFormats.All), Category("Behavior"), Description("编辑器控件能创建的数据格式，这些数据将用于复制操作和OLE拖拽操作"), DCPublishAPI()]
        public WriterDataFormats CreationDataFormats
        {
            get
            {
                // No field is kept here; both accessors store and read the value through
                // DocumentContentStyle, so the value depends on that object existing.
                return DocumentContentStyle.GetCreationDataFormats();
            }
            set
            {
                DocumentContentStyle.SetCreationDataFormats(value);
            }
        }
        /// <summary>
        /// 获得文档参数的值
        /// </summary>
        /// <param name="name">参数名称</param>
        /// <remarks>如果名称不正确会返回null</remarks>
        [ComVisible(true), DCPublishAPI()]
        public object GetDocumnetParameterValue(string name)
        {
            // The name goes straight to DocumentParameters.GetValue; Document itself is not
            // null-checked.
            return this.Document.DocumentParameters.GetValue(name);
        }


        /// <summary>
        /// 文档选择状态发生改变后的事件
        /// </summary>
        [Description("文档选择状态发生改变后的事件"), DCPublishAPI()]
        public event WriterEventHandler SelectionChanged;

        /// <summary>
        /// 设置Dom图像处理类的图片
        /// </summary>
        /// <param name="key">图象的关健字</param>
        /// <param name="bmp">图像对象</param>
        /// <remarks>
        /// x.SetDomImage(DCDomImagekey.SpellErrorLine,oBmp);
        /// </remarks>
        [DCPublishAPI()]
        public void SetDomImage(DCStdImageKey key, Bitmap bmp)
        {
            // Follows the same sequence as SetDomImageByFileName (replace the image, refresh,
            // invalidate), but takes a Bitmap object instead of a file path.
            DomImageList.SetBitmape(key, bmp);
            this.RefreshDocumentExt(false, true);
            DocumentContentStyle.Invalidate();
        }

        /// <summary>
        /// 获得所有数据源绑定描述信息的XML文本
        /// </summary>
        /// <returns>XML文本</returns>
        /// <remarks>2011年7月11日</remarks>
        [ComVisible(true), DCPublishAPI()]
        public string GetDataSourceBindingDescriptionsXML()
        {
            // A control with no loaded document yields null rather than an empty XML string.
            if (this.Document == null)
                return null;
            return this.Document.GetDataSourceBindingDescriptionsXML();
        }

        /// <summary>
        /// 获得事件消息体
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 该方法一般用于.NET,JAVA等高级语言和浏览器JavaScript脚本之前相互通讯之用
        /// 2010年12月14日
        /// </remarks>
        [ComVisible(true), DCPublishAPI()]
        public WriterControlEventMessage GetEventMessage()
        {
            // When zzz.z0ZzZzzaj.z0zfk(158) returns false the method returns null before touching
            // the message queue.
            if (zzz.z0ZzZzzaj.z0zfk(158) == false)
            {
                return null;
            }
            // ClearLastMessage runs before the disposal and handle checks, so the previous message
            // is cleared even on calls that go on to return null.
            if (this.eventMessages != null)
            {
                this.eventMessages.ClearLastMessage();
            }
            if (this.IsControlDisposed())
            {
                return null;
            }
            // Only one message is taken per call, so a caller polls repeatedly until null comes
            // back; without a window handle or a queue, no message is returned.
            if (this.IsHandleCreated && this.eventMessages != null)
            {
                WriterControlEventMessage msg = this.eventMessages.DequeueMessage();
                if (msg != null)
                {
                    // OnEventGetEventMessage is notified only for a real message; an empty queue
                    // returns null and raises nothing.
                    this.OnEventGetEventMessage(msg);
                }
                return msg;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得系统最后一次执行的扩展命令文本内容
        /// </summary>
        [DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden),Browsable( false)]
        [ComVisible(true)]
        public string GetLastCustomCommandText()
        {
            // Returns the stored text as is; it stays null until a custom command has set
            // _LastCustomCommandText.
            return this._LastCustomCommandText;
        }

        #endregion

        /// <summary>
        /// 更新当前编辑器的默认字体值，并更新界面
        /// </summary>
        /// <param name="updateUI">用户界面是否更新</param>
        [DCPublishAPI()]
        public void UpdateDefaultFont( bool updateUI)
        {
            // The property is read once into a local, so the null check and the call both use the
            // same instance.
            var editor = DocumentContentStyle;
            if (editor != null)
            {
                editor.UpdateDefaultFont(updateUI);
            }
        }

        /// <summary>
        /// 服务器端对象
        /// </summary> 
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComVisible(false), DCPublishAPI()]
        public object ServerObject
        {
            get
            {
                // With no DocumentContentStyle the getter returns null and the setter drops the
                // assigned value without error.
                if (DocumentContentStyle == null)
                {
                    return null;
                }
                else
                {
                    return this.DocumentContentStyle.ServerObject;
                }
            }
            set
            {
                if (DocumentContentStyle != null)
                    DocumentContentStyle.ServerObject = value;
            }
        }

        /// <summary>
        /// 结束页码
        /// </summary>
        /// <remarks>页码必须大于等于1；如果该页码小于等于0则不执行分页功能。</remarks>
        [DefaultValue(-1), DCPublishAPI()]
        [Category("Appearance")]
        public int EndPageIndex
        {
            get
            {
                // Stored on EditorControl, not in this class; neither accessor checks
                // EditorControl for null.
                return this.EditorControl.EndPageIndex;
            }
            set
            {
                this.EditorControl.EndPageIndex = value;
            }
        }

        /// <summary>
        /// 获得指定名称的自定义属性值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <returns>属性值</returns>
        [ComVisible(true), DCPublishAPI()]
        public string GetCustomAttribute(string name)
        {
            // A null or empty name returns null without a lookup. A name that is not present also
            // returns null instead of throwing.
            if (name != null && name.Length > 0)
            {
                if (_CustomAttributes.ContainsKey(name))
                {
                    return _CustomAttributes[name];
                }
            }
            return null;
        }

        #region ToolTip提示框

        /// <summary>
        /// 当前编辑器界面上显示的页
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DCPublishAPI()]
        public PrintPage CurrentPage
        {
            get
            {
                // With no EditorControl the getter returns null and the setter ignores the
                // assignment.
                return this.EditorControl?.CurrentPage;
            }
            set
            {
                if (this.EditorControl != null)
                {
                    this.EditorControl.CurrentPage = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// 是否工作于等待模式
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Obsolete("请不要使用该属性")]
        public bool WaittingMode
        {
            get
            {
                // Falls back to false when there is no DocumentContentStyle, so callers never see
                // a NullReferenceException from the getter.
                if (DocumentContentStyle == null)
                    return false;
                return DocumentContentStyle.GetWaittingMode();
            }
            set
            {

            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Graphics GetGraphics()
        {
            // The cast throws InvalidCastException if EditorControl is not a zzz.z0ZzZzvph.
            return ((zzz.z0ZzZzvph)this.EditorControl).z0qdk();
        }

        /// <summary>
        /// 初始化计时器对象
        /// </summary>
        internal void InitBlinkTimer()
        {
            // Any existing timer is disposed first, so repeated calls such as those from
            // ResetTimer never leave two timers ticking.
            this.DisposeBlinkTimer();
            // When zzz.z0ZzZzzaj.z0zfk(14) returns false the method stops after disposing, leaving
            // the control with no blink timer.
            if (zzz.z0ZzZzzaj.z0zfk(14) == false)
            {
                return;
            }
            int seconds = this.GetEditorOptions().BehaviorOptions.BlinkSleepSecond;

            // A zero or negative BlinkSleepSecond creates no timer at all, which turns blinking
            // off.
            if (seconds > 0)
            {
                _BlinkTimer = new System.Windows.Forms.Timer();
                // Converts seconds to the millisecond Interval the WinForms timer uses; for
                // example, 3 seconds gives 3000.
                _BlinkTimer.Interval = (seconds * 1000);
                _BlinkTimer.Tick += new EventHandler(this.OnBlinkTimer_Tick);
                _BlinkTimer.Start();
            }
        }

        private void OnMessageTimer_Tick_JavaScript(object sender, EventArgs e)
        {
            // Shows one warning box whose text is WarringMessagePrefix, a line break, and then the
            // document's WarringMessageText; it has the timer Tick handler signature.
            DCUIHelper.ShowWarringMessageBox(this, WriterStrings.WarringMessagePrefix + Environment.NewLine + this.Document.WarringMessageText);
        }

        /// <summary>
        /// 将文档内容保存为长图片并获得其BASE64字符串
        /// </summary>
        /// <param name="format">图片格式</param>
        /// <returns>BASE64字符串</returns>
        [ComVisible(true), DCPublishAPI()]
        public string SaveLongImageToBase64String(string format)
        {
            // The null-conditional returns null when no document is loaded.
            return this.Document?.SaveLongImageToBase64String(format);
        }

        /// <summary>
        /// 获得包含的HTML文本
        /// </summary>
        /// <param name="IncludeSelectionOnly"></param>
        /// <returns></returns>
        [DCPublishAPI()]
        public string GetHtmlText(bool IncludeSelectionOnly)
        {
            // IncludeSelectionOnly is forwarded unchanged; with no document the result is null.
            return this.Document?.GetHtmlText(IncludeSelectionOnly);
        }

        /// <summary>
        /// 添加弹出窗体引用
        /// </summary>
        /// <param name="clrName"></param>
        internal void RegistryPopupWindowType(string clrName)
        {
            // The list is created on first registration, so it stays null until a popup type is
            // added.
            if (this._PopupWindowClassNames == null)
            {
                this._PopupWindowClassNames = new List<string>();
            }
            // Duplicate names are ignored; registering the same name twice leaves one entry.
            if (!this._PopupWindowClassNames.Contains(clrName))
            {
                this._PopupWindowClassNames.Add(clrName);
            }
        }
        /// <summary>
        /// 触发元素事件消息
        /// </summary>
        /// <param name="data">事件消息</param>
        [DCPublishAPI()]
        [EditorBrowsable( EditorBrowsableState.Never)]
        public virtual void OnEventElementEvent(RenraNia.Writer.Data.CreateElementsByKBEntryEventArgs data)
        {
            // Invokes the z0crk delegate with this control as sender, if any handler is attached.
            this.z0crk?.Invoke(this, data);
        }
        #region 标签转换功能相关

        /// <summary>
        /// DorriTra不再负责管理标尺控件
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
        public void SetCreateRulerControls(bool value)
        {
            // Only stores the flag; nothing is created or destroyed here.
            _CreateRulerControls = value;
        }
        #endregion

        #region IEditorControler 成员

        /// <summary>
        /// 设置全局选项值
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Value"></param>
        public void SetGlobalOptionValue(string name, string Value)
        {
            // The call goes to a static method on XTextDocument, so it does not use this control's
            // document and works even when none is loaded.
            XTextDocument.StaticSetGlobalOptionValue(name, Value);
        }

        #endregion

        #region 2010年8月23日添加
        /// <summary>
        /// 获得指定类型的元素对象
        /// </summary>
        /// <param name="elementType">元素对象的类型</param>
        /// <returns>创建的集合对象</returns>
        [Obsolete("请使用GetElementsByType(Type elementType)"), ComVisible(false)]
        public XTextElementList GetSpecifyElements(Type elementType)
        {
            // Returns null with no document, otherwise the list from Document.GetElementsByType.
            if (this.Document == null)
            {
                return null;
            }
            return this.Document.GetElementsByType(elementType);
        }
        #endregion


        /// <summary>
        /// 判断能否插入对象事件
        /// </summary>
        [Description("判断能否插入对象事件"), DCPublishAPI()]
        public event CanInsertObjectEventHandler EventCanInsertObject;

        #region IToolProvider 成员

        /// <summary>
        /// 将指定的元素定位于编辑器对象内部，以便用户进行查找
        /// </summary>
        /// <param name="element">目标元素</param>
        /// <returns>是否成功执行</returns>
        [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
        public bool SearchElement(XTextElement element)
        {
            // All three conditions must hold: fast input mode is on, the element is an input
            // field, and a window handle exists, which BeginInvoke needs. Otherwise false tells
            // the caller the element was not handled here.
            if (this.GetEditorOptions().BehaviorOptions.FastInputMode // 如果是快速输入模式而且是输入域元素
                && element is XTextInputFieldElementBase
                && this.IsHandleCreated )
            {
                // 异步执行
                this.BeginInvoke(new EventHandler(this.InvokeSelectFirstInputField), new object[] {
                element,
                null });
                // True means selection was queued, not completed; the element is selected later on
                // the UI thread.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 选中快速输入模式下找到的输入域：SearchElement 通过 BeginInvoke 调用，sender 是该输入域
        /// </summary>
        private void InvokeSelectFirstInputField(object sender, EventArgs e)
        {
            // The cast yields null for any sender that is not an XTextElement, and then nothing is
            // selected.
            XTextElement element = sender as XTextElement;
            // The control may be disposed between BeginInvoke and this call, so selection is
            // skipped in that case.
            if (element != null && this.IsDisposed == false)
            {
                element.Select();
            }
        }
        #endregion

        /// <summary>
        /// 根据元素对象Flash显示标靶对象
        /// </summary>
        /// <param name="elements">标靶对象集合</param>
        /// <param name="autoScroll">是否允许自动移动视口</param>
        [DCPublishAPI()]
        [ComVisible(true)]
        public virtual void FlashElements(XTextElementList elements, bool autoScroll)
        {
            // A null list throws ArgumentNullException; an empty list is passed through unchanged.
            if (elements == null)
            {
                throw new ArgumentNullException("element");
            }
            DocumentContentStyle.FlashElements(elements, autoScroll);
        }

        /// <summary>
        /// 允许其它元素显示指定元素旧数据
        /// </summary>
        /// <param name="element">目标元素</param>
        /// <param name="sender">发起操作元素</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void RaiseElementRemoveEvent(XTextElement element, XTextElement sender)
        {
            // Forwards both the target and the initiating element to DocumentContentStyle
            // unchanged.
            DocumentContentStyle.RaiseElementRemoveEvent(element, sender);
        }

        /// <summary>
        /// 从流中加载文档
        /// </summary>
        /// <param name="reader">读取器</param>
        /// <param name="format">文件格式</param>
        [ComVisible(false), DCPublishAPI()]
        public bool LoadDocument(TextReader reader, string format)
        {

            // The whole reader is read into one string before loading, and the reader is not
            // closed here. The returned bool comes from LoadDocumentFromString.
            return this.DocumentContentStyle.LoadDocumentFromString(reader.ReadToEnd(), format);
        }

        /// <summary>
        /// 文档页面滚动位置是否已经锁定
        /// </summary>
        [DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden),Browsable( false)]
        public bool LockScrollPosition
        {
            get
            {
                // The lock flag is kept on EditorControl; neither accessor checks it for null.
                return this.EditorControl.LockScrollPosition;
            }
            set
            {
                this.EditorControl.LockScrollPosition = value;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Dispose( true ) 由用户代码调用，而 Dispose( false ) 由析构函数调用。 
        /// </summary>
        /// <param name="disposing">释放所有资源。</param>
        protected override void Dispose(bool disposing)
        {
            // The blink timer goes first so that no tick tries to invalidate content during
            // teardown.
            this.DisposeBlinkTimer();
            if (_AttachedHelper != null)
            {
                // The helper is reset and detached from this control before the reference is
                // dropped, so it holds no link back to a disposed control.
                _AttachedHelper.Reset();
                _AttachedHelper.SetWriterControl(null);
                _AttachedHelper = null;
            }
            if (_MemoryControls != null)
            {
                _MemoryControls.Clear();
                _MemoryControls = null;
            }
            if (_AutoCorrectManager != null)
            {
                _AutoCorrectManager.Release();
                _AutoCorrectManager = null;
            }
            if (_HtmlMessageJavaScript != null)
            {
                _HtmlMessageJavaScript.Release();
                _HtmlMessageJavaScript = null;
            }
            if (DocumentContentStyle != null)
            {
                // IsWebRestoring is set before timers, events and document resources are released.
                DocumentContentStyle.IsWebRestoring = true;
            }
            if (_SettingsTimer != null)
            {
                _SettingsTimer.Dispose();
                _SettingsTimer = null;
            }
            // Control events and element events are switched off before document events are
            // released, so no handler fires while resources are being freed.
            this.SetEventEnabled(false);
            EnabledElementEvent = false;
            this.ReleaseDocumentEvents();
            // Context menus are disposed only when AutoDisposeContextMenu is set; otherwise they
            // stay with whoever assigned them.
            if (AutoDisposeContextMenu)
            {
                if (ContextMenu != null)
                {
                    ContextMenu.Dispose();
                    ContextMenu = null;
                }
                if (ContextMenuStrip != null)
                {
                    ContextMenuStrip.Dispose();
                    ContextMenuStrip = null;
                }
            }
            // Document resources are freed only when AutoDisposeDocument is set, which leaves a
            // shared document usable elsewhere.
            if (AutoDisposeDocument)
            {
                if (DocumentContentStyle != null)
                {
                    DocumentContentStyle.DisposeAllResources();
                }
            }
            _AppHost = null;
            // The device engine is released only on an explicit Dispose(true) call, not on the
            // finalizer path.
            if (disposing && (_UIListernDeviceEngine != null))
            {
                UIListernDeviceEngine.Dispose(_UIListernDeviceEngine);
            }
            base.Dispose(disposing);
            // Popup windows are closed after base.Dispose, so they are the last things closed.
            this.ClosePopupWindows();
            if (DebugConfig.ShowMessageWhenDisposeControl)
            {
                InstanceRecorder.Remove(this.GetType(), this._GUID, null);
                string message = "Dispose " + this.GetType().FullName + " InstanceID=" + this._GUID.ToString() + " " + System.Environment.StackTrace;
                // Caps the debug text at 1000 characters; for example, a 1500-character message
                // with its stack trace keeps its first 1000.
                if (message.Length > 1000)
                {
                    message = message.Substring(0, 1000);
                }
                RenraNia.Common.ConsoleEx.Instance.WriteDebugMessage(message);
            }
        }

        /// <summary>
        /// 在用户创建对象的编辑器控件
        /// </summary>
        internal WriterControl.InnerEditorControler EditorControler
        {
            get
            {
                // The controller is created lazily. After disposal no new one is made, so an
                // uncreated controller stays null, while one created earlier is still returned.
                if (((_EditorControler == null)) && (!IsDisposed))
                {
                    _EditorControler = new WriterControl.InnerEditorControler(this);
                }
                return _EditorControler;
            }
        }

        #endregion

        /// <summary>
        /// 根据元素对象Flash显示标靶对象
        /// </summary>
        /// <param name="element">标靶对象</param>
        /// <param name="autoScroll">是否允许自动移动视口</param>
        [DCPublishAPI()]
        [ComVisible(true)]
        public virtual void FlashElement(XTextElement element, bool autoScroll)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            // Wraps the single element in a one-item list so both flash methods share the same
            // DocumentContentStyle call.
            DocumentContentStyle.FlashElements(
                new XTextElementList( element), autoScroll);
        }

        /// <summary>
        /// 当前文档的备注管理器，通过它可以添加、修改文档中的备注
        /// </summary>
        [Obsolete( "★★★★★仅限于DorriTra内部使用。不保障对外兼容性,请合作伙伴不要使用。谢谢。！！！"),
DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IDocumentCommentManager CommentManager
        {
            get
            {
                // Returns null when there is no EditorControl.
                return this.EditorControl?.CommentManager;
            }
        }

        /// <summary>
        /// 激活或屏蔽元素事件
        /// </summary>
        [DefaultValue(true), Category("Behavior"), DCPublishAPI()]
        public bool EnabledElementEvent
        {
            get
            {
                // Without DocumentContentStyle the getter reports false and the setter does
                // nothing; Dispose writes false through this setter.
                if (DocumentContentStyle == null)
                {
                    return false;
                }
                return this.DocumentContentStyle.EnabledElementEvent;
            }
            set
            {
                if (DocumentContentStyle != null)
                {
                    DocumentContentStyle.EnabledElementEvent = value;
                }
            }
        }


        /// <summary>
        /// 附加元素鼠标按下事件
        /// </summary>
        /// <param name="idList">元素ID值列表文本</param>
        /// <param name="handler">事件处理器</param>
        /// <remarks>按元素ID附加事件。
        /// mouseBinding.AttachEvent(&quot;element1,element2&quot;, new ElementMouseEventHandler(mouseBinding_ElementMouseDown));
        /// 
        /// private void mouseBinding_ElementMouseDown(object sender, XTextElementMouseEventArgs e)
        /// {
        ///		Debug.WriteLine("Element mouse down " + e.Element.ID);
        ///		return;
        /// }</remarks>
        [ComVisible(false)]
        public void AttachElementMouseClickEvent(string idList, ElementMouseEventHandler handler)
        {
            // "MouseClick" selects which element event the handler is attached to; idList is
            // passed on as text for AttachElementEvent to interpret.
            this.AttachElementEvent("MouseClick", idList, handler);
        }

        /// <summary>
        /// 增强型鼠标按下事件
        /// </summary>
        /// <remarks>
        /// 这是鼠标按下事件系列中最底层的事件。它发生在Control.MouseDown事件被触发以后。一旦事件处理器设置了
        /// Cancel属性为true则将不再执行WriterControl.MouseDown事件。该事件在DorriTra V20GB8.57中引入。
        /// </remarks>
        [Description("增强型鼠标按下事件"), DCPublishAPI()]
        public event WriterMouseEventHandler EventMouseDownExt;

        #region ICustomerServiceProvider接口及相关函数===============

        /// <summary>
        /// 获得元素的属性值
        /// </summary>
        /// <param name="id">元素的ID值</param>
        /// <param name="name">属性名称</param>
        /// <returns>属性值</returns>
        [ComVisible(true), DCPublishAPI()]
        public string GetElementProperty(string id, string name)
        {
            // Forwards directly; Document is not null-checked here.
            return this.Document.GetElementProperty(id, name);
        }

        /// <summary>
        /// 设置是否允许用户界面自动更新脏的数据
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public bool SetUIAutoUpdateDirty(string reason, bool value)
        {
            // Both the reason text and the flag go to DocumentContentStyle, and its bool result is
            // returned unchanged.
            return DocumentContentStyle.SetUIAutoUpdateDirty(reason, value);
        }
        #endregion

        internal bool SuppressAppHost
        {
            get
            {
                return _SuppressAppHost;
            }
        }

        /// <summary>
        /// 完成服务对象的初始化操作
        /// </summary>
        [ComVisible(false)]
        public void AddServiceInstance(object instance)
        {
            // The instance is silently ignored when there is no DocumentContentStyle.
            if (DocumentContentStyle != null)
            {
                DocumentContentStyle.AddServiceInstance(instance);
            }
        }

        #region ITableCellHeightEventSender 成员

        /// <summary>
        /// 表格行高度发生改变时发送的事件
        /// </summary>
        [DCPublishAPI()]
        public event WriterTableRowHeightChangedEventHandler EventTableRowHeightChanged;

        /// <summary>
        /// 滚动条容器控件
        /// </summary>
        private System.Windows.Forms.Control ClientScrollControl
        {
            get
            {
                // Scrollable content is hosted in Panel1 of _ScrollPanel.
                return _ScrollPanel.Panel1;
            }
        }

        /// <summary>
        /// 获得表格单元格的文本内容
        /// </summary>
        /// <param name="tableID">表格的ID</param>
        /// <param name="rowIndex">行号</param>
        /// <param name="colIndex">列号</param>
        /// <returns>文本内容</returns>
        [ComVisible(true), DCPublishAPI()]
        public virtual string GetTableCellText(string tableID, int rowIndex, int colIndex)
        {
            // Returns null with no document; row and column indexes are passed unchanged.
            if (this.Document == null)
                return null;
            return this.Document.GetTableCellText(tableID, rowIndex, colIndex);
        }
        #endregion

        /// <summary>
        /// 获得或设置权限管理器
        /// </summary>
        [DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden),
ComVisible(false),Browsable( false), DCPublishAPI()]
        public WriterAppHost AppHost
        {
            get
            {
                // Design mode or SuppressAppHost takes precedence over any assigned host, so null
                // is returned even when _AppHost is set.
                if (InDesignMode() || this.SuppressAppHost)
                {// 位于Visual Studio设计器状态下则保返回null以屏蔽应用服务器设置
                    return null;
                }
                // An assigned host wins; otherwise WriterAppHost.Default is used, so setting
                // AppHost to null reverts to the default.
                if (this._AppHost != null)
                    return _AppHost;
                else
                {
                    return WriterAppHost.Default;
                }
            }
            set
            {
                this._AppHost = value;
            }
        }

        /// <summary>
        /// 触发收集受保护元素集合事件
        /// </summary>
        /// <param name="data">事件数据</param>
        [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
        public virtual void OnEventCollectProtectedElements(CollectProtectedElementsEventArgs data)
        {
            // Invokes the z0ryk delegate with this control as sender, if any handler is attached.
            this.z0ryk?.Invoke(this, data);
        }

        /// <summary>
        /// 2012年12月16日
        /// </summary>
        /// <param name="a"></param>
        /// <param name="r"></param>
        /// <param name="g"></param>
        /// <param name="b"></param>
        [ComVisible(true)]
        public int COMARGB2Integer(int a, int r, int g, int b)
        {
            // Packs the four components into one signed int. For example, a=255 with r=g=b=0 gives
            // 0xFF000000, which is -16777216. Color.FromArgb throws ArgumentException for any
            // component outside 0 to 255.
            return System.Drawing.Color.FromArgb(a, r, g, b).ToArgb();
        }


        /// <summary>
        /// 内容即将发生改变事件
        /// </summary>
        /// <param name="data"></param>
        internal virtual void OnEventContentChanging(ContentChangingEventArgs data)
        {
            // Invokes the z0wyk delegate with this control as sender, if any handler is attached.
            this.z0wyk?.Invoke(this, data);
        }

        /// <summary>
        /// 附加元素键盘按下事件
        /// </summary>
        /// <param name="idList">元素ID值列表文本</param>
        /// <param name="handler">事件处理器</param>
        /// <remarks>
        /// 按元素ID附加事件。
        /// mouseBinding.AttachEvent(&quot;element1,element2&quot;, new ElementMouseEventHandler(mouseBinding_ElementMouseDown));
        /// 
        /// private void mouseBinding_ElementMouseDown(object sender, XTextElementMouseEventArgs e)
        /// {
        ///		Debug.WriteLine("Element mouse down " + e.Element.ID);
        ///		return;
        /// }
        /// </remarks>
        [ComVisible(false)]
        public void AttachElementKeyPressEvent(string idList, ElementKeyEventHandler handler)
        {
            // Uses the same path as AttachElementMouseClickEvent, with "KeyPress" as the event
            // name.
            this.AttachElementEvent("KeyPress", idList, handler);
        }

        [ComVisible(true)]
        [DCPublishAPI()]
        [Browsable(false)]
        public DocumentOutlineNode CurrentOutlineNode
        {
            get
            {
                // Forwards to Document without a null check.
                return this.Document.CurrentOutlineNode;
            }
        }

        /// <summary>
        /// 支持当前会话的用户登录系统
        /// </summary>
        /// <param name="userID">用户ID</param>
        /// <param name="userName">用户名称</param>
        /// <param name="permissionLevel">用户权限级别</param>
        /// <returns>是否成功</returns>
        /// <remarks>必须先调用EnabledUserPermission启用用户权限控制才可以调用这个方法</remarks>
        [DCPublishAPI()]
        public bool UserLogin(string userID, string userName, int permissionLevel)
        {
            // Forwards to DocumentContentStyle and returns its success flag.
            return DocumentContentStyle.UserLoginByParameter(userID, userName, permissionLevel);
        }

        #region Component Designer generated code
        /// <summary>
        /// 类型构造函数
        /// </summary>
        static WriterControl()
        {
            // Initializes the static shared state once per application domain. _ArrowCursor gets
            // Cursors.Arrow here, so the ArrowCursor getter returns it immediately. The
            // input-method and batch-replace fields start empty, with _Batch_Replace_Size at 0 by
            // 0.
            _HiddenTextBrush = null;
            SizeWECursor = Cursors.SizeWE;
            SizeNSCursor = Cursors.SizeNS;
            defaultCursor = null;
            HelpCursor = null;
            IBeamCursor = null;
            _ArrowCursor = Cursors.Arrow;
            _Init_ApplyFontAttributes = 0;
            _IME_LastEvent = null;
            _IME_EditorControl = null;
            _IME_Completed_Text = 0;
            _IME_Inputing_Text = null;
            _LastNetInitializeSkinMode = null;
            _LastEventSource = null;
            _LastActiveControl = null;
            _Batch_Replacing = false;
            _Batch_Replace_Text = null;
            _Batch_Replace_Size = new Size(0, 0);
        }

        #endregion
        /// <summary>
        /// 获得两级元素对象
        /// </summary>
        /// <param name="idParent">父元素ID</param>
        /// <param name="idChild">子元素ID</param>
        /// <returns>元素对象</returns>
        [DCPublishAPI(), ComVisible(true)]
        public XTextElement GetElementBy2IDs(string idParent, string idChild)
        {
            return Document.GetElementBy2IDs(idParent, idChild);
        }

        public string DetectFileFormat(string strData)
        {
            // The content's leading syntax picks a file extension (RTF, HTML, XML, else plain
            // text); the serializer registered for that extension gives the format name.
            string text = strData == null ? string.Empty : strData.TrimStart();
            // Plain text is the fallback, used when the content is null, empty, or matches neither
            // check below.
            string extension = ".txt";
            // Only the trimmed start is tested, ordinally; for example, leading whitespace
            // followed by the RTF header still gives .rtf.
            if (text.StartsWith("{\\rtf", StringComparison.Ordinal))
            {
                extension = ".rtf";
            }
            else if (text.StartsWith("<", StringComparison.Ordinal))
            {
                // The whole text is searched for "<html", ignoring case. For example,
                // "<?xml?><HTML>" gives .html because the tag does not have to be at the start,
                // while "<root/>" gives .xml.
                extension = text.IndexOf("<html", StringComparison.OrdinalIgnoreCase) >= 0 ? ".html" : ".xml";
            }
            // The format name comes from the list returned by zzz.TextFormatList.z0ldk(), looked
            // up by the chosen extension.
            return zzz.TextFormatList.z0ldk().GetFormatNameByExtension(extension);
        }

        /// <summary>
        /// 设置文档参数是否被启用
        /// </summary>
        /// <param name="parameterName">参数名称</param>
        /// <param name="enabled">是否启用</param>
        [ComVisible(true), DCPublishAPI()]
        public void SetDocumentParameterEnabled(string parameterName, bool enabled)
        {
            // Forwards the name and flag to Document without a null check.
            this.Document.SetParameterEnabled(parameterName, enabled);
        }

        /// <summary>
        /// 当前光标所在位置是倾斜填方式
        /// </summary>
        [Browsable(false), DCPublishAPI(), ComVisible(true)]
        public bool CurrentItalic
        {
            get
            {
                // Reads Italic from the current style info's Content, which reflects the caret or
                // selection position.
                return this.Document.CurrentStyleInfo.Content.Italic;
            }
        }

        /// <summary>
        /// 设置文档参数的值
        /// </summary>
        /// <param name="name">参数名称</param>
        /// <param name="Value">新值</param>
        /// <remarks>
        /// 如果名称不正确会引发异常，不可以填写缺省的系统参数名称。
        /// 在调整参数后，会立即引发依赖于该参数的事件。
        /// </remarks>
        [ComVisible(true), DCPublishAPI()]
        public void SetDocumentParameterValue(string name, object Value)
        {
            // Writes through DocumentParameters; Document is not null-checked.
            Document.DocumentParameters.SetValue(name, Value);
        }

        /// <summary>
        /// 重新初始化计时器
        /// </summary>
        internal void ResetTimer()
        {
            // The reset counter is increased and then the timer is rebuilt; InitBlinkTimer
            // disposes the old timer first, so this can be called any number of times.
            this._ResetCount += 1;
            this.InitBlinkTimer();
        }

        /// <summary>
        /// 给控制器赋焦点
        /// </summary>
        internal void SetFocus()
        {
            // Focus is requested only when EditorControl is not already focused, so no extra focus
            // change occurs.
            if ( this.EditorControl.Focused == false )
                this.EditorControl.Focus();
        }

        /// <summary>
        /// 允许用户粘贴或者使用OLE拖拽操作的数据格式
        /// </summary>
        /// <remarks>
        /// WriterDataFormats.All 只允许绑定常规RTF格式
        /// WriterDataFormats.HTML 允许绑定HTML格式，这将会根据标准HTML格式书写的HTML文本自动设置字号字体颜色等格式
        /// WriterDataFormats.PlainText 只允许纯文本
        /// WriterDataFormats.CustomFormat 允许定制格式
        /// 上面的选项还可以用位与（AND）符号组合后得到更加细致的选项范围。
        /// 例如只允许绑定标准的Word转换得到的RTF可以这样用：
        /// this.AcceptDataFormats = DorriTra.DorriTraDataFormats.All &amp; (~DorriTra.DorriTraDataFormats.RTF)
        /// 只允许绑定HTML和纯文本可以这样用：
        /// this.AcceptDataFormats = DorriTra.DorriTraDataFormats.HTML &amp; DorriTra.DorriTraDataFormats.PlainText
        /// </remarks>
        [Description("编辑器控件能接受的数据格式，包括粘贴操作和OLE拖拽操作获得的数据"),
         Category("Behavior"), DCPublishAPI(), DefaultValue(WriterDataFormats.All)]
        public WriterDataFormats AcceptDataFormats
        {
            get
            {
                // The getter reads the property directly, while the setter goes through
                // SetAcceptDataFormats.
                return DocumentContentStyle.AcceptDataFormats;
            }
            set
            {
                DocumentContentStyle.SetAcceptDataFormats(value);
            }
        }

        /// <summary>
        /// 触发保存备份文件内容以便自动保存事件
        /// </summary>
        /// <param name="args">事件参数</param>
        protected virtual void OnEventSaveFileContentForAutoSave(WriterSaveFileContentEventArgs args)
        {
            // Invokes eventSaveFileContentForAutoSaveHandler with this control as sender, if any
            // handler is attached.
            this.eventSaveFileContentForAutoSaveHandler?.Invoke(this, args);
        }

        /// <summary>
        /// 保存文档内容到图片中
        /// </summary>
        /// <returns></returns>
        /// <remarks>该功能不支持超长图片</remarks>
        public Bitmap CreateContentBitmap()
        {
            // The bitmap is exactly the size of the control, so only what the control currently
            // shows is captured. The caller owns the returned bitmap and should dispose it, and a
            // zero width or height makes the Bitmap constructor throw ArgumentException.
            Bitmap img = new Bitmap(this.Width, this.Height);
            this.DrawToBitmap(img, new Rectangle(0, 0, this.Width, this.Height));
            return img;
        }



        /// <summary>
        /// 获得编辑器选项
        /// </summary>
        /// <returns></returns>
        internal DocumentOptions GetEditorOptions()
        {
            // Returns null when EditorControl is missing; callers such as InitBlinkTimer read
            // BehaviorOptions from the result without checking it.
            if (EditorControl == null)
            {
                return null;
            }
            else
            {
                return EditorControl.DocumentOptions;
            }
        }
}
}
