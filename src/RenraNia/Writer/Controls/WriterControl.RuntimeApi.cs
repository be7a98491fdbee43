namespace RenraNia.Writer.Controls
{
    using RenraNia.Common;
    using RenraNia.Printing;
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Dom.Undo;
    using RenraNia.Writer.RTF;
    using RenraNia.Writer.Security;
    using RenraNia.Writer.Serialization;
    using RenraNia.Writer.Verifier;
    using RenraNia.Writer.WordProcessor;
    using RenraNia.Writer.WordProcessor.Expression;
    using RenraNia.XSchema;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Schema;

    public partial class WriterControl : UserControl
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ListItemCollection GetCachedListItems(XTextInputFieldElement inputFieldElement, string name)
        {
            // Returns null for a null field. It also returns null for a field with dynamic list
            // items, so those never get items from the shared buffer by name.
            if (inputFieldElement == null)
            {
                return null;
            }
            if ((inputFieldElement.FieldSettings != null) && inputFieldElement.FieldSettings.DynamicListItems)
            {
                return null;
            }
            return ListItemsBuffer.GetItems(name);
        }

        [ComVisible(true)]
        public bool SignBySignImage(DCSignInputInfo input)
        {
            return zzz.z0ZzZzzdj.z0kdk().z0ldk(this, input);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireNestedObjectDocumentFormEvent(string inputXml, DialogResult dialogResult = DialogResult.OK)
        {
            // There is no dialog object in this case; the fixed form dialog name identifies the
            // event instead.
            WriterAfterShowDialogEventArgs e = new WriterAfterShowDialogEventArgs(this, this.HostDocument, null, null, WriterAfterShowDialogEventArgs.FormDialogName, inputXml, dialogResult);
            this.z0zuk?.Invoke(this, e);
        }

        [ComVisible(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DCPublishAPI, Browsable(false)]
        public string ExcludeKeywords
        {
            // Gives null and ignores assignment while no host is attached.
            get => 
                ((this.host != null) ? this.host.ExcludeKeywords : null);
            set
            {
                if (this.host != null)
                {
                    this.host.ExcludeKeywords = value;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Obsolete("请使用SynchroServerTime()")]
        public IDateTimeService DateTimeService
        {
            get
            {
                // Gives null when there is no app host or service container. Setting under the
                // same conditions does nothing.
                if ((this.AppHost != null) && (this.AppHost.Services != null))
                {
                    return (IDateTimeService) this.AppHost.Services.GetService(typeof(IDateTimeService));
                }
                return null;
            }
            set
            {
                if ((this.AppHost != null) && (this.AppHost.Services != null))
                {
                    this.AppHost.Services.AddService(typeof(IDateTimeService), value);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void FireElementMessage(WriterSectionElementEventArgs e)
        {
            this.EventInvoke.OnElementMessage(e);
        }

        internal void WriterControlEvent_ElementMessage(WriterSectionElementEventArgs eventmessage)
        {
            this.FireElementMessage(eventmessage);
        }

        [ComVisible(false), DCPublishAPI]
        public ToolStripMenuItem AddContextCustomMenuItem(Type elementType, string text, EventHandler clickHandler)
        {
            return this.host.AddContextMenuItem(elementType, null, null, text, null, clickHandler);
        }

        [DCPublishAPI]
        public void UpdateUserInfoSaveTimeExt(bool addNewHistoryInfo)
        {
            this.host.UpdateUserInfoSaveTimeExt(addNewHistoryInfo);
        }

        [DCPublishAPI]
        public int GetSurplusLinesOfSpeifyPage(int pageIndex, float specifyLineHeight)
        {
            // Gives 0 when there is no view.
            if (this.viewPane == null)
            {
                return 0;
            }
            return this.viewPane.GetSurplusLinesOfSpeifyPage(pageIndex, specifyLineHeight);
        }

        [DefaultValue(true), DCPublishAPI]
        public bool RaiseDocumentFoucsEventWhenControlFocusEvent
        {
            get
            {
                // Reads false and ignores assignment while there is no view.
                if (this.viewPane == null)
                {
                    return false;
                }
                return this.viewPane.AppForwardWindowsEventStatus;
            }
            set
            {
                if (this.viewPane != null)
                {
                    this.viewPane.AppForwardWindowsEventStatus = value;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Cursor DefaultSizeSplitterCursor
        {
            get
            {
                // Created on first read, as the vertical resize cursor, and shared by all
                // instances.
                if (m_DefaultSizeSplitterCursor == null)
                {
                    m_DefaultSizeSplitterCursor = Cursors.SizeNS;
                }
                return m_DefaultSizeSplitterCursor;
            }
        }

        public bool InDesignMode()
        {
            if (this.host == null)
            {
                return false;
            }
            return this.host.InDesignMode();
        }

        [Browsable(false)]
        public float ContentViewHeight
        {
            get
            {
                // Gives 0 when there is no view.
                if (this.viewPane == null)
                {
                    return 0f;
                }
                return this.viewPane.PageContainerHeight;
            }
        }

        [DCPublishAPI, ComVisible(true)]
        public void SavePageImageFile(int pageIndex, string fileName)
        {
            this.HostDocument?.SavePageImageFile(pageIndex, fileName);
        }

        [DCPublishAPI, Browsable(false)]
        public string SelectedText
        {
            get
            {
                string text = null;
                if (this.viewPane != null)
                {
                    // The text of the selected characters, a paragraph flag as a line break. The
                    // result is null when there is no view or nothing is selected.
                    XTextSelection selection = this.viewPane.ContentDocument?.Selection;
                    if (selection != null && selection.Length != 0)
                    {
                        StringBuilder builder = new StringBuilder();
                        foreach (XTextElement element in selection.ContentElements)
                        {
                            builder.Append(element is XTextParagraphFlagElement ? Environment.NewLine : element.Text);
                        }
                        text = builder.ToString();
                    }
                }
                return text;
            }
        }

        public Graphics CreateDCViewGraphics()
        {
            zzz.z0ZzZzarj viewPane = this.viewPane;
            if (viewPane != null)
            {
                return viewPane.CreateDCViewGraphics();
            }
            return null;
        }

        /// <summary>
        /// The mark is true only while the base click handlers run, so code they reach can tell the
        /// event came through this path. The finally block clears it even if a handler throws.
        /// </summary>
        internal void WhenMouseClickInvoke(MouseEventArgs e)
        {
            try
            {
                this.m_FireMouseEventMark = true;
                base.OnMouseClick(e);
            }
            finally
            {
                this.m_FireMouseEventMark = false;
            }
        }

        [DefaultValue(FunctionControlVisibility.Auto), DCPublishAPI, Category("Appearance")]
        public FunctionControlVisibility CommentVisibility
        {
            get => 
                this.host.TrackCommentsVisibility;
            set
            {
                this.host.TrackCommentsVisibility = value;
            }
        }

        internal virtual void FireElementMouseEvent(ElementMouseEventArgs e)
        {
            this.OnElementMouseEvent(e);
        }

        [DCPublishAPI]
        public bool SaveDocumentToFileFast(string url, string format)
        {
            // The document is marked as saved only when the save reports success.
            bool flag = this.host.SaveDocumentToFile(url, format);
            if (flag)
            {
                this.OnDocumentSaved();
            }
            return flag;
        }

        internal IWriterEvent EventInvoke
        {
            get
            {
                return this.host.EventInvoke;
            }
        }

        [ComVisible(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public string PageBackColorString
        {
            get => 
                ColorTranslator.ToHtml(this.PageBackColor);
            set
            {
                // The getter yields an HTML colour string. A known colour gives its name, e.g.
                // "Red", and any other colour gives hex, e.g. FromArgb(255, 0, 0) gives "#FF0000".
                this.PageBackColor = zzz.z0ZzZzxbj.z0zfk(value, SystemColors.Window);
            }
        }

        [DCPublishAPI, ComVisible(true)]
        public bool LockContentByElementID(string elementID, string userID, string authoriseUserIDList, bool logUndo)
        {
            return this.LockContentByElement(this.HostDocument.GetElementById(elementID) as XTextContainerElement, userID, authoriseUserIDList, logUndo);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void FireBeforeUIKeyboardInputString(WriterBeforeUIKeyboardInputStringEventArgs e)
        {
            this.EventBeforeUIKeyboardInputString?.Invoke(this, e);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void FireAfterExecuteEventExpression(WriterAfterExecuteEventExpressionEventArgs e)
        {
            this.z0drk?.Invoke(this, e);
        }

        [ComVisible(true)]
        public bool ResignCurrentElementSpecifyMode(DCCASignMode mode)
        {
            XTextElement currentElement = this.CurrentElement;
            // Gives false when nothing is current, without touching the signature handler.
            return ((currentElement != null) && zzz.z0ZzZzzdj.z0kdk().z0yc(currentElement, mode));
        }

        [Description("增强型鼠标按键双击事件"), DCPublishAPI]
        public event WriterMouseEventHandler EventMouseDblClickExt;

        [DCPublishAPI, ComVisible(true)]
        public RenraNia.Writer.Dom.ValueValidateResultList DocumentValueValidate()
        {
            // Gives null, not an empty list, when there is no view.
            if (this.viewPane == null)
            {
                return null;
            }
            return this.viewPane.ContentDocument.ValueValidate();
        }

#if DUPLICATE_MEMBER // a second version of this member; the one built stands in WriterControl.Fields.cs (InitializeComponent building the inner view z0pek)
        /// <summary>
        /// Designer layout. The view and both rulers sit in the top panel of a horizontal split,
        /// and both rulers share the colour (155, 187, 227). The horizontal ruler is at (39, 4),
        /// and the vertical one is at (15, 28), just left of the view at (39, 28). The control and
        /// the split are 0x26f x 0x1b9, that is 623 x 441 pixels. Layout is suspended around the
        /// setup so the sizes are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.viewPane = new ViewerControl(this);
            this.pnlLeftSide = new RulerControl();
            this.panel3 = new RulerControl();
            this.split = new SplitContainer();
            this.split.Panel1.SuspendLayout();
            this.split.SuspendLayout();
            base.SuspendLayout();
            this.split.Dock = DockStyle.Fill;
            this.split.Location = new Point(0, 0);
            this.split.Orientation = Orientation.Horizontal;
            this.split.Panel1.Controls.Add(this.viewPane);
            this.viewPane.AutoScroll = true;
            this.viewPane.Location = new Point(0x27, 0x1c);
            this.viewPane.Size = new Size(0x13f, 170);
            this.viewPane.TabIndex = 0;
            this.panel3.BackColor = Color.FromArgb(0x9b, 0xbb, 0xe3);
            this.panel3.Location = new Point(0x27, 4);
            this.panel3.Size = new Size(0x153, 0x18);
            this.panel3.TabIndex = 1;
            this.pnlLeftSide.BackColor = Color.FromArgb(0x9b, 0xbb, 0xe3);
            this.pnlLeftSide.Direction = RulerDirection.Vertical;
            this.pnlLeftSide.Location = new Point(15, 0x1c);
            this.pnlLeftSide.Size = new Size(0x18, 170);
            this.pnlLeftSide.TabIndex = 2;
            base.Size = new Size(0x26f, 0x1b9);
            this.split.SplitterDistance = 280;
            this.split.TabIndex = 3;
            this.split.Panel1.Controls.Add(this.panel3);
            this.split.Panel1.Controls.Add(this.pnlLeftSide);
            this.split.Panel1.Resize += new EventHandler(this.split_Panel1_Resize);
            this.split.Size = new Size(0x26f, 0x1b9);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.split);
            this.split.Panel1.ResumeLayout(false);
            this.split.ResumeLayout(false);
            base.ResumeLayout(false);
        }
#endif

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Obsolete("请使用DocumentOptions.BehaviorOptions.EnableEditElementValue"), Browsable(false)]
        public bool EnableEditElementValue
        {
            get => 
                this.Options.BehaviorOptions.EnableEditElementValue;
            set
            {
                this.Options.BehaviorOptions.EnableEditElementValue = value;
            }
        }

        [DCPublishAPI]
        public void ClearContent()
        {
            // Starts a new document, then lets the view reset its mouse and keyboard state for the
            // new content.
            this.HostDocument?.Clear();
            this.RefreshDocument();
            if (this.viewPane != null)
            {
                this.viewPane.HandleMouseKeyStatus();
            }
        }

        [DCPublishAPI]
        public virtual bool UIStartEditContent()
        {
            // Needs a host and a created window handle. Active-content handling runs only when the
            // host actually starts editing.
            if ((this.host == null) || !this.IsHandleCreated)
            {
                return false;
            }
            if (this.host.z0zfk((XTextElement)null))
            {
                this.UpdateDocumentState();
                return true;
            }
            return false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void __ApplyTheme(Form frm, Control c)
        {
            zzz.z0ZzZzarj.z0zfk(0x40, frm, c);
        }

        [Description("查询下拉列表项目事件"), DCPublishAPI]
        public event QueryListItemsEventHandler QueryListItems;

        [Browsable(false), DCPublishAPI, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IContextMenuStripManager ContextMenuManager
        {
            get => 
                this.host.ContextMenuManager;
            set
            {
                this.host.ContextMenuManager = value;
            }
        }

        [DCPublishAPI, ComVisible(true)]
        public string SaveLongImageToBase64StringInPrintMode(string format)
        {
            return this.HostDocument?.SaveLongImageToBase64StringInPrintMode(format);
        }

        [DefaultValue(20), Category("Appearance"), DCPublishAPI]
        public int PageSpacing
        {
            get => 
                this.viewPane.PageVSpacing;
            set
            {
                this.viewPane.PageVSpacing = value;
            }
        }

        [ComVisible(true), DCPublishAPI]
        public bool AutoSaveExists(string fileID, bool confirm)
        {
            // Gives false when no auto-save manager is set.
            return ((this.GetAutoSaveManager() != null) && this.GetAutoSaveManager().Exists(fileID, confirm));
        }

        [DCPublishAPI, ComVisible(true)]
        public void AddContextMenuSeparatorByTypeName(string elementTypeName)
        {
            this.host.AddContextMenuSeparatorByTypeName(elementTypeName);
        }

        [DCPublishAPI, ComVisible(true)]
        public virtual string GetElementInnerXmlByID(string id)
        {
            return this.HostDocument?.GetElementInnerXmlByID(id);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DCPublishAPI]
        public byte[] GetXMLTextForSaveBinary()
        {
            // Returns null, not an empty array, when the XML text is null or empty; otherwise
            // returns its UTF-8 bytes. With CatchExceptions set, a failure to build the text is
            // shown and also gives null.
            if (this.CatchExceptions)
            {
                try
                {
                    string xMLTextForSave = this.XMLTextForSave;
                    if (((xMLTextForSave != null) ? (xMLTextForSave.Length > 0) : false))
                    {
                        return Encoding.UTF8.GetBytes(xMLTextForSave);
                    }
                    return null;
                }
                catch (Exception exception)
                {
                    this.ShowException(WriterStrings.GenerateXMLTextFailure, exception);
                    return null;
                }
            }
            string xmlText = this.XMLTextForSave;
            if ((xmlText != null) && (xmlText.Length > 0))
            {
                return Encoding.UTF8.GetBytes(xmlText);
            }
            return null;
        }

        [ComVisible(false)]
        public string GetFormatFormFileExtentsion(string fileName)
        {
            // The name is lower-cased and trimmed before the suffix tests, so "A.RTF " matches the
            // RTF extension. Suffixes are tested in this order, and the first match wins. An
            // unknown extension or a null/empty name gives null.
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }
            string str = fileName.ToLower().Trim();
            if (str.EndsWith(RenraNia.Writer.DefaultValues.DOMDocumentExtension))
            {
                return WriterStrings.FileFormatXML;
            }
            if (str.EndsWith(RenraNia.Writer.DefaultValues.RTFDocumentExtension))
            {
                return WriterStrings.FileFormatRTF;
            }
            bool flag = str.EndsWith(RenraNia.Writer.DefaultValues.OldDOMDocumentExtension) || str.EndsWith(RenraNia.Writer.DefaultValues.FullDOMDocumentExtension);
            if (flag)
            {
                return WriterStrings.FileFormatXML;
            }
            if (str.EndsWith(DCDocType.DCD_EXTENSION))
            {
                return WriterStrings.FileFormatTemplate;
            }
            return null;
        }

        [DCPublishAPI, ComVisible(true)]
        public ListItemCollection GetBufferedListItems(string name)
        {
            // Gives null when the view or its buffer is missing. Unlike GetCachedListItems, this
            // does not check for dynamic list items.
            return this.viewPane?.ListItemsBuffer?.GetItems(name);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireAutoCompleteListAccept()
        {
            this.host.OnListAutoCompleteAccept();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string XTextDocumentEditorVersion
        {
            get
            {
                return m_XTextDocumentEditorVersion;
            }
        }

        internal RenraNia.Drawing.Device GetDevice()
        {
            return this.host?.Device;
        }

        /// <summary>
        /// Same mark rule as the click path, for drag-drop.
        /// </summary>
        internal void WhenMouseDragDropInvoke(DragEventArgs e)
        {
            try
            {
                this.m_FireMouseEventMark = true;
                base.OnDragDrop(e);
            }
            finally
            {
                this.m_FireMouseEventMark = false;
            }
        }

        [ComVisible(true), DCPublishAPI]
        public void SetCustomAttribute(string name, string Value)
        {
            // A null or empty name is ignored, and setting an existing name replaces its value.
            if ((name != null) && (name.Length != 0))
            {
                this.m_Attributes[name] = Value;
            }
        }

        [Browsable(false), DCPublishAPI]
        public int PageCount =>
            this.viewPane.PageCount;

        [DefaultValue(false), DCPublishAPI]
        public bool CommentEditableWhenReadonly
        {
            get => 
                this.host.AllowModifyCommentContentInReadonlyMode;
            set
            {
                this.host.AllowModifyCommentContentInReadonlyMode = value;
            }
        }

        /// <summary>
        /// Same mark rule as the click path, for the mouse wheel.
        /// </summary>
        internal void WhenMouseWheelInvoke(MouseEventArgs e)
        {
            try
            {
                this.m_FireMouseEventMark = true;
                base.OnMouseWheel(e);
            }
            finally
            {
                this.m_FireMouseEventMark = false;
            }
        }

        /// <summary>
        /// Reads as read-only whenever the view buffer is off, which includes the span of a guarded
        /// LoadDocumentFromFile call.
        /// </summary>
        internal bool ReadonlyControl()
        {
            return !this.ViewBufferEnabled;
        }

        [DCPublishAPI]
        public XTextElement GetNextElement(XTextElement startElement, Type nextElementType, bool includeHiddenElement)
        {
            return this.HostDocument?.GetNextElement(startElement, nextElementType, includeHiddenElement);
        }

        /// <summary>
        /// Same preconditions and success rule as UIStartEditContent, for one given element.
        /// </summary>
        [DCPublishAPI]
        public virtual bool UIStartEditContentSpecifyElement(XTextElement sourceElement)
        {
            if ((this.host == null) || !this.IsHandleCreated)
            {
                return false;
            }
            if (this.host.z0zfk(sourceElement))
            {
                this.UpdateDocumentState();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Pending undo logging is cancelled before the undo list is emptied. The search highlight
        /// marks are dropped along with it.
        /// </summary>
        [ComVisible(true), DCPublishAPI]
        public void ClearUndo()
        {
            if (this.HostDocument != null)
            {
                this.HostDocument.CancelLogUndo();
                this.HostDocument.UndoList.Clear();
                if (this.viewPane != null)
                {
                    this.viewPane.RemoveMark(ViewMarkType.SelectedTextSearch);
                    this.viewPane.RemoveMark(ViewMarkType.BufferedAllSearchResults);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void FireAfterShowDialog(System.Windows.Forms.CommonDialog dialog, DialogResult dialogResult, string inputXml = null)
        {
            // The dialog is dereferenced for its type name, so a null dialog throws here.
            WriterAfterShowDialogEventArgs e = new WriterAfterShowDialogEventArgs(this, this.HostDocument, null, dialog, dialog.GetType().Name, inputXml, dialogResult);
            this.z0zuk?.Invoke(this, e);
        }

        [DCPublishAPI]
        public bool LoadDocumentFromFile(string url, string format)
        {
            // With CatchExceptions set, the view buffer is switched off for the whole load and the
            // earlier value is restored in finally, even when loading throws. Errors are shown to
            // the user and turn into false. Without CatchExceptions, exceptions reach the caller
            // and the buffer is left alone.
            if (this.CatchExceptions)
            {
                bool viewBufferEnabled = this.ViewBufferEnabled;
                this.ViewBufferEnabled = false;
                try
                {
                    return this.host.LoadDocumentFromFile(url, format);
                }
                catch (Exception exception)
                {
                    this.ShowException(WriterStrings.ReadFileFailure, exception);
                    return false;
                }
                finally
                {
                    this.ViewBufferEnabled = viewBufferEnabled;
                }
            }
            return this.host.LoadDocumentFromFile(url, format);
        }

        [Description("文档选择状态正在发生改变事件"), DCPublishAPI]
        public event RenraNia.Writer.Dom.SelectionChangingEventHandler SelectionChanging;

        /// <summary>
        /// The script runner of the event expressions (eventExpText), built by CreateExpressRunner.
        /// </summary>
        private RenraNia.Writer.Script.IDocumentScriptEngine expRunner;

        /// <summary>
        /// Builds the script runner lazily and reports whether scripted event handlers can run.
        /// With no view, no window handle, or a disposed control, any existing runner is disposed
        /// and cleared, so a later call on a live control starts over. Script text is applied only
        /// when the runner is first created; after that the same runner is reused as is.
        /// </summary>
        private bool CreateExpressRunner()
        {
            if ((this.viewPane == null) || !this.IsHandleCreated || base.IsDisposed)
            {
                if (this.expRunner != null)
                {
                    this.expRunner.Dispose();
                    this.expRunner = null;
                }
                return false;
            }
            if (string.IsNullOrEmpty(this.eventExpText))
            {
                return false;
            }
            if (this.expRunner == null)
            {
                this.expRunner = this.HostDocument.CreateExpressionRunner();
                this.expRunner.SetJavaScriptText(this.eventExpText);
            }
            return true;
        }

        internal virtual void FireCommandEvent(WriterCommandEventArgs e)
        {
            this.EventInvoke.OnCommandMessage(e);
        }
    }
}
