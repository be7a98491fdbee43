/*
 * Base class for code that reacts to a writer control's events. Almost every public On… method is
 * an empty virtual hook, so a derived class overrides only the events it cares about and leaves
 * the event arguments untouched for the rest. The protected members are thin pass-throughs to the
 * single control reference, covering logging, command and web-method checks, and the document,
 * template, app host and web-service protocol. That reference is required at construction and set
 * to null by Dispose, so every helper relies on being called between those two points.
 */
using System;
using System.Windows.Forms;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using System.ComponentModel;
using RenraNia.Writer.Controls;

namespace zzz
{
    /// <summary>
    /// WriterControl控件的外联程序
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never),System.Runtime.InteropServices.ComVisible(false)]
    public class XWriterControlHandler : IDisposable
    {
        /// <summary>
        /// 初始化WriterControl外联处理程序
        /// </summary>
        /// <param name="control">WriterControl控件</param>
        public XWriterControlHandler(RenraNia.Writer.Controls.WriterControl control)
        {
            // A null control is rejected at construction, so the helpers can dereference
            // _writerControl without checking it until Dispose runs.
            if (control == null)
            {
                // The parameter name passed to the exception comes from z0ZzZzmgf.z0eak rather
                // than a literal.
                throw new ArgumentNullException(z0ZzZzmgf.z0eak);
            }
            _writerControl = control ; 
        }

        /// <summary>
        /// 当前WriterControl控件
        /// </summary>
        protected WriterControl _writerControl = null;
 

        #region 凭据相关的方法

        /// <summary>
        /// Returns the result of z0vek on the object that the control's z0dak returns, with no
        /// other logic.
        /// </summary>
        protected bool CheckCredential()
        {
            return _writerControl.z0dak().z0vek();
        }


        #endregion

        #region 文档编辑相关


        /// <summary>
        /// 选区即将改变的事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public virtual void OnSelectionChanging(SelectionChangingEventArgs e)
        {

        }


        /// <summary>
        /// 通过快捷编码插入新对象的事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public virtual void OnCreateElementsByKBEntry(CreateElementsByKBEntryEventArgs e)
        {
        }

        /// <summary>
        /// 鼠标单击某个元素的事件
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnElementMouseClick(ElementMouseEventArgs e)
        {

        }

        /// <summary>
        /// 鼠标移动到某个元素上的事件
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnElementMouseMove(ElementMouseEventArgs e)
        {

        }

        /// <summary>
        /// Like the other element-mouse hooks, it does nothing by default; the argument reaches
        /// overrides exactly as the control built it.
        /// </summary>
        public virtual void OnElementMouseDown(ElementMouseEventArgs e)
        {
        }

        public virtual void OnElementMouseUp(ElementMouseEventArgs e)
        {
        }

        public virtual void OnElementMouseDblClick(ElementMouseEventArgs e)
        {
        }


        /// <summary>
        /// 即将调用内嵌媒体播放器的事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public virtual void OnBeforePlayMedia(WriterBeforePlayMediaEventArgs e)
        {
        }

        /// <summary>
        /// A parameterless hook, unlike most of the others here; the base does nothing.
        /// </summary>
        public virtual void OnLoad()
        {
        }

        public virtual void OnSectionExpanded(WriterSectionElementEventArgs e)
        {
        }

        public virtual void OnSectionCollapsed(WriterSectionElementEventArgs e)
        {
        }

        /// <summary>
        /// 控件的事件模板
        /// </summary>
        protected WriterControlEventTemplate EventTemplate
        {
            get
            {
                // Reads the template through the control each time rather than caching it, so a
                // replaced template is seen on the next access.
                return _writerControl.ControlEventTemplate;
            }
        }

        /// <summary>
        /// Empty by default; a derived handler supplies any data-set filtering.
        /// </summary>
        public virtual void RefilterDataSets()
        {
        }

        public virtual void OnReset()
        {
        }

        public virtual void OnClose()
        {
        }

        public virtual void OnUpdate()
        {
        }

        #endregion

        #region 键盘处理


        /// <summary>
        /// 键盘按键事件
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnKeyDown(KeyEventArgs e)
        {

        }

        /// <summary>
        /// The keyboard hooks do nothing by default, so key events are not marked handled here.
        /// </summary>
        public virtual void OnKeyUp(KeyEventArgs e)
        {
        }

        public virtual void OnKeyPress(KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// With no override, the input string in e stays as the control supplied it.
        /// </summary>
        public virtual void OnBeforeUIKeyboardInputString(WriterBeforeUIKeyboardInputStringEventArgs e)
        {
        }

        #endregion

        #region 获得数据相关的方法


        /// <summary>
        /// WriterControl控件即将请求候选输入的可选项目的事件
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnQueryAssistInputItems(WriterQueryAssistInputItemsEventArgs e)
        {
        }

        /// <summary>
        /// 显示元素的提示文字信息。
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnGetSignToolTip(WriterGetSignToolTipEventArgs e)
        {
        }

        /// <summary>
        /// With no override, the link list items in e are left as they are.
        /// </summary>
        public virtual void OnGetLinkListItems(GetLinkListItemsEventArgs e)
        {
        }

        #endregion

        #region 控件相关

        /// <summary>
        /// With no override, no knowledge-base entries are added to e.
        /// </summary>
        public virtual void OnQueryKBEntries(RenraNia.Writer.QueryKBEntriesEventArgs e)
        {

        }

        public virtual void OnButtonClick(WriterButtonClickEventArgs e)
        {
        }

        public virtual void OnStatusTextChanged(StatusTextChangedEventArgs e)
        {
        }

        /// <summary>
        /// The focus and scroll hooks take plain EventArgs and do nothing by default.
        /// </summary>
        public virtual void OnEnter(EventArgs e)
        {
        }

        public virtual void OnLeave(EventArgs e)
        {
        }

        public virtual void OnScroll(EventArgs e)
        {
        }

        protected bool IsControlReady
        {
            get
            {
                // Returns whatever z0fak on the control returns; the value is not stored.
                return _writerControl.z0fak();
            }
        }

        protected bool IsControlBusy
        {
            get
            {
                // Returns z0zsk from the control on every read, so it can change between two
                // reads.
                return _writerControl.z0zsk();
            }
        }

        #endregion

        #region 日志处理

 
        /// <summary>
        /// 记录器控件报告出现了未预料的错误
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnReportError(WriterReportErrorEventArgs e)
        {
        }
        /// <summary>
        /// 为控件添加控件模型新处理的日志
        /// </summary>
        /// <param name="message">日志数据</param>
        /// <example>
        /// <code>
        /// AddMessage(new WriterControlEventMessage("用户试图打开文件","Info")) ;
        /// </code>
        /// </example> 
        protected void AddMessage(WriterControlEventMessage message)
        {
            // Sends a fully built message through the control's PublishEvent.
            _writerControl.PublishEvent(message);
        }

        protected void AddMessage(string text, object arg1 = null, object arg2 = null, object arg3 = null, object arg4 = null)
        {
            // Passes the text and up to four optional arguments, each null when omitted, straight
            // to z0kdk on the control.
            _writerControl.z0kdk(text, arg1, arg2, arg3, arg4);
        }

        protected void InsertMessage(WriterControlEventMessage message)
        {
            // Uses a different control method, z0jdk, from either AddMessage overload.
            _writerControl.z0jdk(message);
        }

        protected void OutputText(string text)
        {
            // Writes through the control's DebugWriteLine rather than through the message methods
            // above.
            _writerControl.DebugWriteLine(text);
        }

        #endregion

        #region 鼠标相关


        /// <summary>
        /// 鼠标移动的事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public virtual void OnMouseMove(MouseEventArgs e)
        {

        }

        /// <summary>
        /// 鼠标按下按键的事件
        /// </summary>
        /// <param name="e">事件参数</param>
        public virtual void OnMouseDown(MouseEventArgs e)
        {

        }

        /// <summary>
        /// 鼠标弹起按键
        /// </summary>
        /// <param name="e">事件参数</param>
        public virtual void OnMouseUp(MouseEventArgs e)
        {

        }

        public virtual void OnMouseClick(MouseEventArgs e)
        {
        }

        public virtual void OnMouseDoubleClick(MouseEventArgs e)
        {
        }

        #endregion

        #region 事件驱动

    
        /// <summary>
        /// Empty by default, so e keeps whatever row height the control proposed.
        /// </summary>
        public virtual void OnTableRowHeightChanging(WriterTableRowHeightChangingEventArgs e)
        {
        }

        #endregion

        #region 读写文件


        /// <summary>
        /// 当应用程序要求提供内容数据的事件
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnReadFileContent(RenraNia.Writer.WriterReadFileContentEventArgs e)
        {
        }

        /// <summary>
        /// 保存文件的事件
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnSaveFileContent(WriterSaveFileContentEventArgs e)
        {
        }

        /// <summary>
        /// Runs after OnSaveFileContent. The base does nothing in either method.
        /// </summary>
        public virtual void OnAfterSaveFileContent(WriterSaveFileContentEventArgs e)
        {
        }



        /// <summary>
        /// With no override, validation of the element is left as e describes it.
        /// </summary>
        public virtual void OnElementValidating(ElementValidatingEventArgs e)
        {
        }


        protected bool IsEnabled(string name)
        {
            // Asks the control for the command's enabled state by name on every call.
            return _writerControl.IsCommandEnabled(name);
        }

        protected bool IsWebMethodEnabled(WriterControlWebMethodTypes methodType)
        {
            // Forwards to the control's isWebMethodSupport for the given method type.
            return _writerControl.isWebMethodSupport(methodType);
        }

        #endregion

        #region 文档相关事件


        /// <summary>
        /// The document event hooks from here down are empty and only give derived handlers a place
        /// to react.
        /// </summary>
        public virtual void OnDocumentLoad(RenraNia.Writer.WriterEventArgs e)
        {
        }

        public virtual void OnDocumentContentChanged(WriterEventArgs e)
        {
        }

        public virtual void OnSelectionChanged(WriterEventArgs e)
        {
        }

        public virtual void OnDocumentChanged(WriterEventArgs e)
        {
        }

        public virtual void OnAfterRefreshPages(WriterEventArgs e)
        {
        }

        public virtual void OnBeforeSaveDocument(WriterEventArgs e)
        {
        }

        public virtual void OnAfterSaveDocument(WriterEventArgs e)
        {
        }

        public virtual void OnDocumentClosing(WriterEventArgs e)
        {
        }

        public virtual void OnReadOnlyChanged(WriterEventArgs e)
        {
        }

        public virtual void OnFormViewModeChanged(WriterEventArgs e)
        {
        }

        public virtual void OnDocumentOptionsChanged(WriterEventArgs e)
        {
        }

        public virtual void OnDocumentPaint(DocumentPaintEventArgs e)
        {
        }

        public virtual void OnElementGotFocus(ElementEventArgs e)
        {
        }

        public virtual void OnElementLostFocus(ElementEventArgs e)
        {
        }

        /// <summary>
        /// Takes three strings and an element instead of an event-args object; the base ignores all
        /// four.
        /// </summary>
        public virtual void OnElementMessage(string text1, string text2, string text3, XTextElement element)
        {
        }

        protected XTextDocument Document
        {
            get
            {
                // Returns the control's current document at each access, so it follows document
                // changes on the control.
                return _writerControl.Document;
            }
        }


        #endregion

        #region 文档读写相关事件

 
        /// <summary>
        /// 活用路径信息对错误进行处理
        /// </summary>
        /// <param name="element">元素</param>
        /// <param name="ex">异常</param>
        /// <param name="text">文本</param>
        protected void HandleElementError(XTextElement element, Exception ex, string text)
        {
            // Hands the element, exception and text to z0ddk on the control's document. It uses
            // the document property of _writerControl directly, not the Document property above.
            _writerControl.Document.z0ddk(element,ex,text) ; 
        }
        #endregion

        #region 命令相关事件1

        /// <summary>
        /// Runs before a command executes, and OnAfterExecuteCommand runs after; neither changes e
        /// in the base.
        /// </summary>
        public virtual void OnBeforeExecuteCommand(WriterCommandEventArgs e)
        {
        }

        public virtual void OnAfterExecuteCommand(WriterCommandEventArgs e)
        {
        }

        public virtual void OnCommandStateChanged(WriterCommandEventArgs e)
        {
        }

        /// <summary>
        /// Receives the command, its arguments and the exception together; the base does nothing
        /// with them.
        /// </summary>
        public virtual void OnCommandError(WriterCommand command, WriterCommandEventArgs args, Exception ex)
        {
        }

        #endregion

        #region 程序嵌入相关事件



        /// <summary>
        /// 准备插入对象的事件
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnInsertObject(InsertObjectEventArgs e)
        {
        }

        /// <summary>
        /// 是否可以插入对象的事件
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnCanInsertObject(CanInsertObjectEventArgs e)
        {
        }
        #endregion



        #region 命令相关事件2


        /// <summary>
        /// With no override, the page settings in e stay as the control set them.
        /// </summary>
        public virtual void OnPrintQueryPageSettings(WriterPrintQueryPageSettingsEventArgs e)
        {
        }



        #endregion

        #region 情境菜单




        /// <summary>
        /// 准备显示自定义按钮的情境菜单之前发生的事件
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnGetCustomContextMenu(WriterGetCustomContextMenuEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// 当一个文档打印结束后的事件
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnDocumentPrinted(WriterDocumentPrintedEventArgs e)
        {
        }

        #region 格式化列表项目事件



        /// <summary>
        /// 组合下拉列表询问WinForm端能否可以解析输入的文本
        /// </summary>
        /// <param name="e">事件参数</param>
        public virtual void OnParseSelectedItems(ParseSelectedItemsEventArgs e)
        {

        }

        /// <summary>
        /// 对话框执行了显示方法
        /// </summary>
        /// <param name="e">事件参数</param>
        public virtual void OnAfterShowDialog(WriterAfterShowDialogEventArgs e)
        {

        }

        /// <summary>
        /// With no override, list items are shown without extra formatting from this handler.
        /// </summary>
        public virtual void OnFormatListItems(FormatListItemsEventArgs e)
        {

        }
        #endregion

        #region 请求列表项目值事件


        /// <summary>
        /// With no override, this handler adds no list items to e.
        /// </summary>
        public virtual void OnQueryListItems(QueryListItemsEventArgs e)
        { 
        }



        #endregion

        /// <summary>
        /// With no override, no protected elements are added to e.
        /// </summary>
        public virtual void OnCollectProtectedElements(CollectProtectedElementsEventArgs e)
        {
        }

        public virtual void OnLinkClick(WriterLinkEventArgs e)
        { 
        }



        #region 超链接宿主事件



        /// <summary>
        /// With no override, the display text in e stays unchanged.
        /// </summary>
        public virtual void OnQueryUserHistoryDisplayText(QueryUserHistoryDisplayTextEventArgs e)
        {
        }



        #endregion

        #region 表达式函数

        /// <summary>
        /// With no override, this handler supplies no value for the function.
        /// </summary>
        public virtual void OnExpressionFunction(WriterExpressionFunctionEventArgs e)
        {
        }

        public virtual void OnAfterExecuteEventExpression(WriterAfterExecuteEventExpressionEventArgs e)
        {
        }

 
        #endregion

        #region 字段内容编辑


        /// <summary>
        /// Runs before a field edit, with OnAfterFieldContentEdit as its counterpart; both are
        /// empty here.
        /// </summary>
        public virtual void OnBeforeFieldContentEdit(WriterBeforeFieldContentEditEventArgs e)
        {
        }
        /// <summary>
        /// 在元素值发生变化以后激活的事件
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnAfterFieldContentEdit(WriterAfterFieldContentEditEventArgs e)
        {
        }
  

        #endregion

        protected IWriterControlWebServiceProtocol WebServiceProtocol
        {
            get
            {
                // Fetches the protocol from the control at each access; nothing is cached on the
                // handler.
                return _writerControl.GetIWriterControlWebServiceProtocol();
            }
        }

        #region 获得阴影文本


        /// <summary>
        /// With no override, e gets no adorn text from this handler.
        /// </summary>
        public virtual void OnGetAdornText(WriterGetAdornTextEventArgs e)
        {
        }

        public virtual void OnStartEdit(WriterStartEditEventArgs e)
        {
        }

 
        #endregion

        /// <summary>
        /// The print start and end hooks are a pair; both do nothing by default.
        /// </summary>
        public virtual void OnPrintStarting(WriterPrintEventEventArgs e)
        {
        }

        public virtual void OnPrintEnded(WriterPrintEventEventArgs e)
        {
        }

        /// <summary>
        /// With no override, this handler draws nothing for the shape.
        /// </summary>
        public virtual void OnDrawShapeContent(WriterDrawShapeContentEventArgs e)
        {
        }

        #region 自定义命令



        /// <summary>
        /// WinForm端执行某个脚本命令的事件。
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnCustomCommand(CustomCommandEventArgs e)
        {
        }

        #endregion

        public virtual object GetCustomObject(Type type, object sender, string name)
        {
            // The default returns null for every type and name; only an override can supply an
            // object.
            return null;
        }

        /// <summary>
        /// OnContentChanging runs before the change and this hook after; both are empty in the
        /// base.
        /// </summary>
        public virtual void OnContentChanged(ContentChangedEventArgs e)
        {
        }

        public virtual void OnContentChanging(ContentChangingEventArgs e)
        {
        }

        public virtual void OnTableRowHeightChanged(WriterTableRowHeightChangedEventArgs e)
        {
        }

        #region 打印页面


        public virtual void OnBeforePrintPage(WriterPrintPageEventEventArgs e)
        {
        }

        public virtual void OnAfterPrintPage(WriterPrintPageEventEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// 程序全局配置信息
        /// </summary>
        protected WriterAppHost AppHost
        {
            get
            {
                // Read through the control on every access.
                return _writerControl.AppHost;
            }
        }

        public virtual void OnBeforeRefreshPages(WriterBeforeRefreshPagesEventArgs e)
        {
        }

        #region 文档节处理

        /// <summary>
        /// Takes cancelable arguments; since the base does nothing, any cancel flag in e keeps the
        /// value it arrived with.
        /// </summary>
        public virtual void OnSectionExpanding(WriterSectionElementCancelEventArgs e)
        {

        }

        public virtual void OnSectionCollapsing(WriterSectionElementCancelEventArgs e)
        {
        }

        #endregion

        #region 下拉框处理


        /// <summary>
        /// With no override, the value in e is not filtered by this handler.
        /// </summary>
        public virtual void OnFilterValue(FilterValueEventArgs e)
        {
        }

 

        #endregion

        #region 文档保护验证支持      

        /// <summary>
        /// 向WinFrom端查询是否允许直接修改元素的内容
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnEditElementValue(WriterEditElementValueEventArgs e)
        {

        }


        /// <summary>
        /// 提示WinForm端输入文档保护对象的文本值
        /// </summary>
        /// <param name="e">参数</param>
        public virtual void OnPromptProtectedContent(PromptProtectedContentEventArgs e)
        {

        }
        #endregion

        public virtual void Dispose()
        {
            // After this, any protected helper or property dereferences null, so the handler must
            // not be used once disposed. The control itself is not disposed here.
            _writerControl = null;
        }
    }
}
