/*
 * Adds members to the WriterControl partial class. Most of them forward public and COM calls
 * either to the inner view returned by GetInnerView() or to the document reached through z0pek,
 * and many return null, false or -1 when that object is missing. The event accessors keep no
 * storage of their own and combine handlers into private delegate fields. The methods with real
 * logic are the auto-save timer callback, the static ReadFileContent lookup chain, command-name
 * validation against z0stk, Clear, and XML loading with event raising switched off. The sleep
 * state set by the session timer is read by both the auto-save callback and ValidateCommandName.
 */
using System;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Writer.I18N;

using System.Runtime.InteropServices;
using RenraNia.Common;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Diagnostics;
using System.IO;
using System.Xml;

using RenraNia.Printing;
using RenraNia.Writer.Commands;
using RenraNia.Writer.UndoAndRedo;
using System.Runtime.CompilerServices;


namespace RenraNia.Writer.Controls
{
	/// <summary>
	/// 编辑器控件
	/// </summary>
	public partial class WriterControl
		: System.Windows.Forms.UserControl
	{
        /// <summary>
        /// 获取值编辑器浮动层的根文档开启/关闭状态。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool ValueEditorFloatDocumentHasViewer()
        {
            // Returns true only while z0pek exists and is not disposed, so a disposed z0pek counts
            // the same as no z0pek.
            if (this.z0pek != null && this.z0pek.IsDisposed == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// RibbonTab控件使用，获得探测值绑定被修改提示
        /// </summary>
        /// <returns>提示消息</returns>
        [ComVisible(true)]
        [DCPublishAPI()]
        public string GetDetectValueBindingModifiedMessage()
        {
            // Returns null instead of a message when no document is loaded, so callers must accept
            // null. Otherwise the text comes entirely from the document.
            XTextDocument doc = this.GetDocument();
            if (doc == null)
            {
                return null;
            }
            return doc.GetDetectValueBindingModifiedMessage();
        }

        #region 方法

        /// <summary>
        /// 强制重绘控件
        /// </summary>
        public void ComInvalidate()
        {
            // Only the inner view is asked to repaint here; nothing on the UserControl itself is
            // invalidated by this call.
            this.GetInnerView().ComInvalidate();
        }

        /// <summary>
		/// 检查内容是否发生改变
		/// </summary>
		/// <returns>是否发生改变</returns>
		private bool CheckModified()
		{
			// Copies the document's Modified flag up to the control only when it is true. A false
			// document flag leaves this.Modified as it was, so a control already marked modified
			// stays marked.
			if( this.GetDocument().Modified )
			{
				this.Modified = true;
				return true ;
			}
			return false ;
        }

        /// <summary>
        /// A read-only property exposed to COM; the value is read from z0pek on every access and is
        /// not cached.
        /// </summary>
        [ComVisible(true)]
        public bool ViewVScroll
        {
            get
            {
                return this.z0pek.GetViewVScroll();
            }
        }

        /// <summary>
        /// 设置或获取COPY和Delete操作影响的范围
        /// </summary>
        [ComVisible( true)]
        [DCPublishAPI()]
        [Category("Behavior")]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        [DefaultValue( WriterDataObjectRange.OS)]
        public WriterDataObjectRange DataObjectRange
        {
            get
            {
                // The value is kept in the document options' behavior options rather than in the
                // control. The getter and the setter share that one storage.
                return this.GetDocumentOptions().GetBehaviorOptions().DataObjectRange;
            }
            set
            {
                this.GetDocumentOptions().GetBehaviorOptions().DataObjectRange = value;
            }
        }

        /// <summary>
        /// Key presses go to the inner view when one exists. base.OnKeyPress is not called, so the
        /// control's own KeyPress event is not raised from this override.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (this.GetInnerView() != null)
            {
                this.GetInnerView().ProcessKeyPress(e);
            }
        }

        #region 事件


        #region EventCollectProtectedElements

        /// <summary>
        /// 收集零时保护的文档元素事件
        /// </summary>
        [DCDescription(typeof(WriterControl), "EventCollectProtectedElements")]
        [DCPublishAPI()]
        public event CollectProtectedElementsEventHandler EventCollectProtectedElements
        {
            // Adding and removing handlers only combines them into, or removes them from, the
            // private delegate field z0ryk.
            add
            {
                this.z0ryk += value;
            }
            remove
            {
                this.z0ryk -= value;
            }
        }

        #endregion


        #endregion

        /// <summary>
        /// 获得或设置只读状态
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        [DCPublishAPI()]
        public bool Readonly
        {
            get
            {
                // With no inner view the control reports false and a set value is dropped. The
                // read-only state itself lives in the inner view.
                if (this.GetInnerView() == null)
                {
                    return false;
                }
                return (this.GetInnerView().GetReadOnly());
            }
            set
            {
                if (this.GetInnerView() != null)
                {
                    this.GetInnerView().SetReadOnly(value);
                }
            }
        }

        /// <summary>
        /// 执行自动保存操作
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void __CallBackAutoSave(object sender, EventArgs e)
        {
            // 如果已经休眠则不执行。
            if (this.IsSleeping())
            {
                return;
            }
            // 如果禁用则退出
            if (this.GetDocumentOptions().GetBehaviorOptions().AutoSaveIntervalInSecond <= 0)
            {
                // A non-positive interval (0 or any negative number of seconds) disables
                // auto-save, so a callback that still arrives does nothing.
                return;
            }
            // 检查文档状态
            XTextDocument doc = this.GetDocument();
            // Unmodified documents are skipped, so after a save nothing is written again until the
            // next edit sets Modified.
            if (doc.Modified == false)
            {
                return;
            }
            // The document is serialized into memory first, so the event receives the complete
            // bytes from stream.ToArray(). The event also gets the auto-save file system name and
            // the document's FileFormat.
            MemoryStream stream = new MemoryStream();
            doc.BackgroundSaveToStream(stream, null);
            WriterSaveFileContentEventArgs args = new WriterSaveFileContentEventArgs(this, doc, doc, doc.GetAutoSaveFileSystemName(), doc.FileFormat, stream.ToArray());
            // Auto-save event handlers get the first chance. If one sets Handled to true, the
            // built-in background save below is skipped, so that handler replaces the default
            // path.
            OnEventSaveFileContentForAutoSave(args);
            if (args.Handled == true)
            {
                return;
            }
            // 后台保存文档内容
            this.PerformAutoSaveInBackground();
        }

        /// <summary>
        /// 检查指定文档对象是否处于打开状态
        /// </summary>
        /// <param name="doc">XTextDocument对象明显</param>
        /// <returns>如果处于开启状态</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool HasValueEditToolbar(XTextDocument doc)
        {
            // With no z0pek the answer is false; otherwise z0pek decides for the given document.
            if (this.z0pek != null)
            {
                return this.z0pek.HasFloatToolbar( doc);
            }
            return false;
        }
        
        #region OnQueryListItems

        /// <summary>
        /// 查询列表编辑框内容事件
        /// </summary>
        /// <param name="args">参数</param>
        public virtual void OnQueryListItems(QueryListItemsEventArgs args)
        {
            // The event is raised only when handlers are attached (null-conditional invoke). With
            // no subscribers the args come back exactly as passed in.
            this.z0nqk?.Invoke(this, args);
        }

        #endregion

        /// <summary>
        /// 保存长图片
        /// </summary>
        /// <param name="format">图片格式，Jpg、Png、Bmp等</param>
        [ComVisible(true)]
        [DCPublishAPI()]
        public string SaveLongImageToBase64StringZoom(
            string format, float zoomRate)
        {
            // Returns null when there is no document; otherwise format and zoomRate pass unchanged
            // to the document, which produces the Base64 text.
            XTextDocument doc = this.GetDocument();
            if (doc == null)
            {
                return null;
            }
            return doc.SaveLongImageToBase64StringZoom(format, zoomRate);
        }
        /// <summary>
        /// 窗体是否处于不稳定状态
        /// </summary>
        public static bool FormActivateUnstable
        {
            // The backing field z0nrk is static, so every WriterControl in the process reads the
            // same value, and this property offers no setter.
            get { return z0nrk; }
        }

        /// <summary>
        /// A plain get/set over the field z0xyk with no checks; null is the declared default, so
        /// readers must allow for null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        [DefaultValue( null)]
        /// <summary>
        /// 剪切板操作提供者
        /// </summary>
        public virtual ClipboardProvider Clipboard
        {
            get
            {
                return z0xyk; 
            }
            set
            {
                z0xyk = value;
            }
        }

        internal virtual bool ProcessDragDrop (
            XTextElement element ,
            DragEventArgs e ,
            float documentX ,
            float documentY )
        {
            // Drag-drop handling is delegated entirely to the inner view's z0zfk. The document
            // coordinates are passed unchanged and its bool result is returned as is.
            return this.GetInnerView().z0zfk(
                 element ,
                 e ,
                 documentX ,
                 documentY );
        }

        #region EnableUIEventStartEditContent

        /// <summary>
		/// 获得或设置当用户点击框架元素时是否自动开始编辑该框架元素内容
		/// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        [DCPublishAPI()]
        public bool EnableUIEventStartEditContent
        {
            get
            {
                // Follows the same rule as Readonly: false when there is no inner view, and the
                // setter is ignored without one.
                if (this.GetInnerView() == null)
                {
                    return false;
                }
                return this.GetInnerView().GetEnableUIEventStartEditContent();
            }
            set
            {
                if (this.GetInnerView() != null)
                {
                    this.GetInnerView().SetEnableUIEventStartEditContent(value);
                }
            }
        }

        #endregion

        /// <summary>
        /// 会话状态使用的计时器的计时事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void SessionStateTimer_Elapsed(object sender, EventArgs e)
        {
            // Each tick of the session timer calls Sleep(false). The IsSleeping checks in the
            // auto-save callback and in ValidateCommandName depend on the state that Sleep keeps.
            this.Sleep(false);
        }

        /// <summary>
        /// 文档的基础URL地址
		/// </summary>
        [DCPublishAPI()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string DocumentBaseUrl
        {
            get
            {
                // The getter reads through the document's GetBaseUrl(). The setter writes the
                // BaseUrl property, and only when a document exists.
                return this.GetDocument().GetBaseUrl();
            }
            set
            {
                if (this.GetDocument() != null)
                {
                    this.GetDocument().BaseUrl = value;
                }
            }
        }

        /// <summary>
        /// 刷新文档显示
        /// </summary>
        [DCPublishAPI()]
        public void RefreshDocument()
        {
            try
            {
                // Once the window handle exists and z0pek is present, z0pek's cache is cleared and
                // its own document is set on it again, so it processes the document afresh. The
                // method returns at that point.
                if (this.IsHandleCreated && this.z0pek != null)
                {
                    this.z0pek.ClearCache();
                    this.z0pek.SetDocument(this.z0pek.GetDocument());
                    return;
                }
                // When the handle has not been created yet, a control that is not disposed
                // refreshes through the document's RefreshInnerView(false) instead.
                bool invalidate = this.IsDisposed == false;
                if (invalidate)
                {
                    this.z0pek.GetDocument().RefreshInnerView(false);
                }
            }
            catch (Exception ext)
            {
                // Any exception raised during the refresh is shown to the user in a message box
                // with its full text, rather than being thrown to the caller.
                MessageBox.Show(ext.ToString ());
            }
        }

        /// <summary>
        /// 添加菜单项
        /// </summary>
        /// <param name="elementType">相关元素类型</param>
        /// <param name="name">菜单项名称</param>
        /// <param name="text">菜单项显示文本</param>
        /// <param name="commandName">执行的命令</param>
        /// <param name="iconBase64String">菜单项图标字符串</param>
        /// <param name="clickHandler">菜单项被点击时执行的事件处理器</param>
        [DCPublishAPI()]
        [ComVisible(false)]
        public ToolStripMenuItem AddContextMenuItem(Type elementType,
            string name, string commandName, string text,
            string iconBase64String, System.EventHandler clickHandler)
        {
            // The inner view builds and registers the item, receiving the arguments in the order
            // name, commandName, text. The ToolStripMenuItem it returns lets the caller adjust the
            // item further.
            return this.GetInnerView().AddContextMenuItem(elementType,
                name, commandName, text,
                iconBase64String, clickHandler);
        }

        #region EventElementCheckedChanged

        /// <summary>
		/// 当文档中有CheckBox类型的元素的选中状态发生改变后激发该事件
		/// </summary>
        [DCPublishAPI()]
        public event WriterElementCheckedChangedEventHandler EventElementCheckedChanged
        {
            add
            {
                // Handlers are stored in the private delegate field z0auk.
                this.z0auk += value;
            }
            remove
            {
                this.z0auk -= value;
            }
        }


        #endregion

        /// <summary>
        /// 在鼠标停留的位置打开AI助理窗口
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAIAssistentFormOnMouseDownPosition()
        {
            // Passes 500 to the inner view's OpenAIAssistentForm; when there is no inner view, the
            // null-conditional call does nothing.
            this.GetInnerView()?.OpenAIAssistentForm(500);
        }

        /// <summary>
        /// 获得或设置编辑器默认上下文菜单对象
        /// </summary>
        [DCPublishAPI()]
        [Browsable(false)]
        public ContextMenu ContextMenu
        {
            get
            {
                // Returns null when there is no inner view, and the setter is ignored in that
                // case; the menu object belongs to the inner view.
                if (this.GetInnerView() == null)
                {
                    return null;
                }
                return this.GetInnerView().ContextMenu;
            }
            set
            {
                if (this.GetInnerView() != null)
                {
                    this.GetInnerView().ContextMenu = value;
                }
            }
        }

        #region EventUpdateToolarState

        /// <summary>
        /// 通知更新工具条状态事件
        /// </summary>
        [DCPublishAPI()]
        [Description("通知更新工具条状态事件")]
        public event WriterEventHandler EventUpdateToolarState
        {
            add
            {
                // Handlers are stored in the private delegate field z0ftk.
                this.z0ftk += value;
            }
            remove
            {
                this.z0ftk -= value;
            }
        }

        #endregion

        /// <summary>
        /// 引发LinkClick事件
        /// </summary>
        /// <param name="args">参数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void PerformLinkClick(WriterLinkEventArgs args)
        {
            // Invokes EventLinkClick only when something is subscribed, with this control as the
            // sender.
            this.EventLinkClick?.Invoke(this, args);
        }

        /// <summary>
        /// 根据搜索替换参数执行全文替换
        /// </summary>
        /// <param name="args">搜索替换参数,仅Search和Replace属性生效</param>
        /// <returns>替换次数</returns>
        public int ReplaceAll( SearchReplaceCommandArgs args)
        {
            // Returns -1 when CreateContentSearchReplacer yields null. This lets callers tell a
            // missing replacer apart from a count of 0 when nothing matched.
            IContentSearchReplacer rep = this.CreateContentSearchReplacer();
            if( rep != null )
            {
                return rep.ReplaceAll(args);
            }
            return -1;
        }

        #region 公共方法

        #region AppendTextElementView

        /// <summary>
        /// 附加编辑器和文档对象
        /// </summary>
        /// <param name="element">文档对象</param>
        /// <returns>附加视图和对象是否成功</returns>
        [ComVisible(false)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool AppendTextElementView(
            XTextElement element,
            bool disableConnectValueBinding
            , ValueEditorActiveMode valueEditor
            , bool requireValueEditorVisible
            , bool requireAutoResizeValueEditor)
        {
            // Returns false when there is no z0pek. Otherwise all five arguments go to z0pek
            // unchanged and its success flag is returned.
            if (this.z0pek == null)
            {
                return false;
            }
            return this.z0pek.AppendTextElementView( element
                ,disableConnectValueBinding
                , valueEditor
                , requireValueEditorVisible
                , requireAutoResizeValueEditor);
        }

        #endregion

        #region EventDblclick

        /// <summary>
        /// 双击鼠标左键后引发该事件
        /// </summary>
        [DCPublishAPI()]
        public event ElementMouseEventHandler EventElementMouseDblClick
        {
            add
            {
                // Handlers are stored in the private delegate field z0apk.
                this.z0apk += value;
            }
            remove
            {
                this.z0apk -= value;
            }
        }


        #endregion

        /// <summary>
        /// 清除编辑器状态
        /// </summary>
        internal void Clear()
        {
            // z0tyk is disposed and its field set to null, so a second call to Clear skips it
            // instead of disposing it again.
            if (this.z0tyk != null)
            {
                this.z0tyk.Dispose();
                this.z0tyk = null;
            }

            // Event messages and the internal state are reset first. The document's graphics cache
            // and then the document controller are cleared afterwards.
            this.ClearEventMessage();
            this.ResetInnerState();
            XTextDocument doc = this.GetDocument();
            // Each of these steps checks for null, so Clear also works when there is no document,
            // no graphics cache or no controller.
            if (doc != null)
            {
                GraphicsCache cache = doc.GetGraphicsCache();
                if (cache != null)
                {
                    cache.ClearCache();
                }
            }

            #region this.DocumentControler

            if (this.DocumentControler != null)
            {
                this.DocumentControler.Clear();
            }

            #endregion

            // Each object is disposed only when present, so Clear can be called when these were
            // never created.
            if (this.z0qok != null)
            {
                this.z0qok.Dispose();
            }
            if (this.z0tmk != null)
            {
                this.z0tmk.Dispose();
            }
        }

        internal virtual void PerformPendingEvents()
        {
            // Events held as pending by the event helper are raised at this point, in whatever
            // order the helper keeps.
            this.GetEventHelper().RaisePendingEvents();
        }

        /// <summary>
        /// 获得当前选中元素所在位置的样式信息
        /// </summary>
        [ComVisible( true)]
        [DCPublishAPI()]
        [Browsable(false)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        public DocumentContentStyle CurrentStyle
        {
            get
            {
                // Returns null with no document; otherwise it returns the Content part of the
                // document's current style info.
                XTextDocument doc = this.GetDocument();
                if (doc == null)
                {
                    return null; 
                }
                return doc.CurrentStyleInfo.Content;
            }
        }

        /// <summary>
        /// 获得文档结构的字符串表现形式
        /// </summary>
        /// <returns>字符串表现形式</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetDocumentStructContent()
        {
            return this.GetInnerView().GetDocumentStructContent();
        }

        #region 光标形状

        /// <summary>
        /// 设置光标形状。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Cursor Cursor
        {
            set
            {
                // The property is static and write-only. The value lands in the shared field
                // z0ook, so it is common to all instances.
                z0ook = value;
            }
        }

        #endregion

        /// <summary>
        /// 发生双击事件
        /// </summary>
        /// <param name="e">参数</param>
        internal void __OnDoubleClick(EventArgs e)
        {
            // z0iek is true only while base.OnDoubleClick runs, which includes the DoubleClick
            // handlers it raises. The finally block clears it even if a handler throws.
            this.z0iek = true;
            try
            {
                base.OnDoubleClick(e);
            }
            finally
            {
                this.z0iek = false;
            }
        }

        #region EventElementMDown

        /// <summary>
        /// 增强型鼠标按键松开事件
        /// </summary>
        [Description("增强型鼠标按键松开事件")]
        [DCPublishAPI()]
        public event WriterMouseEventHandler EventMouseUpExt
        {
            add
            {
                // Handlers are stored in the private delegate field z0zek.
                this.z0zek += value;
            }
            remove
            {
                this.z0zek -= value;
            }
        }

        #endregion

        /// <summary>
        /// 发生拖放离开事件
        /// </summary>
        /// <param name="e">参数</param>
        internal void __OnDragLeave(EventArgs e)
        {
            // Uses the same guard as __OnDoubleClick: z0iek covers the span of base.OnDragLeave
            // and is cleared in finally.
            this.z0iek = true;
            try
            {
                base.OnDragLeave(e);
            }
            finally
            {
                this.z0iek = false;
            }
        }

        /// <summary>
        /// 获得当前表单数据集合的XML字符串格式
        /// </summary>
        [ComVisible( true)]
        [DCPublishAPI()]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string FormValuesXml
        {
            get
            {
                // Returns null when there is no document; otherwise the XML comes from the
                // document's FormValuesXml.
                XTextDocument doc = this.GetDocument();
                if (doc == null)
                {
                    return null;
                }
                return doc.FormValuesXml;
            }
        }

        #region OnCustomCommand

        /// <summary>
        /// 执行自定义命令
        /// </summary>
        /// <param name="args">事件参数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void PerformCustomCommand(CustomCommandEventArgs args)
        {
            // The command name and text are stored in z0kyk and z0oqk before any handler runs.
            // They therefore hold the last command's values even when nothing is subscribed to
            // z0oik.
            this.z0kyk = args.CommandName;
            this.z0oqk = args.Text;
            this.z0oik?.Invoke(this, args);
        }

        /// <summary>
        /// 按类型名称移除菜单项
        /// </summary>
        /// <param name="elementTypeName">元素类型名称，如果为null则添加于Document类型相关</param>
        /// <param name="name">菜单项名称</param>
        [ComVisible( true)]
        [DCPublishAPI()]
        public void RemoveContextMenuItemByTypeName(string elementTypeName, string name)
        {
            // The inner view does the removal, matching on the element type name and the item
            // name.
            this.GetInnerView().RemoveContextMenuItemByTypeName(
                elementTypeName, name);
        }

        #endregion
        /// <summary>
        /// 读取外部文件内容事件
        /// </summary>
        [DCPublishAPI()]
        public event WriterReadFileContentEventHandler EventReadFileContent
        {
            add
            {
                // Handlers are stored in the private delegate field z0ypk; ReadFileContent below
                // raises the read through ctl.OnReadFileContent.
                this.z0ypk += value;
            }
            remove
            {
                this.z0ypk -= value;
            }
        }

        #region DomImageList

        /// <summary>
		/// 图片列表对象
		/// </summary>
        [ComVisible(true)]
        [DCPublishAPI()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DCStdImageList DomImageList
        {
            get
            {
                // Each read returns the image list currently held by the inner view.
                return this.GetInnerView().GetImageList();
            }
        }

        #endregion

        /// <summary>
        /// 打开文档后是否自动要求用户登录
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        [Obsolete( "★★★★★本属性已过期，跪求改用控件的UserLogin()/UserLoginByUserLoginInfo()/UserLoginByParameter()")]
        public bool AutoUserLogin
        {
            get
            {
                // Both the getter and the setter go straight to the inner view's AutoUserLogin.
                return this.GetInnerView().AutoUserLogin;
            }
            set
            {
                this.GetInnerView().AutoUserLogin = value;
            }
        }

        #region ExtInfo相关


        /// <summary>
        /// （此方法已经过时）移除指定分组下的所有数据
        /// </summary>
        /// <param name="groupName">分组名称</param>
        [ComVisible(false)]
        [Obsolete( "本函数不再有效。")]
        public void ExtInfoRemoveGroup(string groupName)
        {
        }
        #endregion

        #region static ReadFileContent(WriterControl ctl , WriterReadFileContentEventArgs args)

        /// <summary>
        /// 用来拦截WriterReadFileContentEventArgs事件的通用函数。
        /// </summary>
        /// <param name="ctl">激发事件的控件</param>
        /// <param name="args">事件参数</param>
        /// <returns>读取到的数据</returns>
        public static byte[] ReadFileContent(
            WriterControl ctl ,
            WriterReadFileContentEventArgs args )
        {
            // args is required, but ctl may be null. In that case the debug flag comes from the
            // application host instead of the control's behavior options, and the event step is
            // skipped.
            if (args == null)
            {
                throw new ArgumentNullException("args");
            }
            bool debug = false;
            if (ctl != null)
            {
                debug = ctl.GetDocumentOptions().GetBehaviorOptions().DebugMode;
            }
            else
            {
                debug = args.GetAppHost().DebugMode;
            }
            // Debug messages are written only when debug mode is on and the host has a Debuger
            // object.
            if (debug && args.GetAppHost().Debuger != null)
            {
                args.GetAppHost().Debuger.WriteInfo(
                    string.Format(Strings.StartReadFileContent, args.GetFileName()));
            }
            // Handled and ResultBinary are reset before the event is raised, so values left over
            // from an earlier read cannot be taken for this one.
            args.Handled = false;
            args.ResultBinary = null;
            if (ctl != null)
            {
                // The control's read event gets the first chance. A handler can supply bytes or
                // only set Handled, and either ends the lookup. A result with Handled set but no
                // bytes returns null.
                ctl.OnReadFileContent(args);
                byte[] binary = args.GetResultBinary() ;
                if (args.Handled == true || binary != null)
                {
                    if (debug && args.GetAppHost().Debuger != null)
                    {
                        args.GetAppHost().Debuger.WriteInfo(
                            string.Format(Strings.ReadFileCompleted
                            , args.GetFileName()
                            , (binary == null) ? "0" : ByteSizeFormatter.Format(binary.Length)));
                    }
                    args.ResultBinary = binary;
                    return binary;
                }
            }

            // An explicit FileSystem on args takes priority. Otherwise one is looked up by
            // FileSystemName in the host's FileSystems.
            IFileSystem fileSystem = args.FileSystem;
            if (fileSystem == null)
            {
                fileSystem = args.GetAppHost().FileSystems.GetFileSystem(args.FileSystemName);
            }
            // With no file system found, the name is read as a local file. Any exception goes to
            // Debug output, and the method returns null in that case and also when OpenRead yields
            // null.
            if (fileSystem == null)
            {
                try
                {
                    using (FileSafeStream stream = FileSafeStream.OpenRead(args.GetFileName()))
                    {
                        if (stream != null)
                        {
                            byte[] binary = stream.ReadAsBinary();
                            if (debug && args.GetAppHost().Debuger != null)
                            {
                                args.GetAppHost().Debuger.WriteInfo(
                                    string.Format(Strings.ReadLocalFileCompleted
                                    , args.GetFileName()
                                    , (binary == null) ? "0" : ByteSizeFormatter.Format(binary.Length)));
                            }
                            args.ResultBinary = binary;
                            return binary;
                        }
                    }
                }
                catch (Exception ext)
                {
                    Debug.WriteLine(ext.ToString());
                }
                return null;
            }
            // The file-system request is built from the host, its current directory and the file
            // name, with null as the second argument.
            VFileSystemEventArgs fsArgs =
                new VFileSystemEventArgs(
                args.GetAppHost(),
                null,
                args.GetAppHost().GetCurrentDirectory(),
                args.GetFileName());
            // The acceptable formats are copied into the request and copied back after the read,
            // so any change the file system makes reaches the caller through args.
            fsArgs.SetAcceptableFormats(args.GetAcceptableFormats());
            byte[] result = fileSystem.Read(fsArgs);
            args.SetAcceptableFormats(fsArgs.GetAcceptableFormats());
            if (debug && args.GetAppHost().Debuger != null)
            {
                args.GetAppHost().Debuger.WriteInfo(
                    string.Format(
                    Strings.GetBinaryContentFromFileSystem
                    , args.FileSystemName
                    , args.GetFileName()
                    , (result == null) ? "0" : ByteSizeFormatter.Format(result.Length)));
            }
            // ResultBinary is set on every path that reaches a file system or local file, so
            // callers can use either the return value or args.ResultBinary. A null result is
            // stored as null.
            args.ResultBinary = result;
            return result;

        }

        #endregion

        /// <summary>
        /// 执行FormatListItems事件
        /// </summary>
        /// <param name="args">参数</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void PerformFormatListItems(FormatListItemsEventArgs args)
        {
            // Raised only when m_EventFormatListItems has handlers; otherwise the args are left as
            // they were passed in.
            this.m_EventFormatListItems?.Invoke(this, args);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool IsCaretStanding()
        {
            // Returns false when there is no inner view.
            if (this.GetInnerView() != null)
            {
                return this.GetInnerView().IsEditorCaretStanding();
            }
            return false;
        }

		#region EventBeforeExecuteCommand

		/// <summary>
		/// 开始执行编辑器命令事件
		/// </summary>
		/// <remarks>
		/// 编辑器控件主程序界面与编辑器控件交互的标准方法是调用Options.EditorCommandProvider对象的各个命令函数，
		/// 而ASP.NET的客户端调用方式则是通过PostBack回调编辑器控件的ExecuteCommand()函数，该函数会生成一个事件处理参数对象并且调用该对象的Execute()函数，不同的命令对应有不同的参数对象并且该事件处理参数对象中会调用Options.EditorCommandProvider对象的相应函数来执行命令。
		/// </remarks>
        [Description("开始执行编辑器命令事件")]
        [DCPublishAPI()]
        public event RenraNia.Writer.Commands.WriterCommandEventHandler BeforeExecuteCommand
        {
            add
            {
                // Handlers are stored in the private delegate field z0ruk.
                this.z0ruk += value;
            }
            remove
            {
                this.z0ruk -= value;
            }
        }

		#endregion


        /// <summary>
		/// 检查命令名称是否有效
		/// </summary>
		/// <param name="commandName">命令名称</param>
		/// <returns>命令名称是否有效</returns>
		private bool ValidateCommandName( string commandName )
		{
            // A sleeping control treats every command as invalid before the name is examined, so
            // even an empty name returns false without throwing.
            if (this.IsSleeping())
            {
                return false;
            }
			// A null or empty name throws instead of returning false; a name of only spaces passes
			// this check.
			if( commandName == null || commandName.Length == 0 )
			{
				throw new ArgumentNullException( Strings.ArgumentNull_CommandNameIsEmpty );
			}
			// Names are compared trimmed and lower-cased, so " SaveAs " becomes "saveas" before
			// the lookup in z0stk.
			commandName = commandName.Trim().ToLower();
			// When z0stk is null, every non-empty name counts as valid. Only a non-null z0stk
			// limits names to its keys.
			if( z0stk != null
				&& z0stk.ContainsKey( commandName ) == false )
			{
				return false ;
			}
			return true ;
		}

        /// <summary>
        /// 获得SavePageImageToBase64StringInPrintMode生成的图片列表
        /// </summary>
        /// <param name="pageIndex">要提取的图片序号</param>
        /// <param name="format">图片格式，Png、Bmp、Jpg等</param>
        /// <returns>JSON字符串</returns>
        [ComVisible(true)]
        [DCPublishAPI()]
        public string SavePageImageToBase64StringInPrintMode(int pageIndex,string format)
        {
            // Returns null with no document; pageIndex and format pass unchanged to the document.
            return this.GetDocument()?.SavePageImageToBase64StringInPrintMode( pageIndex, format);
        }

        /// <summary>
        /// 获得符合指定类型的元素对象
        /// </summary>
        /// <param name="startElement">开始查找的起始元素元素</param>
        /// <param name="nextElementType">要查找的元素类型</param>
        /// <returns>查找到的元素</returns>
        [DCPublishAPI()]
        public XTextElement GetNextElement( XTextElement startElement , Type nextElementType )
        {
            // Returns null with no document; otherwise the search runs in the document, starting
            // from startElement.
            return this.GetDocument()?.GetNextElement( startElement, nextElementType );
        }
        [DCPublishAPI()]
        [Browsable( false)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        public WriterControlEventTemplate ControlEventTemplate
        {
            // A plain get/set over the field z0vtk with no checks.
            get { return z0vtk; }
            set { z0vtk = value; }
        }

        /// <summary>
        /// 是否处理了SaveFileContentForAutoSave事件
        /// </summary>
        [Browsable(false)]
        public bool HasEventSaveFileContentForAutoSave
        {
            get
            {
                // Reports whether the delegate field z0fpk currently holds at least one handler.
                return (this.z0fpk != null);
            }
        }


        #region 静态方法 StaticAppendToContainerControl(Control ctl , int containerHandle)

        /// <summary>
        /// 将控件附加到另外一个控件句柄下面
        /// </summary>
        /// <param name="ctl">要添加的控件</param>
        /// <param name="containerHandle">用于容纳的控件句柄</param>
        /// <returns>操作是否成功</returns>
        public static bool StaticAppendToContainerControl(
            Control ctl ,
            int containerHandle )
        {
            // The int handle is widened to IntPtr. Reading ctl.Handle creates the child's window
            // handle if it does not exist yet, and the child's Dock setting is copied before
            // Attach.
            HostControl host = new HostControl();
            host.SetHostHandle( new IntPtr( containerHandle ));
            host.SetChildHandle( ctl.Handle );
            host.SetDock( ctl.Dock );
            return host.Attach();
        }

        #endregion

        /// <summary>
        /// 提交指定ID的审计跟踪次数到服务器
        /// </summary>
        /// <param name="id">内部UI元素的ID值</param>
        /// <returns>操作是否成功</returns>
        [ComVisible(true)]
        [DCPublishAPI()]
        public bool CommitContentUserTraceById(string id)
        {
            // The inner view does the commit and its bool result is returned unchanged.
            return this.GetInnerView().CommitContentUserTraceById(id);
        }

        /// <summary>
        /// 根据当前所在元素的ID获得对应元素的XML片段
        /// </summary>
        [ComVisible(true)]
        [DCPublishAPI()]
        public virtual string GetElementXMLFragmentByID(string id)
        {
            // Returns null with no document; otherwise the document looks up the element by id and
            // returns its fragment.
            return this.GetDocument()?.GetElementXMLFragmentByID(id);
        }

        /// <summary>
        /// 编辑器的文档对象
        /// </summary>
        internal XTextDocument GetDocument()
        {
            // The document is always reached through z0pek, and the result is null when z0pek is
            // null; the null checks in the members above depend on this.
            return this.z0pek?.GetDocument();
        }

        /// <summary>
        /// 从XML的Reader对象中读取XML文档
        /// </summary>
        /// <param name="reader">System.Xml.XmlReader对象</param>
        /// <param name="format">文档格式，XML或者ZIP</param>
        /// <returns>是否操作成功</returns>
        [DCPublishAPI()]
        public bool LoadDocumentFromXmlReader(
            System.Xml.XmlReader reader ,
            string format )
        {
            // With CatchExceptions on, event raising is switched off during the load and the
            // previous state is restored in finally. A failure is sent to debug output and
            // reported as false.
            if( this.CatchExceptions )
            {
                bool oldState = this.EventRaised();
                this.EventRaised( false );
                try
                {
                    return this.GetInnerView().OpenXmlReader( reader , format);
                }
                catch( Exception ext )
                {
                    this.SendDebugString(Strings.ErrorInfo, ext);
                    return false;
                }
                finally
                {
                    this.EventRaised( oldState );
                }
            }
            // Without CatchExceptions, exceptions reach the caller and event raising is left
            // unchanged during the load.
            return this.GetInnerView().OpenXmlReader( reader , format );
		}

        #endregion

        #endregion
    }
}
