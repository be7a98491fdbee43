namespace RenraNia.Writer.Controls
{
    using RenraNia.Common;
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// 编辑器控件的字段和构造函数
    /// </summary>
    public partial class WriterControl : UserControl
    {
        /// <summary>
        /// 建立控件：InitializeComponent 建立内部编辑视图
        /// </summary>
        public WriterControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 建立内部编辑视图，占满整个控件
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.RecreateInnerControls();
            this.Size = new System.Drawing.Size(623, 441);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 重新建立内部编辑视图，旧的视图被销毁
        /// </summary>
        internal void RecreateInnerControls()
        {
            if (this.z0pek != null)
            {
                this.Controls.Remove(this.z0pek);
                this.z0pek.Dispose();
                this.z0pek = null;
                this.z0jyk = null;
            }
            if (this.z0qok != null)
            {
                this.z0qok.DisConnectEditor();
                this.z0tmk.DisConnectEditor();
            }
            this.z0pek = new zzz.z0ZzZzarj(this);
            this.z0pek.TabIndex = 0;
            this.Controls.Add(this.z0pek);
            if (this._CreateRulerControls)
            {
                if (this.z0qok == null)
                {
                    // 水平标尺在视图上方，垂直标尺在视图左侧；ProcessLayoutEvent 排列它们
                    this.z0qok = new RulerControl();
                    this.z0tmk = new RulerControl();
                    this.z0tmk.Direction = RulerDirection.Vertical;
                    this.Controls.Add(this.z0qok);
                    this.Controls.Add(this.z0tmk);
                    this.Layout += new LayoutEventHandler(this.ProcessLayoutEvent);
                }
                this.z0qok.ConnectEditor(this);
                this.z0tmk.ConnectEditor(this);
            }
            else
            {
                this.z0pek.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// 重新排列视图和它周围的控件
        /// </summary>
        internal void UpdateControlsLayout()
        {
            this.ProcessLayoutEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// 重新排列视图和它周围的控件
        /// </summary>
        internal void RefreshLayout()
        {
            this.ProcessLayoutEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// 是否可以排列控件：重建内部控件期间不排列
        /// </summary>
        internal bool IsLayoutEnabled()
        {
            return !this.rebuildingControls && !this.z0csk();
        }

        /// <summary>
        /// 关闭登记过类型的弹出窗体(见 RegistryPopupWindowType)
        /// </summary>
        internal void ClosePopupWindows()
        {
            if (this._PopupWindowClassNames == null || this._PopupWindowClassNames.Count == 0)
            {
                return;
            }
            System.Collections.Generic.List<Form> forms = new System.Collections.Generic.List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                if (this._PopupWindowClassNames.Contains(form.GetType().FullName))
                {
                    forms.Add(form);
                }
            }
            foreach (Form form in forms)
            {
                form.Close();
            }
        }

        /// <summary>内部编辑视图</summary>
        private zzz.z0ZzZzarj z0pek = null;

        /// <summary>最后获得输入焦点的编辑器控件(内部视图获得焦点时设置，失去焦点时清除)</summary>
        internal static WriterControl z0pyk = null;

        /// <summary>控件自身的鼠标事件正由内部视图引发(WhenMouseClickInvoke 等)</summary>
        private bool m_FireMouseEventMark = false;

        /// <summary>分隔条的缺省光标</summary>
        private static Cursor m_DefaultSizeSplitterCursor = null;

        /// <summary>编辑器版本文本</summary>
        private static string m_XTextDocumentEditorVersion = null;

        /// <summary>自定义属性(SetCustomAttribute)</summary>
        private System.Collections.Generic.Dictionary<string, string> m_Attributes = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>文档事件脚本文本</summary>
        private string eventExpText = null;

        /// <summary>是否捕获加载、保存时的异常并提示用户</summary>
        [DefaultValue(true)]
        public bool CatchExceptions { get; set; } = true;

        /// <summary>是否使用视图缓冲</summary>
        [DefaultValue(true)]
        public bool ViewBufferEnabled { get; set; } = true;

        /// <summary>接收焦点的面板</summary>
        private Panel focusPanel = null;

        /// <summary>EventCollectProtectedElements 事件的处理器列表</summary>
        private CollectProtectedElementsEventHandler z0ryk = null;
        /// <summary>VOIDCOMCustomCommand 事件的处理器列表</summary>
        private ComVoidHandler voidComCustomCommandHandler = null;
        /// <summary>VOIDCOMDocumentContentChanged 事件的处理器列表</summary>
        private ComVoidHandler z0aik = null;
        /// <summary>EventContentChanging 事件的处理器列表</summary>
        private ContentChangingEventHandler z0wyk = null;
        /// <summary>EventCreateElementsByKBEntry 事件的处理器列表</summary>
        private CreateElementsByKBEntryEventHandler z0crk = null;
        /// <summary>ComCustomCommand 事件的处理器列表</summary>
        private CustomCommandEventHandler z0oik = null;
        /// <summary>EventElementLostFocus 事件的处理器列表</summary>
        private ElementEventHandler z0jok = null;
        /// <summary>EventElementMouseDblClick 事件的处理器列表</summary>
        private ElementMouseEventHandler z0apk = null;
        /// <summary>EventElementMouseDown 事件的处理器列表</summary>
        private ElementMouseEventHandler z0ouk = null;
        /// <summary>EventElementMouseUp 事件的处理器列表</summary>
        private ElementMouseEventHandler z0cik = null;
        /// <summary>EventElementValidating 事件的处理器列表</summary>
        private ElementValidatingEventHandler z0umk = null;
        /// <summary>EventFormatListItems 事件的处理器列表</summary>
        private FormatListItemsEventHandler m_EventFormatListItems = null;
        /// <summary>EventGetLinkListItems 事件的处理器列表</summary>
        private GetLinkListItemsEventHandler z0fyk = null;
        /// <summary>EventInsertObject 事件的处理器列表</summary>
        private InsertObjectEventHandler z0hnk = null;
        /// <summary>EventParseSelectedItems 事件的处理器列表</summary>
        private ParseSelectedItemsEventHandler z0syk = null;
        /// <summary>EventPromptProtectedContent 事件的处理器列表</summary>
        private PromptProtectedContentEventHandler z0wrk = null;
        /// <summary>QueryKBEntries 事件的处理器列表</summary>
        private QueryKBEntriesEventHandler z0sik = null;
        /// <summary>QueryUserHistoryDisplayText 事件的处理器列表</summary>
        private QueryUserHistoryDisplayTextEventHandler z0vik = null;
        /// <summary>ComEventDocumentLoad 事件的处理器列表</summary>
        private RenraNia.Common.VoidEventHandler z0ctk = null;
        /// <summary>BeforeExecuteCommand 事件的处理器列表</summary>
        private RenraNia.Writer.Commands.WriterCommandEventHandler z0ruk = null;
        /// <summary>EventRefreshDomTree 事件的处理器列表</summary>
        private RenraNia.Writer.WriterEventHandler eventRefreshDomTreeHandler = null;
        /// <summary>EventScroll 事件的处理器列表</summary>
        private ScrollEventHandler z0eqk = null;
        /// <summary>StatusTextChanged 事件的处理器列表</summary>
        private StatusTextChangedEventHandler z0rok = null;
        /// <summary>ComEventDocumentContentChanged 事件的处理器列表</summary>
        private VoidEventHandler z0hik = null;
        /// <summary>ComEventSelectionChanged 事件的处理器列表</summary>
        private VoidEventHandler z0uuk = null;
        /// <summary>EventAfterExecuteEventExpression 事件的处理器列表</summary>
        private WriterAfterExecuteEventExpressionEventHandler z0drk = null;
        /// <summary>EventAfterFieldContentEdit 事件的处理器列表</summary>
        private WriterAfterFieldContentEditEventHandler z0yrk = null;
        /// <summary>EventAfterShowDialog 事件的处理器列表</summary>
        private WriterAfterShowDialogEventHandler z0zuk = null;
        /// <summary>EventBeforeFieldContentEdit 事件的处理器列表</summary>
        private WriterBeforeFieldContentEditEventHandler eventBeforeFieldContentEditHandler = null;
        /// <summary>EventBeforePlayMedia 事件的处理器列表</summary>
        private WriterBeforePlayMediaEventHandler z0ewk = null;
        /// <summary>EventButtonClick 事件的处理器列表</summary>
        private WriterButtonClickEventHandler z0cwk = null;
        /// <summary>AfterExecuteCommand 事件的处理器列表</summary>
        private WriterCommandEventHandler z0nuk = null;
        /// <summary>EventUnknowCommand 事件的处理器列表</summary>
        private WriterCommandEventHandler z0irk = null;
        /// <summary>EventCreateControlInstance 事件的处理器列表</summary>
        private WriterCreateControlInstanceEventHandler m_EventCreateControlInstance = null;
        /// <summary>DocumentPrinted 事件的处理器列表</summary>
        private WriterDocumentPrintedEventHandler z0xqk = null;
        /// <summary>EventDrawShapeContent 事件的处理器列表</summary>
        private WriterDrawShapeContentEventHandler z0bpk = null;
        /// <summary>EventEditElementValue 事件的处理器列表</summary>
        private WriterEditElementValueEventHandler z0zpk = null;
        /// <summary>EventElementCheckedChanged 事件的处理器列表</summary>
        private WriterElementCheckedChangedEventHandler z0auk = null;
        /// <summary>AfterLoadDocumentDom 事件的处理器列表</summary>
        private WriterEventHandler z0bek = null;
        /// <summary>AfterRefreshPages 事件的处理器列表</summary>
        private WriterEventHandler m_EventAfterRefreshPages = null;
        /// <summary>DocumentContentChanged 事件的处理器列表</summary>
        private WriterEventHandler z0wik = null;
        /// <summary>EventAfterLoadRawDOM 事件的处理器列表</summary>
        private WriterEventHandler m_EventAfterLoadRawDOM = null;
        /// <summary>EventEndTabStop 事件的处理器列表</summary>
        private WriterEventHandler m_EventEndTabStop = null;
        /// <summary>EventOutlineTreeChanged 事件的处理器列表</summary>
        private WriterEventHandler z0fwk = null;
        /// <summary>EventReadonlyChanged 事件的处理器列表</summary>
        private WriterEventHandler z0fok = null;
        /// <summary>EventTableAddNewRowWhenPressTabKey 事件的处理器列表</summary>
        private WriterEventHandler z0kmk = null;
        /// <summary>EventUpdateToolarState 事件的处理器列表</summary>
        private WriterEventHandler z0ftk = null;
        /// <summary>EventZoomChanged 事件的处理器列表</summary>
        private WriterEventHandler z0uyk = null;
        /// <summary>HoverElementChanged 事件的处理器列表</summary>
        private WriterEventHandler z0ymk = null;
        /// <summary>UserTrackListChanged 事件的处理器列表</summary>
        private WriterEventHandler z0imk = null;
        /// <summary>GetCustomContextMenu 事件的处理器列表</summary>
        private WriterGetCustomContextMenuEventHandler z0zqk = null;
        /// <summary>EventKeyDownExt 事件的处理器列表</summary>
        private WriterControl.WriterKeyEventExtHandler z0yuk_jiejie20250110151206 = null;
        /// <summary>EventKeyPressExt 事件的处理器列表</summary>
        private WriterControl.WriterKeyPressEventExtHandler m_EventKeyPressExt = null;
        /// <summary>EventMouseClickExt 事件的处理器列表</summary>
        private WriterMouseEventHandler EventMouseClickExtDelegate = null;
        /// <summary>EventMouseUpExt 事件的处理器列表</summary>
        private WriterMouseEventHandler z0zek = null;
        /// <summary>EventBeginPrint 事件的处理器列表</summary>
        private WriterPrintEventHandler z0srk = null;
        /// <summary>EventEndPrint 事件的处理器列表</summary>
        private WriterPrintEventHandler m_EventEndPrint = null;
        /// <summary>EventAfterPrintPage 事件的处理器列表</summary>
        private WriterPrintPageEventHandler z0jtk = null;
        /// <summary>EventPrintPage 事件的处理器列表</summary>
        private WriterPrintPageEventHandler z0tpk = null;
        /// <summary>EventPrintQueryPageSettings 事件的处理器列表</summary>
        private WriterPrintQueryPageSettingsEventHandler z0uwk = null;
        /// <summary>EventReadFileContent 事件的处理器列表</summary>
        private WriterReadFileContentEventHandler z0ypk = null;
        /// <summary>EventReportError 事件的处理器列表</summary>
        private WriterReportErrorEventHandler z0zok = null;
        /// <summary>EventSaveFileContent 事件的处理器列表</summary>
        private WriterSaveFileContentEventHandler z0kwk = null;
        /// <summary>EventSaveFileContentForAutoSave 事件的处理器列表</summary>
        private WriterSaveFileContentEventHandler eventSaveFileContentForAutoSaveHandler = null;
        /// <summary>EventBeforeCollapseSection 事件的处理器列表</summary>
        private WriterSectionElementCancelEventHandler eventBeforeCollapseSectionHandler = null;
        /// <summary>EventBeforeExpandSection 事件的处理器列表</summary>
        private WriterSectionElementCancelEventHandler z0ppk_jiejie20250110151206 = null;
        /// <summary>EventAfterExpandSection 事件的处理器列表</summary>
        private WriterSectionElementEventHandler m_EventAfterExpandSection = null;
        /// <summary>EventBeforeShowDialog 事件的处理器列表</summary>
        private WriterShowDialogEventHandler z0kpk = null;
        /// <summary>EventUIStartEditContent 事件的处理器列表</summary>
        private WriterStartEditEventHandler z0gtk = null;
        /// <summary>EventTableRowHeightChanging 事件的处理器列表</summary>
        private WriterTableRowHeightChangingEventHandler z0jek = null;
        /// <summary>通知 z0kdk 调用的 WriterMouseEventArgs 事件处理器</summary>
        private WriterMouseEventHandler z0ark = null;
        /// <summary>通知 z0kdk 调用的 WriterEventArgs 事件处理器</summary>
        private WriterEventHandler z0atk = null;
        /// <summary>通知 z0kdk 调用的 ElementMouseEventArgs 事件处理器</summary>
        private ElementMouseEventHandler z0cok = null;
        /// <summary>通知 z0kdk 调用的 ElementMouseEventArgs 事件处理器</summary>
        private ElementMouseEventHandler z0cyk = null;
        /// <summary>通知 z0kdk 调用的 WriterEventArgs 事件处理器</summary>
        private WriterEventHandler z0dyk = null;
        /// <summary>通知 z0kdk 调用的 WriterSectionElementCancelEventArgs 事件处理器</summary>
        private WriterSectionElementCancelEventHandler z0erk = null;
        /// <summary>通知 z0kdk 调用的 WriterSaveFileContentEventArgs 事件处理器</summary>
        private WriterSaveFileContentEventHandler z0fpk = null;
        /// <summary>通知 z0kdk 调用的 无参数 事件处理器</summary>
        private ComVoidHandler z0htk = null;
        /// <summary>通知 z0kdk 调用的 WriterEventArgs 事件处理器</summary>
        private WriterEventHandler z0ipk = null;
        /// <summary>通知 z0kdk 调用的 WriterMouseEventArgs 事件处理器</summary>
        private WriterMouseEventHandler z0iqk = null;
        /// <summary>通知 z0kdk 调用的 WriterSectionElementEventArgs 事件处理器</summary>
        private WriterSectionElementEventHandler z0mtk = null;
        /// <summary>通知 z0kdk 调用的 WriterSectionElementEventArgs 事件处理器</summary>
        private WriterSectionElementEventHandler z0myk = null;
        /// <summary>通知 z0kdk 调用的 SelectionChangingEventArgs 事件处理器</summary>
        private RenraNia.Writer.Dom.SelectionChangingEventHandler z0nok = null;
        /// <summary>通知 z0kdk 调用的 QueryListItemsEventArgs 事件处理器</summary>
        private QueryListItemsEventHandler z0nqk = null;
        /// <summary>通知 z0kdk 调用的 WriterPrintEventEventArgs 事件处理器</summary>
        private WriterPrintEventHandler z0ntk = null;
        /// <summary>通知 z0kdk 调用的 无参数 事件处理器</summary>
        private ComVoidHandler z0opk = null;
        /// <summary>通知 z0kdk 调用的 WriterEventArgs 事件处理器</summary>
        private WriterEventHandler z0ork = null;
        /// <summary>通知 z0kdk 调用的 WriterEventArgs 事件处理器</summary>
        private WriterEventHandler z0otk = null;
        /// <summary>通知 z0kdk 调用的 WriterEventArgs 事件处理器</summary>
        private WriterEventHandler z0owk = null;
        /// <summary>通知 z0kdk 调用的 无参数 事件处理器</summary>
        private ComVoidHandler z0qtk = null;
        /// <summary>通知 z0kdk 调用的 FilterValueEventArgs 事件处理器</summary>
        private FilterValueEventHandler z0quk = null;
        /// <summary>通知 z0kdk 调用的 WriterMouseEventArgs 事件处理器</summary>
        private WriterMouseEventHandler z0rik = null;
        /// <summary>通知 z0kdk 调用的 WriterEventArgs 事件处理器</summary>
        private WriterEventHandler z0smk = null;
        /// <summary>通知 z0kdk 调用的 无参数 事件处理器</summary>
        private ComVoidHandler z0sok = null;
        /// <summary>通知 z0kdk 调用的 WriterMouseEventArgs 事件处理器</summary>
        private WriterMouseEventHandler z0vuk = null;
        /// <summary>通知 z0kdk 调用的 WriterEventArgs 事件处理器</summary>
        private WriterEventHandler z0xpk = null;
        /// <summary>通知 z0kdk 调用的 ElementEventArgs 事件处理器</summary>
        private ElementEventHandler z0zwk = null;
        /// <summary>基类事件处理期间为true</summary>
        private bool z0iek;
        /// <summary>底部面板中的最近操作和自动保存面板</summary>
        private System.Windows.Forms.Control z0yqk;
        /// <summary>容纳视图和底部面板的分隔容器</summary>
        private System.Windows.Forms.SplitContainer z0uok;
        /// <summary>收集的元素列表</summary>
        private System.Collections.Generic.List<XTextElement> z0qik;
        /// <summary>EventHandlers 的值</summary>
        private WriterControlEventHandlers z0pmk;
        /// <summary>IsInsideHostContainer 的缓存结果</summary>
        private bool? z0mrk;
        /// <summary>状态标记</summary>
        private bool z0mik;
        /// <summary>透明背景的图片缓存</summary>
        private static System.Drawing.Bitmap z0iik;
        /// <summary>控件的文档脚本引擎(DocumentScriptEngine 的值)</summary>
        private RenraNia.Writer.Script.IDocumentScriptEngine z0lik;
        /// <summary>ScriptError 事件的处理器列表</summary>
        private WriterEventHandler scriptErrorHandler;
        /// <summary>查询命令状态的定时器</summary>
        private System.Windows.Forms.Timer commandQueryTimer;
        /// <summary>弹出窗体的类型名称</summary>
        private System.Collections.Generic.List<string> _PopupWindowClassNames;
        /// <summary>正在触发基类事件</summary>
        private bool _IsRaisingBaseEvent;
        /// <summary>浮动工具窗体</summary>
        private System.Windows.Forms.Form _FloatingToolForm;
        /// <summary>闪烁定时器</summary>
        private System.Windows.Forms.Timer _BlinkTimer;
        /// <summary>ArrowCursor 的值</summary>
        private static System.Windows.Forms.Cursor _ArrowCursor;
        /// <summary>AppHost 的值</summary>
        private WriterAppHost _AppHost;
        /// <summary>名称列表</summary>
        private System.Collections.Generic.List<string> z0zik;
        /// <summary>WebServiceUrl 的值</summary>
        private string z0xwk;
        /// <summary>DebugConfig 的值</summary>
        private GlobalDebugConfig z0upk;
        /// <summary>后台任务管理器</summary>
        private RenraNia.Common.BackgroundTaskManager z0rtk;
        /// <summary>状态标记</summary>
        private bool z0qwk;
        /// <summary>RuleVisible 的值</summary>
        private bool z0pok;
        /// <summary>属性表格</summary>
        private ZPropertyGrid z0omk;
        /// <summary>ExtensionHelper 的值</summary>
        private WriterControlExtension z0lpk;
        /// <summary>最近的操作内容</summary>
        private string z0kyk;
        /// <summary>是否处于设计器模式的缓存结果</summary>
        private bool? z0kek;
        /// <summary>InnerViewControl 的值</summary>
        private WriterViewControlPackage z0jyk;
        /// <summary>批注需要刷新</summary>
        private bool z0bmk_jiejie20250110151206;
        /// <summary>启动画面窗体</summary>
        private System.Windows.Forms.Form splashForm;
        /// <summary>EventExtInfoViewItem 的值</summary>
        private BuildInTextEventViewItem eventExtInfoViewItem;
        /// <summary>自定义光标</summary>
        private static System.Windows.Forms.Cursor customCursor;
        /// <summary>EditorControler 的值</summary>
        private WriterControl.InnerEditorControler _EditorControler;
        /// <summary>AutoSaveManager 的值</summary>
        private IAutoSaveManager _AutoSaveManager;
        /// <summary>Clipboard 的值</summary>
        private ClipboardProvider z0xyk;
        /// <summary>ControlEventTemplate 的值</summary>
        private WriterControlEventTemplate z0vtk;
        /// <summary>LicenceDisplayMode 的值</summary>
        private DCLicenceDisplayMode _LicenceDisplayMode = DCLicenceDisplayMode.PageHeader;
        /// <summary>最近的操作类型</summary>
        private string z0oqk;
        /// <summary>状态标记</summary>
        private bool z0qek;
        /// <summary>正在重建子控件</summary>
        private bool rebuildingControls;
        /// <summary>正在处理基类的鼠标移动事件</summary>
        private bool inBaseMouseMove;
        /// <summary>SelectionVersion 的值</summary>
        private int intSelectionVersion;
        /// <summary>DefaultPrinterName 的值</summary>
        private string m_DefaultPrinterName;
        /// <summary>InnerSPBDCS 的值</summary>
        private string m_InnerSPBDCS;
        /// <summary>AllowApplyLocalDocumentOptions 的值</summary>
        private bool allowApplyLocalDocumentOptions;
        /// <summary>控件实例编号</summary>
        private System.Guid _GUID = System.Guid.NewGuid();
        /// <summary>EnabledControlEvent 的值</summary>
        private bool _EnabledControlEvent;
        /// <summary>当前显示的对话框</summary>
        private System.Windows.Forms.Form currentDialogForm;
        /// <summary>当前显示的通用对话框</summary>
        private System.Windows.Forms.CommonDialog _CurrentDialog;
        /// <summary>CustomLogoImage 的值</summary>
        private System.Drawing.Image customLogoImage;
        /// <summary>批量替换窗体的大小</summary>
        private static System.Drawing.Size _Batch_Replace_Size;
        /// <summary>FormActivateUnstable 的值</summary>
        private static bool z0nrk;
        /// <summary>Cursor 的值</summary>
        private static System.Windows.Forms.Cursor z0ook;
        /// <summary>EnableCollectOuterReference 的值</summary>
        private bool z0xok;
        /// <summary>EnabledEventReadSaveFileContent 的值</summary>
        private bool z0cpk;
        /// <summary>SuppressAppHost 的值</summary>
        private bool _SuppressAppHost;
        /// <summary>ExtInfoControlVisible 的值</summary>
        private bool z0euk;
        /// <summary>ShowExtInfo 的值</summary>
        private bool z0kik;
        /// <summary>ActiveHostImplement 的值</summary>
        private WriterAppHost z0xmk;
        /// <summary>ShowWaittingUIForLoadingDocument 的值</summary>
        private bool z0yok;
        /// <summary>CommandStateNeedRefreshFlag 的值</summary>
        private bool z0dpk;
        /// <summary>左右调整大小的光标</summary>
        private static System.Windows.Forms.Cursor z0grk;
        /// <summary>PopupFormSizeFix 的值</summary>
        private static System.Drawing.Size z0ptk;
        /// <summary>GlobalCursor 的值</summary>
        private static System.Windows.Forms.Cursor z0lrk;
        /// <summary>GlobalWebServiceUrl 的值</summary>
        private static string z0wuk;
        /// <summary>GlobalDefaultPrinterName 的值</summary>
        private static string z0xik;
        /// <summary>DEBUGOPEN 的值</summary>
        private static int z0puk;
        /// <summary>显示错误信息的处理器，ReportError 使用</summary>
        internal static WriterControl.ShowErrorMessageHandler z0cuk;
        /// <summary>视图右侧的附加信息面板</summary>
        private WriterControl.ExtInfoPanel z0npk;
        /// <summary>显示错误信息的控件</summary>
        private System.Windows.Forms.Control _ErrorInfoControl;
        /// <summary>是否显示错误信息</summary>
        private bool _ErrorInfoVisible = true;
        /// <summary>WebService 的值</summary>
        private IWriterControlWebServiceProtocol z0sek;
        /// <summary>状态信息显示的界面元素</summary>
        private object z0huk;
        /// <summary>状态信息的格式字符串</summary>
        private string z0vqk;
        /// <summary>鼠标悬浮提示文本</summary>
        private string _MouseFloatingTooltip;
        /// <summary>附加的宿主对象</summary>
        private object m_AttachedHost;
        /// <summary>最后一次执行的自定义命令</summary>
        private string _LastCustomCommandText;
        /// <summary>最近一次操作的时刻(Environment.TickCount)</summary>
        private int z0vmk;
        /// <summary>状态标记</summary>
        private bool z0rqk;
        /// <summary>是否显示附加信息面板</summary>
        private bool _ExtInfoPanelEnabled;
        /// <summary>绘制隐藏文本的画刷</summary>
        private static System.Drawing.Brush _HiddenTextBrush;
        /// <summary>左右调整大小的光标</summary>
        private static System.Windows.Forms.Cursor SizeWECursor;
        /// <summary>上下调整大小的光标</summary>
        private static System.Windows.Forms.Cursor SizeNSCursor;
        /// <summary>帮助光标</summary>
        private static System.Windows.Forms.Cursor HelpCursor;
        /// <summary>文本光标</summary>
        private static System.Windows.Forms.Cursor IBeamCursor;
        /// <summary>初始化字体属性的次数</summary>
        private static int _Init_ApplyFontAttributes;
        /// <summary>输入法的最后一个事件</summary>
        private static object _IME_LastEvent;
        /// <summary>输入法正在输入的控件</summary>
        private static System.Windows.Forms.Control _IME_EditorControl;
        /// <summary>输入法完成的文本数</summary>
        private static int _IME_Completed_Text;
        /// <summary>输入法正在输入的文本</summary>
        private static string _IME_Inputing_Text;
        /// <summary>最近一次初始化的界面样式</summary>
        private static object _LastNetInitializeSkinMode;
        /// <summary>最近的事件来源</summary>
        private static object _LastEventSource;
        /// <summary>最近的活动控件</summary>
        private static System.Windows.Forms.Control _LastActiveControl;
        /// <summary>正在批量替换</summary>
        private static bool _Batch_Replacing;
        /// <summary>批量替换的文本</summary>
        private static string _Batch_Replace_Text;
        /// <summary>Office 支持页面地址</summary>
        private static string z0tek;
        /// <summary>画笔光标</summary>
        private static System.Windows.Forms.Cursor z0pik;
        /// <summary>最近获得焦点的编辑器控件</summary>
        private static WriterControl _LastFocusedWriterControl;
        /// <summary>自定义光标的缓存</summary>
        internal static System.Windows.Forms.Cursor z0epk;
        /// <summary>是否创建标尺控件</summary>
        private bool _CreateRulerControls = true;
        /// <summary>水平标尺</summary>
        private RulerControl z0qok;
        /// <summary>垂直标尺</summary>
        private RulerControl z0tmk;
        /// <summary>ControlHelper 的值</summary>
        internal WriterControlHelper z0mek;
        /// <summary>发布给宿主的事件消息队列</summary>
        private readonly zzz.EventMessageQueue eventMessages = new zzz.EventMessageQueue();
        /// <summary>和标尺一起销毁的控件</summary>
        private System.Windows.Forms.Control z0tyk;
        /// <summary>设置定时器</summary>
        private System.Windows.Forms.Timer _SettingsTimer;
        /// <summary>记录的子控件</summary>
        private System.Collections.Generic.List<System.Windows.Forms.Control> _MemoryControls;
        /// <summary>需要刷新的附属控件</summary>
        private System.Windows.Forms.Control z0yek;
        /// <summary>设置给脚本引擎的脚本文本</summary>
        private string z0wmk;
        /// <summary>允许的命令名称(小写)，为空则允许所有命令</summary>
        private System.Collections.Generic.Dictionary<string, object> z0stk;
        /// <summary>是否允许触发事件</summary>
        private bool z0iwk;
        /// <summary>内部状态值</summary>
        private int z0hrk;
        /// <summary>通知 z0kdk 调用的按键事件处理器</summary>
        private WriterControl.WriterKeyEventExtHandler z0guk;
        /// <summary>状态标记</summary>
        private bool z0bmk_caldavel20250110151206;
        /// <summary>自定义属性</summary>
        private System.Collections.Generic.Dictionary<string, string> _CustomAttributes = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>最近一次改变焦点的时刻(Environment.TickCount)</summary>
        private int lastFocusTick;
        /// <summary>控件是否处于休眠状态</summary>
        private bool isSleeping;
        /// <summary>是否限制焦点的频繁变化</summary>
        private bool focusFixEnabled;
        /// <summary>滚动面板</summary>
        private System.Windows.Forms.SplitContainer _ScrollPanel;
        /// <summary>重置次数</summary>
        private int _ResetCount;
        /// <summary>全局的忙碌光标</summary>
        private static System.Windows.Forms.Cursor m_GlobalBusyCursor;
        /// <summary>当前的控件实例</summary>
        private static WriterControl m_CurrentInstance;
        /// <summary>全局标记</summary>
        private static string globalTag;
        /// <summary>默认光标</summary>
        private static System.Windows.Forms.Cursor defaultCursor;
        /// <summary>AllowedEventNames 的值</summary>
        private string m_AllowedEventNames = null;
        /// <summary>AllowedEventNames 中的事件名称(小写)，为空则不过滤事件</summary>
        private System.Collections.Generic.Dictionary<string, object> m_EventNameList = null;

        /// <summary>
        /// 控件是否已经或正在销毁
        /// </summary>
        internal bool z0csk()
        {
            return this.IsDisposed || this.Disposing;
        }

        /// <summary>
        /// 事件名称是否在 AllowedEventNames 允许的范围内；没有设置 AllowedEventNames 则允许所有事件
        /// </summary>
        internal bool z0sdk(string eventName)
        {
            if (this.m_EventNameList == null)
            {
                return true;
            }
            return eventName != null && this.m_EventNameList.ContainsKey(eventName.Trim().ToLower());
        }

        /// <summary>
        /// 光标前的单词信息
        /// </summary>
        [ComVisible(false)]
        public class CurrentWordInfo
        {
            /// <summary>单词文本</summary>
            public string Text { get; set; }

            /// <summary>单词的第一个元素</summary>
            public XTextElement StartElement { get; set; }

            /// <summary>单词的最后一个元素</summary>
            public XTextElement EndElement { get; set; }

            /// <summary>包含单词的容器元素</summary>
            public XTextContainerElement Container { get; set; }
        }

        /// <summary>
        /// 为用户创建的对象提供编辑操作的控制器，属于一个编辑器控件
        /// </summary>
        internal class InnerEditorControler
        {
            private readonly WriterControl _Control;

            /// <summary>
            /// 初始化对象
            /// </summary>
            /// <param name="control">所属的编辑器控件</param>
            internal InnerEditorControler(WriterControl control)
            {
                this._Control = control;
            }
        }
    }
}
