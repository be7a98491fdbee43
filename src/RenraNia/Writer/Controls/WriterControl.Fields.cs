namespace RenraNia.Writer.Controls
{
    using RenraNia.Common;
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Controls.Drawing;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// 编辑器控件的字段和构造函数
    /// </summary>
    public partial class WriterControl : UserControl
    {
        /// <summary>
        /// 建立控件：InitializeComponent 建立视图和标尺
        /// </summary>
        public WriterControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 分隔容器上部改变大小时排列标尺和视图：水平标尺在上，垂直标尺在左，视图占其余部分
        /// </summary>
        private void split_Panel1_Resize(object sender, EventArgs e)
        {
            Control panel = this.split.Panel1;
            int left = this.pnlLeftSide.Visible ? this.pnlLeftSide.Width : 0;
            int top = this.panel3.Visible ? this.panel3.Height : 0;
            this.panel3.SetBounds(left, 0, Math.Max(0, panel.ClientSize.Width - left), this.panel3.Height);
            this.pnlLeftSide.SetBounds(0, top, this.pnlLeftSide.Width, Math.Max(0, panel.ClientSize.Height - top));
            this.viewPane.SetBounds(left, top, Math.Max(0, panel.ClientSize.Width - left), Math.Max(0, panel.ClientSize.Height - top));
        }

        /// <summary>内部编辑视图</summary>
        private WriterViewControl z0pek = null;

        /// <summary>显示文档的视图面板，InitializeComponent 建立</summary>
        private ViewerControl viewPane = null;

        /// <summary>左侧垂直标尺</summary>
        private RulerControl pnlLeftSide = null;

        /// <summary>上方水平标尺</summary>
        private RulerControl panel3 = null;

        /// <summary>容纳视图和标尺的分隔容器</summary>
        private SplitContainer split = null;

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
    }
}
