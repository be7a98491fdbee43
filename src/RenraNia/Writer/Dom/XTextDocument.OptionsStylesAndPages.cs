using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Security;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Options, styles, page settings, undo, the editor host link and the document-wide data.
    /// </summary>
    public partial class XTextDocument
    {
        #region options

        private DocumentOptions _Options = null;

        /// <summary>
        /// 文档选项。The host's options when the document stands in an editor, else the
        /// document's own.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public DocumentOptions Options
        {
            get
            {
                if (this._Options == null)
                {
                    this._Options = new DocumentOptions();
                }
                return this._Options;
            }
            set
            {
                this._Options = value;
            }
        }
        internal void z0ddk(DocumentOptions options) { this.Options = options; }

        public void SetDocumentOptions(DocumentOptions options)
        {
            this.Options = options;
        }

        /// <summary>
        /// Uses a copy of the options, so later changes of the given object do not reach the
        /// document.
        /// </summary>
        public void ApplyDocumentOptions(DocumentOptions options)
        {
            this.Options = options == null ? null : options.Clone();
        }

        public void ApplyOptions(DocumentOptions options)
        {
            this.ApplyDocumentOptions(options);
        }

        public void SetViewOptions(DocumentViewOptions options)
        {
            this.Options.ViewOptions = options;
        }

        [XmlIgnore, Browsable(false)]
        public DocumentViewOptions ViewOptions { get { return this.Options.ViewOptions; } }
        [XmlIgnore, Browsable(false)]
        public DocumentSecurityOptions SecurityOptions { get { return this.Options.SecurityOptions; } }
        [XmlIgnore, Browsable(false)]
        public DocumentBehaviorOptions BehaviorOptions { get { return this.Options.BehaviorOptions; } }
        [XmlIgnore, Browsable(false)]
        public DocumentEditOptions EditOptions { get { return this.Options.EditOptions; } }
        public DocumentViewOptions GetDocumentViewOptions() { return this.ViewOptions; }
        public DocumentBehaviorOptions GetDocumentBehaviorOptions() { return this.BehaviorOptions; }
        public DocumentSecurityOptions GetSecurityOptions() { return this.SecurityOptions; }
        public DocumentOptions GetEditorOptions() { return this.Options; }

        /// <summary>
        /// A copy of the security options, for a renderer that changes them.
        /// </summary>
        public DocumentSecurityOptions CreateSecurityOptionsCopy()
        {
            return this.SecurityOptions.Clone();
        }

        #endregion

        #region styles

        private DocumentContentStyleContainer _ContentStyles = null;

        /// <summary>
        /// 文档样式表
        /// </summary>
        public DocumentContentStyleContainer ContentStyles
        {
            get
            {
                if (this._ContentStyles == null)
                {
                    this._ContentStyles = new DocumentContentStyleContainer();
                    this._ContentStyles.SetOwner(this);
                }
                return this._ContentStyles;
            }
            set
            {
                this._ContentStyles = value;
                if (value != null)
                {
                    value.SetOwner(this);
                }
            }
        }

        public DocumentContentStyleContainer GetContentStyles() { return this.ContentStyles; }

        /// <summary>
        /// 默认样式
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public DocumentContentStyle DefaultStyle
        {
            get { return (DocumentContentStyle)this.ContentStyles.Default; }
        }

        [XmlIgnore, Browsable(false)]
        public DocumentContentStyle DefaultContentStyle { get { return this.DefaultStyle; } }

        /// <summary>
        /// The style of the element at the caret, or the default style.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public DocumentContentStyle CurrentDefaultStyle
        {
            get
            {
                XTextElement element = this.CurrentElement;
                return element == null ? this.DefaultStyle : element.Style;
            }
        }

        /// <summary>
        /// Replaces the default style, recording the old one for undo when undo is being logged.
        /// </summary>
        public void EditorSetDefaultStyle(DocumentContentStyle style, bool logUndo)
        {
            DocumentContentStyle old = this.DefaultStyle;
            if (logUndo && this.CanLogUndo)
            {
                this.UndoList.AddProperty("DefaultStyle", old, style, this);
            }
            this.ContentStyles.Default = style;
            this.ContentStyles.ResetCache();
            this.Modified = true;
        }

        /// <summary>
        /// The tree over the document's elements that walkers use in place of the element lists
        /// when it is set.
        /// </summary>
        [NonSerialized]
        internal z0ZzZzfaj z0tbk = null;

        [NonSerialized]
        private CurrentContentStyleInfo _CurrentStyleInfo = null;

        /// <summary>
        /// 当前插入点处的样式信息, read from the insertion point when first asked after a reset.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public CurrentContentStyleInfo CurrentStyleInfo
        {
            get
            {
                if (this._CurrentStyleInfo == null)
                {
                    this._CurrentStyleInfo = new CurrentContentStyleInfo();
                    this._CurrentStyleInfo.GetCurrentElementState(this);
                }
                return this._CurrentStyleInfo;
            }
        }

        public void SetCurrentStyleInfo(CurrentContentStyleInfo info)
        {
            this._CurrentStyleInfo = info;
        }

        #endregion

        #region pages

        private XPageSettings _PageSettings = null;

        /// <summary>
        /// 页面设置
        /// </summary>
        public XPageSettings PageSettings
        {
            get
            {
                if (this._PageSettings == null)
                {
                    this._PageSettings = new XPageSettings();
                }
                return this._PageSettings;
            }
            set
            {
                this._PageSettings = value;
            }
        }

        public XPageSettings GetPageSettings() { return this.PageSettings; }

        /// <summary>
        /// The page settings in force: a section may give its own, else the document's.
        /// </summary>
        public XPageSettings GetRuntimePageSettings(XPageSettings settings)
        {
            return settings ?? this.PageSettings;
        }

        private GraphicsUnit _DocumentGraphicsUnit = GraphicsUnit.Document;

        /// <summary>
        /// 文档使用的度量单位
        /// </summary>
        [DefaultValue(GraphicsUnit.Document)]
        public GraphicsUnit DocumentGraphicsUnit
        {
            get { return this._DocumentGraphicsUnit; }
            set { this._DocumentGraphicsUnit = value; }
        }

        internal GraphicsUnit z0lwk() { return this._DocumentGraphicsUnit; }
        public GraphicsUnit GetGraphicsUnit() { return this._DocumentGraphicsUnit; }
        [XmlIgnore, Browsable(false)]
        public GraphicsUnit GraphicsUnit { get { return this._DocumentGraphicsUnit; } }

        /// <summary>
        /// 将文档单位的长度转换为像素
        /// </summary>
        public float ToPixel(float value)
        {
            return (float)GraphicsUnitConvert.Convert(value, this._DocumentGraphicsUnit, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 将像素长度转换为文档单位
        /// </summary>
        public float PixelToDocumentUnit(float value)
        {
            return (float)GraphicsUnitConvert.Convert(value, GraphicsUnit.Pixel, this._DocumentGraphicsUnit);
        }

        /// <summary>
        /// 将像素大小转换为文档单位（取整）
        /// </summary>
        public Size PixelToDocumentUnit(Size value)
        {
            return new Size((int)PixelToDocumentUnit(value.Width), (int)PixelToDocumentUnit(value.Height));
        }

        [NonSerialized]
        private readonly zzz.ContentProtectedInfoList _ContentProtectedInfos = new zzz.ContentProtectedInfoList();

        /// <summary>
        /// 删除内容时收集的受保护内容信息，检查完毕后交给文档控制器并清空
        /// </summary>
        internal new zzz.ContentProtectedInfoList z0idk()
        {
            return this._ContentProtectedInfos;
        }

        private PrintPageCollection _Pages = new PrintPageCollection();

        /// <summary>
        /// 文档分页信息
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public PrintPageCollection Pages
        {
            get { return this._Pages; }
            set { this._Pages = value ?? new PrintPageCollection(); }
        }

        public PrintPageCollection GetPages() { return this.Pages; }
        internal PrintPageCollection z0rrk_caldavel20250110151206() { return this.Pages; }
        internal PrintPageCollection z0rrk_jiejie20250110151206() { return this.Pages; }

        /// <summary>
        /// Pages of several documents printed as one; null for a document printed alone.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public PrintPageCollection GlobalPages { get; set; }

        /// <summary>
        /// True when the last page holds nothing but the end of the body.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool LastPageIsEmpty
        {
            get
            {
                if (this._Pages.Count < 2)
                {
                    return false;
                }
                XTextElement last = this.Body.LastContentElement;
                return last == null || last.OwnerPageIndex < this._Pages.Count - 1;
            }
        }

        private int _PagesLayoutVersion = -1;

        /// <summary>
        /// Lays the pages out again when the content changed since the last time.
        /// </summary>
        public void CheckPageRefreshed()
        {
            if (this._PagesLayoutVersion != this._ContentVersion || this._Pages.Count == 0)
            {
                this.RefreshPages();
            }
        }

        /// <summary>
        /// 重新分页
        /// </summary>
        public void RefreshPages()
        {
            if (this.EventBeforeRefreshPages != null)
            {
                this.EventBeforeRefreshPages(this, EventArgs.Empty);
            }
            this.ExecuteLayout();
            this.DividePages();
            // Each line of the body and of the content elements in it takes the page it lies on.
            this.Body.Render();
            foreach (XTextElement element in this.Body.GetElementsByType(typeof(XTextContentElement)))
            {
                ((XTextContentElement)element).Render();
            }
            this._PagesLayoutVersion = this._ContentVersion;
        }

        /// <summary>
        /// 重新排版：each content part measures its elements and lays out its lines again; the
        /// document then counts as laid out (States.Layouted).
        /// </summary>
        public void ExecuteLayout()
        {
            // In page view the document is as wide as the pages' client area (the painters take
            // the parts' width from it); in AutoLine view its width is given.
            if (this.PageViewMode != PageViewMode.AutoLine)
            {
                this.Width = this.PageSettings.ViewClientWidth;
            }
            using (DCGraphics g = this.CreateGraphics())
            {
                DocumentPaintEventArgs args = this.CreateRenderContext(g, DocumentRenderMode.Paint);
                foreach (XTextElement element in this.Elements)
                {
                    XTextDocumentContentElement part = element as XTextDocumentContentElement;
                    if (part != null)
                    {
                        part.RefreshContentLayout();
                        part.ExecuteContentLayout(args);
                        part.UpdateWholeContent(true);
                    }
                }
            }
            this._LayoutVersion++;
            this.z0qwk().Layouted = true;
        }

        /// <summary>
        /// Marks every part as needing a new layout; the next page refresh does it.
        /// </summary>
        public void InvalidateLayout()
        {
            foreach (XTextElement element in this.Elements)
            {
                XTextDocumentContentElement part = element as XTextDocumentContentElement;
                if (part != null)
                {
                    part.InvalidBlockLayout();
                }
            }
            this._PagesLayoutVersion = -1;
        }

        /// <summary>
        /// 刷新文档：fixes the DOM state, lays it out and pages it again.
        /// </summary>
        public void RefreshDocument()
        {
            this.FixDomState();
            this.UpdateContentVersion();
            this.RefreshPages();
            this.RefreshInnerView(false);
        }

        /// <summary>
        /// Refreshes the document for the editor view showing it: the DOM state is fixed, the
        /// layout is marked out of date when sizes are to be refreshed, the pages are laid out
        /// again when layout is to be executed (and the view places them), and the view repaints.
        /// </summary>
        /// <param name="refreshSize">Whether element sizes are worked out again.</param>
        /// <param name="executeLayout">Whether the document is laid out and paged again.</param>
        /// <param name="view">The editor view showing the document.</param>
        internal void z0ddk(bool refreshSize, bool executeLayout, z0ZzZzarj view)
        {
            this.FixDomState();
            this.UpdateContentVersion();
            if (refreshSize)
            {
                this.InvalidateLayout();
            }
            if (executeLayout)
            {
                this.RefreshPages();
                if (view != null)
                {
                    // The view places the new pages.
                    view.RefreshLayout(0);
                }
            }
            if (view != null)
            {
                view.Invalidate();
            }
        }

        /// <summary>
        /// Tells the editor showing the document to repaint.
        /// </summary>
        public void RefreshInnerView(bool fastMode)
        {
            this.RefreshPages();
            WriterControl control = this.WriterControl;
            if (control != null)
            {
                control.Invalidate();
            }
        }

        [NonSerialized]
        private bool _LayingOutForView = false;

        /// <summary>
        /// Repaints the editor showing the element; when the content changed since the pages
        /// were laid out, the document is laid out and paged again first and the view places
        /// the new pages.
        /// </summary>
        public void InvalidateElement(XTextElement element)
        {
            WriterControl control = this.WriterControl;
            if (control != null && element != null)
            {
                // Elements repainted while that layout runs do not start another one.
                if (this.z0qtk() && !this._LayingOutForView)
                {
                    this._LayingOutForView = true;
                    try
                    {
                        this.z0ddk(false, true, control.GetInnerViewControl());
                    }
                    finally
                    {
                        this._LayingOutForView = false;
                    }
                }
                control.Invalidate(true);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [NonSerialized]
        public WriterBeforeRefreshPagesEventHandler EventBeforeRefreshPages;

        #endregion

        #region undo

        [NonSerialized]
        private XTextDocumentUndoList _UndoList = null;
        private int _UndoLevel = 0;

        /// <summary>
        /// 撤销列表
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public XTextDocumentUndoList UndoList
        {
            get
            {
                if (this._UndoList == null)
                {
                    this._UndoList = new XTextDocumentUndoList(this);
                }
                return this._UndoList;
            }
        }

        public XTextDocumentUndoList GetUndoList() { return this.UndoList; }

        /// <summary>
        /// The undo list when undo is switched on in the behaviour options, else null.
        /// </summary>
        internal XTextDocumentUndoList z0kek()
        {
            if (!this.BehaviorOptions.EnableLogUndo || !this.EditOptions.EnableUndo)
            {
                return null;
            }
            return this.UndoList;
        }

        /// <summary>
        /// 开始记录撤销信息。Calls nest; only the outermost opens a transaction.
        /// </summary>
        public bool BeginLogUndo()
        {
            if (this.z0kek() == null)
            {
                return false;
            }
            this._UndoLevel++;
            if (this._UndoLevel == 1)
            {
                return this.UndoList.BeginTransaction();
            }
            return true;
        }

        /// <summary>
        /// 结束记录撤销信息
        /// </summary>
        public bool EndLogUndo()
        {
            if (this._UndoLevel <= 0)
            {
                return false;
            }
            this._UndoLevel--;
            if (this._UndoLevel == 0)
            {
                return this.UndoList.EndTransaction();
            }
            return true;
        }

        /// <summary>
        /// 是否能记录撤销信息：a transaction is open.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool CanLogUndo
        {
            get { return this._UndoLevel > 0 && this._UndoList != null && this._UndoList.IsInTransaction(); }
        }

        /// <summary>
        /// The undo list while a transaction is open, else null.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public XTextDocumentUndoList CurrentUndoGroup
        {
            get { return this.CanLogUndo ? this._UndoList : null; }
        }

        private int _UpdateLevel = 0;

        /// <summary>Begins a change made of several steps.</summary>
        internal void z0vrk() { this._UpdateLevel++; }

        /// <summary>Ends a change begun by z0vrk; the last end counts the content as changed.</summary>
        internal void z0wqk()
        {
            if (this._UpdateLevel > 0)
            {
                this._UpdateLevel--;
            }
            if (this._UpdateLevel == 0)
            {
                this.UpdateContentVersion();
            }
        }

        public void BeginContentChange() { this.z0vrk(); }
        public void EndContentChange() { this.z0wqk(); }

        [XmlIgnore, Browsable(false)]
        public bool UIIsUpdating { get { return this._UpdateLevel > 0; } }

        [XmlIgnore, Browsable(false)]
        public bool FastTextChangeMode { get; set; }

        #endregion

        #region host

        [NonSerialized]
        private WriterControl _WriterControl = null;

        /// <summary>
        /// 文档所在的编辑器控件
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public new WriterControl WriterControl
        {
            get { return this._WriterControl; }
        }

        internal void z0ddk(WriterControl control) { this._WriterControl = control; }
        internal WriterControl z0srk_jiejie20250110151206() { return this._WriterControl; }
        internal WriterControl z0srk_caldavel20250110151206() { return this._WriterControl; }

        [XmlIgnore, Browsable(false)]
        public WriterControl EditorControl
        {
            get { return this._WriterControl; }
            set { this._WriterControl = value; }
        }

        public WriterControl GetEditControl() { return this._WriterControl; }

        [XmlIgnore, Browsable(false)]
        public WriterControl OwnerControl2 { get { return this._WriterControl; } }

        [NonSerialized]
        private IDocumentControler _DocumentControler = null;

        /// <summary>
        /// 文档内容控制器。Made by the extension service on first use.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public IDocumentControler DocumentControler
        {
            get
            {
                if (this._DocumentControler == null)
                {
                    this._DocumentControler = z0ZzZzzdj.z0kdk().z0cc();
                    if (this._DocumentControler != null)
                    {
                        this._DocumentControler.Document = this;
                    }
                }
                return this._DocumentControler;
            }
            set
            {
                this._DocumentControler = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public object ServerObject { get; set; }

        [XmlIgnore, Browsable(false)]
        public bool EnableEvent { get; set; }

        [XmlIgnore, Browsable(false)]
        public Dictionary<XTextElement, PointF[]> LinkElementPoints { get; set; }

        [XmlIgnore, Browsable(false)]
        public Dictionary<string, XTextElement> ElementsForPageIndex { get; set; }

        /// <summary>
        /// 文档内容已改变
        /// </summary>
        public void OnDocumentContentChanged()
        {
            this.Modified = true;
            this.UpdateContentVersion();
            if (this.DocumentContentChanged != null)
            {
                this.DocumentContentChanged(this, EventArgs.Empty);
            }
        }

        [field: NonSerialized]
        public event EventHandler DocumentContentChanged;

        public void RaiseDocumentModified()
        {
            this.OnDocumentContentChanged();
        }

        public void OnSelectionChanged()
        {
            // A new selection ends the search session that started at the old one.
            this._SearchStartIndex = -1;
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, EventArgs.Empty);
            }
        }

        [field: NonSerialized]
        public event EventHandler SelectionChanged;

        #endregion

        #region document data

        private DocumentInfo _Info = null;

        /// <summary>
        /// 文档信息
        /// </summary>
        public DocumentInfo Info
        {
            get
            {
                if (this._Info == null)
                {
                    this._Info = new DocumentInfo();
                }
                return this._Info;
            }
            set
            {
                this._Info = value;
            }
        }
        internal void z0ddk(DocumentInfo info) { this._Info = info; }
        public DocumentInfo GetDocumentInfo() { return this.Info; }
        [XmlIgnore, Browsable(false)]
        public DocumentInfo DocumentInfo { get { return this.Info; } set { this.Info = value; } }

        private DocumentCommentList _Comments = null;

        /// <summary>
        /// 批注列表
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public DocumentCommentList Comments
        {
            get
            {
                if (this._Comments == null)
                {
                    this._Comments = new DocumentCommentList();
                }
                return this._Comments;
            }
        }

        /// <summary>
        /// 当前批注: the comment the user selected (DocumentComment.Select makes it current).
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public DocumentComment CurrentComment { get; set; }
        internal DocumentCommentList z0isk() { return this._Comments; }
        internal void z0ddk(DocumentCommentList comments) { this._Comments = comments; }
        [XmlIgnore, Browsable(false)]
        public DocumentCommentList DocumentComments { get { return this.Comments; } }

        private UserHistoryInfoList _UserHistories = null;

        /// <summary>
        /// 用户操作历史
        /// </summary>
        public UserHistoryInfoList UserHistories
        {
            get { return this._UserHistories; }
            set { this._UserHistories = value; }
        }

        internal UserHistoryInfoList z0nek() { return this._UserHistories; }

        private DocumentParameterCollection _Parameters = null;

        /// <summary>
        /// 文档参数
        /// </summary>
        public DocumentParameterCollection Parameters
        {
            get { return this._Parameters; }
            set { this._Parameters = value; }
        }

        internal DocumentParameterCollection z0ddk() { return this._Parameters; }

        [XmlIgnore, Browsable(false)]
        public DocumentParameterCollection DocumentParameters
        {
            get
            {
                if (this._Parameters == null)
                {
                    this._Parameters = new DocumentParameterCollection();
                }
                return this._Parameters;
            }
        }

        public DocumentParameterCollection GetParameters() { return this.DocumentParameters; }
        public DocumentParameterCollection GetDocumentParameters() { return this.DocumentParameters; }

        /// <summary>
        /// 获得文档参数的值，参数不存在时返回空引用。
        /// </summary>
        public object GetParameterValue(string name)
        {
            if (this._Parameters == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            return this._Parameters.GetValue(name);
        }

        /// <summary>
        /// 设置文档参数的值；参数不存在时新建。
        /// </summary>
        public bool SetDocumentParameterValue(string name, object value)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            this.DocumentParameters.SetValue(name, value);
            return true;
        }

        /// <summary>
        /// Sets a parameter to an XML value.
        /// </summary>
        public bool SetDocumentParameterValueXml(string name, string xml)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            this.DocumentParameters.SetValueXml(name, xml);
            return true;
        }

        [DefaultValue(null)]
        public List<string> DisabledParameterNames { get; set; }

        public bool GetParameterEnabled(string name)
        {
            return this.DisabledParameterNames == null || !this.DisabledParameterNames.Contains(name);
        }

        public void SetParameterEnabled(string name, bool enabled)
        {
            if (enabled)
            {
                if (this.DisabledParameterNames != null)
                {
                    this.DisabledParameterNames.Remove(name);
                }
            }
            else
            {
                if (this.DisabledParameterNames == null)
                {
                    this.DisabledParameterNames = new List<string>();
                }
                if (!this.DisabledParameterNames.Contains(name))
                {
                    this.DisabledParameterNames.Add(name);
                }
            }
        }

        private RepeatedImageValueList _RepeatedImages = null;

        public RepeatedImageValueList RepeatedImages
        {
            get { return this._RepeatedImages; }
            set { this._RepeatedImages = value; }
        }

        internal RepeatedImageValueList z0gek() { return this._RepeatedImages; }

        [DefaultValue(null)]
        public List<string> GlobalJavaScriptReferences { get; set; }

        private List<byte[]> _BinaryItems = null;
        internal List<byte[]> z0rdk() { return this._BinaryItems; }
        internal void z0jdk(List<byte[]> items) { this._BinaryItems = items; }

        [DefaultValue(null)] public PageContentVersionInfoList PageContentVersions { get; set; }
        [DefaultValue(null)] public string GlobalJavaScript { get; set; }
        [DefaultValue(null)] public string SpecialTag { get; set; }
        [DefaultValue(null)] public string WebClientHtmlText { get; set; }
        [DefaultValue(null)] public string ScriptText { get; set; }
        [DefaultValue(null)] public string JavaScriptTextForWebClient { get; set; }
        [DefaultValue(null)] public string LocalExcludeKeywords { get; set; }
        [DefaultValue(null)] public string DataEncryptProviderName { get; set; }
        [DefaultValue(null)] public LocalConfig LocalConfig { get; set; }
        [DefaultValue(null)] public MotherTemplateInfo MotherTemplate { get; set; }
        [DefaultValue(false)] public bool DetectRepeatImageForSave { get; set; }
        [DefaultValue(0f)] public float BodyGridLineOffset { get; set; }
        /// <summary>
        /// 文档的度量模式: how the document's text is measured, saved with the document (the
        /// renderer and the document readers and writers use RenraNia.Writer.MeasureMode).
        /// </summary>
        public MeasureMode MeasureMode { get; set; }

        #endregion
    }
}
