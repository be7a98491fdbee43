using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Services;
using RenraNia.Writer.Data;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    public partial class WriterControl : System.Windows.Forms.UserControl
    {
        #region 内部函数
        /// <summary>
        /// 重建所有控件
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never )]
        public void RebuildControls()
        {
            this.rebuildingControls = true;
            try
            {
                // The document is detached and view and scroll state are reset before the inner
                // controls are recreated. This keeps the new controls from starting with the old
                // document's offsets.
                this.innerViewControl.SetDocument(null);
                this.innerViewControl.ResetView();
                this.innerViewControl.ResetScrollState();
                this.RecreateInnerControls();
                // OnResize is called with null EventArgs, so overrides must not dereference e.
                this.OnResize(null);
                bool notInDesignMode = !this.InDesignMode();
                // WriterRuntime.Refresh is skipped at design time, so only the layout is
                // recomputed there.
                if (notInDesignMode)
                {
                    WriterRuntime.Refresh();
                }
                this.UpdateControlsLayout();
            }
            finally
            {
                // The finally block clears the flag even if recreation throws, so later calls are
                // not left seeing a rebuild in progress.
                this.rebuildingControls = false;
            }
        }
        internal System.Drawing.Rectangle GetViewRectangle(float x, float y, float height)
        {
            return this.GetInnerViewControl().GetViewRectangle(x, y, height);
        }

        #endregion


        #region COM接口

        /// <summary>
        /// .NETGC回收
        /// </summary>
        [DCPublishAPI]
        [ComVisible(true)]
        public void GCCollect()
        {
            // This blocks the caller until finalizers queued by the collection have run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.WaitForFullGCComplete();
        }
        #endregion
        #region 内部函数

        [EditorBrowsable(EditorBrowsableState.Never )]
        public void SetViewEnabledState(bool value)
        {
            this.innerViewControl.SetEnabledState(value);
        }

        [EditorBrowsable(EditorBrowsableState.Never )]
        public void SetLinePartyStyle(RenraNia.Writer.Dom.XTextLine line, RenraNia.Drawing.PageContentPartyStyle style)
        {
            this.GetInnerViewControl().SetLinePartyStyle(line, style);
        }
        [EditorBrowsable(EditorBrowsableState.Never )]
        public static void SetGlobalTag(System.String value)
        {
            // This is a static value, shared by every WriterControl in the process.
            globalTag = value;
        }
        #endregion
        #region 图像处理

        /// <summary>
        /// 保存制定页面数据的图形为Base64格式的字符串。
        /// </summary>
        /// <param name="pageIndex">页面索引，从0开始。</param>
        /// <param name="format">图像文件格式，为 "BMP", "JPEG", "PNG", "TIFF".之一</param>
        /// <param name="zoomRate">缩放比例。</param>
        /// <returns>图像Base64文本。</returns>
        [DCPublishAPI]
        [ComVisible(true)]
        public string SavePageImageToBase64StringZoom(int pageIndex, string format, float zoomRate)
        {
            // Returns null when no document is loaded. Page index and format checks are left to
            // the document.
            XTextDocument doc = this.GetDocument();
            if (doc != null)
            {
                return doc.SavePageImageToBase64StringZoom(pageIndex, format, zoomRate);
            }
            return null;
        }
        #endregion

        #region 【内部函数】脚本相关 -------------
        /// <summary>
        /// 在组视图工具栏中添加项目。
        /// </summary>
        /// <param name="groupName">组名。</param>
        /// <param name="title">标题文字。</param>
        /// <param name="description">描述文字。</param>
        /// <param name="img">代表图像。</param>
        /// <param name="clickEventHandler">鼠标单击事件。</param>
        [ComVisible(false)]
        [DCPublishAPI]
        [Obsolete("本函数不再有效。")]
        public void ExtInfoAddItem(string groupName,
                string title,
                string description,
                System.Drawing.Image img,
                System.EventHandler clickEventHandler)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never )]
        public void SetBehaviorOptionsText(System.String value)
        {
            // This sets a process-wide static, so it affects every document, not just this
            // control.
            RenraNia.Writer.DocumentBehaviorOptions.GlobalOptionText = value;
        }
        #endregion
        [ComVisible(false)]
        [DCPublishAPI]
        public bool LoadDocumentFromStream(System.IO.Stream stream, System.String format)
        {
            return this.GetInnerViewControl().LoadDocument(stream, format);
        }

        /// <summary>
        /// 设置注册信息
        /// </summary>
        /// <param name="regCode">注册信息</param>
        [ComVisible(true)]
        [DCPublishAPI]
        public void SetRegisterCode(string regCode)
        {
            this.GetInnerViewControl().SetRegisterCode(regCode);
        }

        #region 当前内容视图 -------------------

        /// <summary>
        /// 内容视图当前行号
        /// </summary>
        [Browsable(false)]
        [ComVisible(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DCPublishAPI]
        public int CurrentLineIndexInPage
        {
            get
            {
                // Returns -1 when there is no document, no page collection or no current line.
                XTextLine line = this.GetDocument()?.Content?.CurrentLine;
                if (line != null)
                {
                    return line.IndexInPage;
                }
                return -1;
            }
        }
        #endregion

        #region 事件--------------------
        /// <summary>
        /// 脚本发生错误事件
        /// </summary>
        [Description("脚本发生错误事件")]
        [DCPublishAPI]
        public event WriterEventHandler ScriptError
        {
            // Synchronized locks this instance during add and remove. Combine and Remove build a
            // new delegate each time, so a raise that already read the field keeps its old
            // invocation list. Removing the last handler leaves null, so raise sites must check
            // for null. Removing a handler that was never added changes nothing. The other events
            // here follow the same pattern.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.scriptErrorHandler = (WriterEventHandler)System.Delegate.Combine(this.scriptErrorHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.scriptErrorHandler = (WriterEventHandler)System.Delegate.Remove(this.scriptErrorHandler, value);
            }
        }
        #endregion

        [EditorBrowsable(EditorBrowsableState.Never )]
        public static Cursor GetCustomCursor()
        {
            // The cursor is loaded on the first call and then shared by every instance.
            if (customCursor == null)
            {
                customCursor = zzz.EditorCursors.z0kdk();
            }
            return customCursor;
        }


        #region 隐藏的属性---------

        /// <summary>
        /// 是否允许应用局部视图配置
        /// </summary>
        [Browsable(false)]
        [ComVisible(false)]
        [DefaultValue(false)]
        [Obsolete("本属性无效")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowApplyLocalDocumentOptions
        {
            get
            {
                return this.allowApplyLocalDocumentOptions;
            }
            set
            {
                this.allowApplyLocalDocumentOptions = value;

            }
        }
        
        #endregion


        #region ActiveX专属函数


        /// <summary>
        /// 清空事件消息队列
        /// </summary>
        [ComVisible(true)]
        public void ClearEventMessage()
        {
            if (this.eventMessages != null)
            {
                this.eventMessages.Clear();
            }
        }

        #endregion



        [ComVisible(false)]
        public void AttachElementLostFocusEvent(string idList, ElementEventHandler handler)
        {
            this.AttachElementEvent("LostFocus", idList, handler);
        }

        [ComVisible(true)]
        public int UpdateViewForDataSource()
        {
            return WriteDataFromDataSourceToDocumentSpecifyParameterNames(null);
        }

        /// <summary>
        /// 刷新它的DOM树形结构事件
        /// </summary>
        [DCPublishAPI]
        public event RenraNia.Writer.WriterEventHandler EventRefreshDomTree
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.eventRefreshDomTreeHandler = (WriterEventHandler)System.Delegate.Combine(this.eventRefreshDomTreeHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.eventRefreshDomTreeHandler = (WriterEventHandler)System.Delegate.Remove(this.eventRefreshDomTreeHandler, value);
            }
        }

        /// <summary>
        /// 按照ID获得对象实体。
        /// </summary>
        /// <param name="id">文档元素ID。</param>
        /// <returns>文档元素实体，若不存在反回 null</returns>
        [ComVisible(true)]
        [DCPublishAPI]
        public XTextElement GetElementById(string id)
        {
            // The result is saved as the last element returned even when the lookup yields null.
            XTextElement ele = this.GetDocument()?.GetElementById(id);
            this.SaveElement(ele);
            return ele;
        }
        #region 事件---------------

        /// <summary>
        /// 在内容视图中折叠区段之前触发本事件。（如果收起目录区段则会触发本事件）。
        /// </summary>
        [DCPublishAPI]
        public event WriterSectionElementCancelEventHandler EventBeforeCollapseSection
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.eventBeforeCollapseSectionHandler = (WriterSectionElementCancelEventHandler)System.Delegate.Combine(this.eventBeforeCollapseSectionHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.eventBeforeCollapseSectionHandler = (WriterSectionElementCancelEventHandler)System.Delegate.Remove(this.eventBeforeCollapseSectionHandler, value);
            }
        }
        #endregion

        [EditorBrowsable(EditorBrowsableState.Never )]
        public System.Drawing.Rectangle ViewRectangleToScreen(System.Drawing.Rectangle rect)
        {
            return this.GetInnerViewControl().RectangleToScreen(rect);
        }
        /// <summary>
        /// 为了修正焦点转换问题而设置的
        /// </summary>
        /// <returns></returns>
        internal bool IsFocusChangeAllowed()
        {
            // While focusFixEnabled is false this always returns false, whatever time has passed.
            if (!focusFixEnabled)
            {
                return false;
            }
            // Environment.TickCount is signed and wraps, but unchecked int subtraction still gives
            // the elapsed gap across the wrap. Math.Abs also refuses a change when lastFocusTick
            // is up to 200 ms ahead. Example: lastFocusTick 1000 and now 1150 gives 150, so the
            // change is refused.
            int time = Environment.TickCount - lastFocusTick;
            if (Math.Abs(time) < 200)
            {
                return false;
            }
            return true;
        }

#if DUPLICATE_MEMBER // a second version of this member; the one built stands in WriterControl.17.cs (OnElementEvent through EventRaiser)
        /// <summary>
        /// 元素事件最先被调用的函数
        /// </summary>
        /// <param name="e"></param>
        internal virtual void OnElementEvent(ElementEventArgs  e)
        {
            this.GetEventManager().RaiseElementEvent(e);
        }
#endif

        #region 事件----------

        public event ComVoidHandler VOIDCOMCustomCommand
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.voidComCustomCommandHandler = (ComVoidHandler)System.Delegate.Combine(this.voidComCustomCommandHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.voidComCustomCommandHandler = (ComVoidHandler)System.Delegate.Remove(this.voidComCustomCommandHandler, value);
            }
        }
        #endregion



        [EditorBrowsable(EditorBrowsableState.Never )]
        public Panel GetFocusPanel()
        {
            // The panel is created once and belongs to this control's Controls collection. It ends
            // up 2x2 at (-10,-10), outside the client area, so it can hold focus without being
            // seen.
            if (this.focusPanel == null)
            {
                this.focusPanel = new Panel();
                this.focusPanel.Size = new Size(2, 2);
                this.focusPanel.Location = new Point(0, 0);
                this.Controls.Add(this.focusPanel);
                this.focusPanel.Size = new Size(2, 2);
                this.focusPanel.Location = new Point(-10, -10);
            }
            return this.focusPanel;
        }

        /// <summary>
        /// 文档打印页面集合。
        /// </summary>
        [DCPublishAPI]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RenraNia.Printing.PrintPageCollection Pages
        {
            get
            {
                return this.innerViewControl.GetPages();
            }
            set
            {
                this.innerViewControl.SetPages(value);
            }
        }

        #region 事件---------------

        /// <summary>
        /// 自动保存文件时触发本事件
        /// </summary>
        [DCPublishAPI]
        public event WriterSaveFileContentEventHandler EventSaveFileContentForAutoSave
        {

            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.eventSaveFileContentForAutoSaveHandler = (WriterSaveFileContentEventHandler)System.Delegate.Combine(this.eventSaveFileContentForAutoSaveHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.eventSaveFileContentForAutoSaveHandler = (WriterSaveFileContentEventHandler)System.Delegate.Remove(this.eventSaveFileContentForAutoSaveHandler, value);
            }
        }
        #endregion


        [ComVisible(true)]

        [Category("Appearance")]
        [DCPublishAPI]
        [DefaultValue(true)]

        public bool GrayingDisabledHeaderFooter
        {
            get {

                // With no inner view, the getter returns true to match DefaultValue(true), and the
                // setter drops the value.
                if (this.GetInnerViewControl() == null)
                {
                    return true;
                }
                return this.GetInnerViewControl().GetGrayingDisabledHeaderFooter();
            }
            set {
                if (this.GetInnerViewControl() != null)
                {
                    this.GetInnerViewControl().SetGrayingDisabledHeaderFooter(value);
                }
            
            }
        }

        /// <summary>
        /// 调用基类的鼠标移动处理
        /// </summary>
        internal void BaseOnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            // inBaseMouseMove is true only while the base handler and the MouseMove subscribers it
            // raises are running. It is reset in finally even if one of them throws.
            this.inBaseMouseMove = true;
            try
            {
                base.OnMouseMove(e);
            }
            finally
            {
                this.inBaseMouseMove = false;
            }
        }



        [EditorBrowsable(EditorBrowsableState.Never )]
        public string GetBehaviorOptionsText()
        {
            return RenraNia.Writer.DocumentBehaviorOptions.GlobalOptionText;
        }

        public Point ViewPointToClient(int x, int y)
        {
            if (this.innerViewControl == null)
            {
                return Point.Empty;
            }
            return this.innerViewControl.ViewPointToClient(x, y);
        }

        public void TestFireComEventSelectionChanged()
        {
            if (this.z0sok != null)
            {
                System.Windows.Forms.MessageBox.Show("SelectionChangedProxy存在");
                this.z0sok();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("母鸡SelectionChangedProxy不存在");
            }
        }

        /// <summary>
        /// 是否允许拖放
        /// </summary>
        [DefaultValue(false)]
        [DCPublishAPI]

        public override bool AllowDrop
        {
            get
            {
                // AllowDrop is forwarded to the inner view, so this control's own drop setting is
                // never changed.
                return this.GetInnerViewControl().AllowDrop;
            }
            set
            {
                this.GetInnerViewControl().AllowDrop = value;
            }
        }

        [ComVisible(true)]
        public void RecreateViewControlHandle()
        {
            if (this.innerViewControl != null)
            {
                this.innerViewControl.RecreateViewHandle();
            }
        }
        [ComVisible(true)]
        public bool IsSleeping()
        {
            return this.isSleeping;
        }

        /// <summary>
        /// 当值改变后，需要重绘控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOptionValueChanged(object sender, System.EventArgs e)
        {
            // Repainting is skipped until both handles exist and the view is visible. Option
            // changes made earlier show on the first real paint.
            if (this.IsHandleCreated && this.innerViewControl != null && this.innerViewControl.IsHandleCreated && this.innerViewControl.Visible)
            {
                this.innerViewControl.InvalidateView();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never )]
        public static void SetDefaultCursor(Cursor value)
        {
            // This is a static value, replacing the default cursor for every instance.
            defaultCursor = value;
        }
        #region 事件=============
        /// <summary>
        /// 编辑区域文本内容之前触发。
        /// </summary>
        [DCPublishAPI]
        public event WriterBeforeFieldContentEditEventHandler EventBeforeFieldContentEdit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.eventBeforeFieldContentEditHandler = (WriterBeforeFieldContentEditEventHandler)System.Delegate.Combine(this.eventBeforeFieldContentEditHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.eventBeforeFieldContentEditHandler = (WriterBeforeFieldContentEditEventHandler)System.Delegate.Remove(this.eventBeforeFieldContentEditHandler, value);
            }
        }
        #endregion

        #region 组件API执行脚本函数---------

        /// <summary>
        /// 执行脚本函数
        /// </summary>
        /// <param name="methodName">函数名</param>
        /// <param name="p1">参数1</param>
        /// <param name="p2">参数2</param>
        /// <param name="p3">参数3</param>
        /// <param name="p4">参数4</param>
        /// <param name="p5">参数5</param>
        /// <param name="p6">参数6</param>
        /// <returns>执行结果</returns>
        [DCPublishAPI]
        [ComVisible(true)]
        public int ExecuteScriptMethodExtReturnInt32(
            string methodName,
            object p1,
            object p2,
            object p3,
            object p4,
            object p5,
            object p6)
        {
            // 6 is the number of arguments passed after the method name.
            object result = XTextDocument.ExecuteScriptMethod(this, this.GetDocument(), methodName, 6, p1, p2, p3, p4, p5, p6);
            // A null script result is returned as 0, which cannot be told apart from a real 0.
            // Convert.ToInt32 rounds fractional values to even (2.5 gives 2, 3.5 gives 4) and
            // throws for non-numeric strings.
            if (result != null)
            {
                return Convert.ToInt32(result);
            }
            return 0;
        }

        #endregion


        #region 文档浏览与打印------------

        /// <summary>
        /// 移动光标到指定的内容位置
        /// </summary>
        /// <param name="index">内容索引</param>
        [ComVisible(true)]
        [DCPublishAPI]
        public void MoveToPosition(int index)
        {
            // The call is ignored when there is no inner view.
            if (this.innerViewControl != null)
            {
                this.innerViewControl.MoveToPosition(index);
            }
        }
        #endregion

        internal virtual void OnSaveFileContent(WriterSaveFileContentEventArgs e)
        {
            this.z0kwk?.Invoke(this, e);
        }


        /// <summary>
        /// 根据系统设置选择保存文件的文件名
        /// </summary>
        /// <param name="parent">父窗口</param>
        /// <param name="host">系统设置</param>
        /// <param name="defaultFileName">默认文件名</param>
        /// <param name="format">设定的正确格式</param>
        /// <param name="fileSystemName">文件系统名称</param>
        /// <returns>选择的文件名，若未选择任何文件则为null</returns>
        [EditorBrowsable(EditorBrowsableState.Never )]
        public static String BrowseSaveFileName(
            System.Windows.Forms.IWin32Window parent,
            WriterAppHost host,
            String defaultFileName,
            ref String format,
            String fileSystemName)
        {
            if (!String.IsNullOrEmpty(fileSystemName))
            {
                // A named file system takes over browsing entirely. If it cannot be resolved, the
                // standard save dialog is used instead. host must be non-null on this path.
                IFileSystem fileSystem = host.FileSystems.GetFileSystem(fileSystemName, true);
                if (fileSystem != null)
                {
                    VFileSystemEventArgs eventArgs = new VFileSystemEventArgs(host, parent, host.GetCurrentDirectory(), defaultFileName);
                    eventArgs.SetFileFormat(format);
                    VFileInfo info = fileSystem.BrowseForWrite(eventArgs);
                    // A null result means nothing was chosen. format is then left unchanged.
                    if (info == null)
                    {
                        return null;
                    }
                    format = info.GetFormat();
                    return info.FullPath;
                }
            }
            // formatNames stays null when GetSaveFileFilter supplies a filter. In that case the
            // chosen filter index is not mapped back, and format is kept or inferred from the file
            // name.
            Dictionary<int, String> formatNames = null;
            String filter = GetSaveFileFilter();
            int filterIndex = 1;
            if (String.IsNullOrEmpty(filter))
            {
                formatNames = new Dictionary<int, String>();
                StringBuilder filterText = new StringBuilder();
                int index = 0;
                foreach (zzz.z0ZzZzfsj serializer in zzz.TextFormatList.z0ldk())
                {
                    if ((serializer.Flags & zzz.z0ZzZzdsj.SupportWrite) != zzz.z0ZzZzdsj.SupportWrite)
                    {
                        continue;
                    }
                    // Keys are 0-based positions among writable serializers only, while
                    // FilterIndex is 1-based. Example: serializers A (writable), B (read-only), C
                    // (writable) give {0:A, 1:C}. A format matching C preselects filter 2, and
                    // choosing filter 2 maps back through key 1 to C.
                    formatNames[index] = serializer.Name;
                    // The format name match ignores case. If nothing matches, the first filter
                    // stays preselected.
                    bool isCurrentFormat = format != null && string.Compare(format, serializer.Name, true) == 0;
                    if (isCurrentFormat)
                    {
                        filterIndex = index + 1;
                    }
                    index++;
                    if (filterText.Length > 0)
                    {
                        // SaveFileDialog expects the filter as one '|'-separated string, so each
                        // serializer's filter is appended with a separator between them.
                        filterText.Append('|');
                    }
                    filterText.Append(serializer.FileFilter);
                }
                // With no writable serializer there is nothing to offer, so no dialog is shown.
                if (formatNames.Count == 0)
                {
                    return null;
                }
                filter = filterText.ToString();
            }
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                if (!String.IsNullOrEmpty(defaultFileName))
                {
                    sfd.FileName = defaultFileName;
                }
                sfd.Title = StringMessageTable.GetSaveFileTitle();
                if (parent is WriterControl)
                {
                    sfd.Title = ((WriterControl)parent).GetDialogTitlePrefix() + sfd.Title;
                }
                sfd.Filter = filter;
                sfd.OverwritePrompt = true;
                sfd.FilterIndex = filterIndex;
                sfd.CheckPathExists = true;
                if (ShowCommonDialog(parent, sfd, null, null) == System.Windows.Forms.DialogResult.OK)
                {
                    if (formatNames != null && sfd.FilterIndex >= 1)
                    {
                        format = formatNames[sfd.FilterIndex - 1];
                    }
                    // This is reached only when format is still empty after the dialog. The format
                    // is then taken from the chosen file name's extension.
                    if (String.IsNullOrEmpty(format))
                    {
                        format = zzz.TextFormatList.z0ldk().GetFormatNameByExtension(sfd.FileName);
                    }
                    return sfd.FileName;
                }
            }
            return null;
        }

        #region 组件自定义的Logo图像--------------

        /// <summary>
        /// 文档命令控件自定义的Logo图像。
        /// </summary>
        [Browsable(false)]
        [ComVisible(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never )]
        public System.Drawing.Image CustomLogoImage
        {
            get
            {
                return this.customLogoImage;
            }
            set
            {
                this.customLogoImage = value;

            }
        }
        #endregion

        #region 事件---------

        /// <summary>
        /// 正在编辑元素的值
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never )]
        public virtual void OnEditElementValue(RenraNia.Writer.WriterEditElementValueEventArgs e)
        {
            this.z0zpk?.Invoke(this, e);
        }
        #endregion
        #region 滚动--------

        /// <summary>
        /// 内容滚动位置
        /// </summary>
        [Browsable(false)]
        public Point ContentScrollPosition
        {
            get
            {
                // AutoScrollPosition reads back negative offsets but is assigned positive ones.
                // The getter negates so that both directions use positive values. Example:
                // scrolled 300 px down reads (0,-300), which this returns as (0,300). Assigning
                // (0,300) scrolls back to the same place.
                Point p = this.innerViewControl.AutoScrollPosition;
                return new Point(-p.X, -p.Y);
            }
            set
            {
                this.innerViewControl.AutoScrollPosition = value;
            }
        }
        #endregion
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float YZoomRate
        {
            get
            {
                // With no inner view, the rate reads as 1 and assignments are ignored.
                if (this.innerViewControl == null)
                {
                    return 1;
                }
                return this.innerViewControl.GetYZoomRate();
            }
            set
            {
                if (this.innerViewControl != null)
                {
                    this.innerViewControl.SetYZoomRate(value);
                }
            }
        }
        #region 【事件】显示窗口对话框--------

        /// <summary>
        /// 显示窗口对话框
        /// </summary>
        /// <param name="form">窗口对象</param>
        /// <param name="focusElement">关联的文档元素。</param>
        /// <param name="title">窗口标题文字</param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never )]
        public virtual System.Windows.Forms.DialogResult ShowDialogForm(
           System.Windows.Forms.Form form,
           RenraNia.Writer.Dom.XTextElement focusElement,
           String title = null)
        {
            if (form == null)
            {
                throw new ArgumentNullException("form");
            }
            this.DebugWriteLine(string.Format(StringMessageTable.GetShowDialogLogFormat(), form.GetType().FullName, form.Text));
            // A ShowDialog handler gets the first chance to show the form. If it sets Handled, its
            // DialogResult is returned, the form is never shown, and OnAfterShowDialog is not
            // called.
            if (this.z0kpk != null)
            {
                WriterShowDialogEventArgs ev = new WriterShowDialogEventArgs(this, form, this.GetDocument(), focusElement);
                ev.Handled = false;
                // In debug mode, handler exceptions propagate to the caller. Otherwise only the
                // message is shown, and the dialog continues as if unhandled.
                if (this.GetDocumentOptions().BehaviorOptions.DebugMode)
                {
                    this.z0kpk(this, ev);
                }
                else
                {
                    try
                    {
                        this.z0kpk(this, ev);
                    }
                    catch (Exception ext)
                    {
                        RenraNia.WinForms.DCUIHelper.ShowErrorMessageBox(this, ext.Message);
                    }
                }
                if (ev.Handled)
                {
                    ev.Dispose();
                    return ev.DialogResult;
                }
                ev.Dispose();
            }
            if (this.GetDocumentOptions().BehaviorOptions.AutoActiveSystemTaskbarBeforeShowDialog)
            {
                SystemTaskbarHelper.ActivateTaskbar();
            }
            // currentDialogForm is non-null only while the modal loop runs. The finally block
            // clears it even if ShowDialog throws.
            this.currentDialogForm = form;
            try
            {
                // title falls back to the form caption. It is only passed to OnAfterShowDialog and
                // does not change the window text.
                if (string.IsNullOrEmpty(title))
                {
                    title = form.Text;
                }
                DialogResult r = form.ShowDialog(this);
                this.DebugWriteLine("显示 对话框 " + form.GetType().Name + " 结果:" + r.ToString());
                this.InvolkShowDialogException(form, r, title);
                return r;
            }
            finally
            {
                this.currentDialogForm = null;
            }
        }
        #endregion

        [ComVisible(false)]
        [DCPublishAPI]
        public Bitmap CreateLongBmp(bool showMarginLine)
        {
            // Returns null when no document is loaded.
            XTextDocument doc = this.GetDocument();
            if (doc != null)
            {
                return doc.CreateLongBmp(showMarginLine);
            }
            return null;
        }
        

        #region 与UI设计器有关的函数--------
        /// <summary>
        /// 正在显示UI设计界面。
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        [DCPublishAPI]
        public bool ShowingUI
        {
            get
            {
                return this.GetInnerViewControl().IsShowingUI;
            }
            set
            {
                this.GetInnerViewControl().IsShowingUI = value;
            }
        }
        #endregion

        [EditorBrowsable(EditorBrowsableState.Never )]
        public virtual bool IsCustomMode()
        {
            return false ;
        }
    }
}
