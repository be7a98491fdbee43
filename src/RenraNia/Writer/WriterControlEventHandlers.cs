using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 无参数的COM事件委托
    /// </summary>
    [ComVisible(false)]
    public delegate void ComVoidHandler();

    /// <summary>
    /// CanInsertObjectEvent 事件的委托，参数为 CanInsertObjectEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void CanInsertObjectEventHandler(object eventSender, CanInsertObjectEventArgs args);

    /// <summary>
    /// CollectProtectedElementsEvent 事件的委托，参数为 CollectProtectedElementsEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void CollectProtectedElementsEventHandler(object eventSender, CollectProtectedElementsEventArgs args);

    /// <summary>
    /// ContentChangingEvent 事件的委托，参数为 ContentChangingEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void ContentChangingEventHandler(object eventSender, ContentChangingEventArgs args);

    /// <summary>
    /// CreateElementsByKBEntryEvent 事件的委托，参数为 CreateElementsByKBEntryEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void CreateElementsByKBEntryEventHandler(object eventSender, RenraNia.Writer.Data.CreateElementsByKBEntryEventArgs args);

    /// <summary>
    /// CreateInstanceEvent 事件的委托，参数为 CreateInstanceEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void CreateInstanceEventHandler(object eventSender, CreateInstanceEventArgs args);

    /// <summary>
    /// CustomCommandEvent 事件的委托，参数为 CustomCommandEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void CustomCommandEventHandler(object eventSender, RenraNia.Writer.Controls.CustomCommandEventArgs args);

    /// <summary>
    /// ElementLoadEvent 事件的委托，参数为 ElementLoadEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void ElementLoadEventHandler(object eventSender, ElementLoadEventArgs args);

    /// <summary>
    /// ElementValidatingEvent 事件的委托，参数为 ElementValidatingEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void ElementValidatingEventHandler(object eventSender, ElementValidatingEventArgs args);

    /// <summary>
    /// FilterValueEvent 事件的委托，参数为 FilterValueEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void FilterValueEventHandler(object eventSender, FilterValueEventArgs args);

    /// <summary>
    /// FormatListItemsEvent 事件的委托，参数为 FormatListItemsEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void FormatListItemsEventHandler(object eventSender, RenraNia.Writer.Controls.FormatListItemsEventArgs args);

    /// <summary>
    /// GetLinkListItemsEvent 事件的委托，参数为 GetLinkListItemsEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void GetLinkListItemsEventHandler(object eventSender, RenraNia.Writer.Data.GetLinkListItemsEventArgs args);

    /// <summary>
    /// InsertObjectEvent 事件的委托，参数为 InsertObjectEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void InsertObjectEventHandler(object eventSender, InsertObjectEventArgs args);

    /// <summary>
    /// ParseSelectedItemsEvent 事件的委托，参数为 ParseSelectedItemsEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void ParseSelectedItemsEventHandler(object eventSender, RenraNia.Writer.Controls.ParseSelectedItemsEventArgs args);

    /// <summary>
    /// PromptProtectedContentEvent 事件的委托，参数为 PromptProtectedContentEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void PromptProtectedContentEventHandler(object eventSender, RenraNia.Writer.Controls.PromptProtectedContentEventArgs args);

    /// <summary>
    /// QueryKBEntriesEvent 事件的委托，参数为 QueryKBEntriesEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void QueryKBEntriesEventHandler(object eventSender, QueryKBEntriesEventArgs args);

    /// <summary>
    /// QueryUserHistoryDisplayTextEvent 事件的委托，参数为 QueryUserHistoryDisplayTextEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void QueryUserHistoryDisplayTextEventHandler(object eventSender, QueryUserHistoryDisplayTextEventArgs args);

    /// <summary>
    /// StatusTextChangedEvent 事件的委托，参数为 StatusTextChangedEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void StatusTextChangedEventHandler(object eventSender, RenraNia.Writer.Controls.StatusTextChangedEventArgs args);

    /// <summary>
    /// WriterAfterExecuteEventExpressionEvent 事件的委托，参数为 WriterAfterExecuteEventExpressionEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterAfterExecuteEventExpressionEventHandler(object eventSender, WriterAfterExecuteEventExpressionEventArgs args);

    /// <summary>
    /// WriterAfterFieldContentEditEvent 事件的委托，参数为 WriterAfterFieldContentEditEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterAfterFieldContentEditEventHandler(object eventSender, WriterAfterFieldContentEditEventArgs args);

    /// <summary>
    /// WriterAfterShowDialogEvent 事件的委托，参数为 WriterAfterShowDialogEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterAfterShowDialogEventHandler(object eventSender, WriterAfterShowDialogEventArgs args);

    /// <summary>
    /// WriterBeforeFieldContentEditEvent 事件的委托，参数为 WriterBeforeFieldContentEditEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterBeforeFieldContentEditEventHandler(object eventSender, WriterBeforeFieldContentEditEventArgs args);

    /// <summary>
    /// WriterBeforePlayMediaEvent 事件的委托，参数为 WriterBeforePlayMediaEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterBeforePlayMediaEventHandler(object eventSender, WriterBeforePlayMediaEventArgs args);

    /// <summary>
    /// WriterBeforeUIKeyboardInputStringEvent 事件的委托，参数为 WriterBeforeUIKeyboardInputStringEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterBeforeUIKeyboardInputStringEventHandler(object eventSender, WriterBeforeUIKeyboardInputStringEventArgs args);

    /// <summary>
    /// WriterButtonClickEvent 事件的委托，参数为 WriterButtonClickEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterButtonClickEventHandler(object eventSender, WriterButtonClickEventArgs args);

    /// <summary>
    /// WriterCreateControlInstanceEvent 事件的委托，参数为 WriterCreateControlInstanceEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterCreateControlInstanceEventHandler(object eventSender, WriterCreateControlInstanceEventArgs args);

    /// <summary>
    /// WriterDocumentPrintedEvent 事件的委托，参数为 WriterDocumentPrintedEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterDocumentPrintedEventHandler(object eventSender, WriterDocumentPrintedEventArgs args);

    /// <summary>
    /// WriterDrawShapeContentEvent 事件的委托，参数为 WriterDrawShapeContentEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterDrawShapeContentEventHandler(object eventSender, WriterDrawShapeContentEventArgs args);

    /// <summary>
    /// WriterEditElementValueEvent 事件的委托，参数为 WriterEditElementValueEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterEditElementValueEventHandler(object eventSender, WriterEditElementValueEventArgs args);

    /// <summary>
    /// ElementCheckedChanged 事件的委托：元素编号、元素名称、勾选值和元素，由控件的通知分发方法 z0kdk 调用
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterElementCheckedChangedEventHandler(string elementID, string elementName, string checkedValue, RenraNia.Writer.Dom.XTextElement element);

    /// <summary>
    /// WriterExpressionFunctionEvent 事件的委托，参数为 WriterExpressionFunctionEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterExpressionFunctionEventHandler(object eventSender, WriterExpressionFunctionEventArgs args);

    /// <summary>
    /// WriterGetAdornTextEvent 事件的委托，参数为 WriterGetAdornTextEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterGetAdornTextEventHandler(object eventSender, WriterGetAdornTextEventArgs args);

    /// <summary>
    /// WriterGetCustomContextMenuEvent 事件的委托，参数为 WriterGetCustomContextMenuEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterGetCustomContextMenuEventHandler(object eventSender, WriterGetCustomContextMenuEventArgs args);

    /// <summary>
    /// WriterGetSignToolTipEvent 事件的委托，参数为 WriterGetSignToolTipEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterGetSignToolTipEventHandler(object eventSender, WriterGetSignToolTipEventArgs args);

    /// <summary>
    /// WriterLinkEvent 事件的委托，参数为 WriterLinkEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterLinkEventHandler(object eventSender, WriterLinkEventArgs args);

    /// <summary>
    /// WriterMouseEvent 事件的委托，参数为 WriterMouseEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterMouseEventHandler(object eventSender, WriterMouseEventArgs args);

    /// <summary>
    /// WriterPrintEvent 事件的委托，参数为 WriterPrintEventEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterPrintEventHandler(object eventSender, WriterPrintEventEventArgs args);

    /// <summary>
    /// WriterPrintPageEvent 事件的委托，参数为 WriterPrintPageEventEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterPrintPageEventHandler(object eventSender, WriterPrintPageEventEventArgs args);

    /// <summary>
    /// WriterPrintQueryPageSettingsEvent 事件的委托，参数为 WriterPrintQueryPageSettingsEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterPrintQueryPageSettingsEventHandler(object eventSender, WriterPrintQueryPageSettingsEventArgs args);

    /// <summary>
    /// WriterQueryAssistInputItemsEvent 事件的委托，参数为 WriterQueryAssistInputItemsEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterQueryAssistInputItemsEventHandler(object eventSender, WriterQueryAssistInputItemsEventArgs args);

    /// <summary>
    /// WriterReportErrorEvent 事件的委托，参数为 WriterReportErrorEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterReportErrorEventHandler(object eventSender, WriterReportErrorEventArgs args);

    /// <summary>
    /// WriterSectionElementCancelEvent 事件的委托，参数为 WriterSectionElementCancelEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterSectionElementCancelEventHandler(object eventSender, WriterSectionElementCancelEventArgs args);

    /// <summary>
    /// WriterSectionElementEvent 事件的委托，参数为 WriterSectionElementEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterSectionElementEventHandler(object eventSender, WriterSectionElementEventArgs args);

    /// <summary>
    /// WriterShowDialogEvent 事件的委托，参数为 WriterShowDialogEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterShowDialogEventHandler(object eventSender, RenraNia.Writer.Controls.WriterShowDialogEventArgs args);

    /// <summary>
    /// WriterStartEditEvent 事件的委托，参数为 WriterStartEditEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterStartEditEventHandler(object eventSender, WriterStartEditEventArgs args);

    /// <summary>
    /// WriterTableRowHeightChangedEvent 事件的委托，参数为 WriterTableRowHeightChangedEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterTableRowHeightChangedEventHandler(object eventSender, WriterTableRowHeightChangedEventArgs args);

    /// <summary>
    /// WriterTableRowHeightChangingEvent 事件的委托，参数为 WriterTableRowHeightChangingEventArgs
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterTableRowHeightChangingEventHandler(object eventSender, WriterTableRowHeightChangingEventArgs args);
}
