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
            this.z0pek = new zzz.z0ZzZzarj();
            this.z0pek.Dock = DockStyle.Fill;
            this.z0pek.TabIndex = 0;
            this.Controls.Add(this.z0pek);
            this.Size = new System.Drawing.Size(623, 441);
            this.ResumeLayout(false);
        }

        /// <summary>内部编辑视图</summary>
        private zzz.z0ZzZzarj z0pek = null;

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
