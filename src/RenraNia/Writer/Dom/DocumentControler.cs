using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档控制器: the edit engine of a document. The editor view hands typed text, deletions and
    /// element inserts to it, and the document model asks it whether an element may be changed.
    /// Inserts go into the container at the caret with an undo step; deletions go through the
    /// content's own selection deletion.
    /// </summary>
    [ComVisible(false)]
    public class DocumentControler : IDocumentControler
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public DocumentControler()
        {
        }

        private XTextDocument _Document = null;

        /// <summary>
        /// 文档
        /// </summary>
        public XTextDocument Document
        {
            get { return this._Document; }
            set { this._Document = value; }
        }

        private WriterControl _EditorControl = null;

        /// <summary>
        /// 写字板控件: the one set, else the document's.
        /// </summary>
        public WriterControl EditorControl
        {
            get
            {
                if (this._EditorControl == null && this._Document != null)
                {
                    return this._Document.EditorControl;
                }
                return this._EditorControl;
            }
            set { this._EditorControl = value; }
        }

        /// <summary>
        /// 获得或者设置当前用户是否为管理员
        /// </summary>
        public bool IsAdministrator { get; set; }

        /// <summary>
        /// 是否为新文档第一行小写开头的字母自动转换为大写 (for the next insert only)
        /// </summary>
        public bool AutoUppercaseFirstCharInFirstLineOnce { get; set; }

        private readonly DocumentControlerSnapshot _Snapshot = new DocumentControlerSnapshot();

        /// <summary>
        /// 文档快照
        /// </summary>
        public DocumentControlerSnapshot Snapshot
        {
            get { return this._Snapshot; }
        }

        /// <summary>
        /// Resets the snapshot so that it permits every change again.
        /// </summary>
        public void ClearSnapshot()
        {
            this._Snapshot.CanModifySelection = true;
            this._Snapshot.CanModifyParagraphs = true;
        }

        /// <summary>
        /// The form-view mode of the document's behaviour options.
        /// </summary>
        public FormViewMode FormView
        {
            get
            {
                if (this._Document == null)
                {
                    return FormViewMode.Disable;
                }
                return this._Document.BehaviorOptions.FormView;
            }
        }

        /// <summary>
        /// 编辑器控件是否只读
        /// </summary>
        public bool EditorControlReadonly
        {
            get
            {
                WriterControl control = this.EditorControl;
                return control != null && control.Readonly;
            }
        }

        private zzz.ContentProtectedInfoList _LastContentProtectedInfo = null;

        /// <summary>
        /// Keeps the protection information of the last refused change, to be read once.
        /// </summary>
        public void AddLastContentProtectdInfoOnce(zzz.ContentProtectedInfoList list)
        {
            this._LastContentProtectedInfo = list;
        }

        /// <summary>
        /// The protection information kept by AddLastContentProtectdInfoOnce; it is cleared by
        /// reading.
        /// </summary>
        public zzz.ContentProtectedInfoList GetLastContentProtectedInfoOnce()
        {
            zzz.ContentProtectedInfoList result = this._LastContentProtectedInfo;
            this._LastContentProtectedInfo = null;
            return result;
        }

        #region checks

        /// <summary>
        /// 检查是否可以修改文档元素 with the common checks.
        /// </summary>
        public bool CanModify(XTextElement element)
        {
            return this.CanModify(element, DomAccessFlags.Common);
        }

        /// <summary>
        /// 检查是否可以修改文档元素: the control must not be read-only and no container holding
        /// the element may have read-only content, as the flags ask.
        /// </summary>
        public bool CanModify(XTextElement element, DomAccessFlags flags)
        {
            if (element == null)
            {
                return false;
            }
            if ((flags & DomAccessFlags.CheckControlReadonly) == DomAccessFlags.CheckControlReadonly
                && this.EditorControlReadonly)
            {
                return false;
            }
            if ((flags & (DomAccessFlags.CheckReadonly | DomAccessFlags.CheckContainerReadonly)) != DomAccessFlags.None)
            {
                XTextContainerElement container = element as XTextContainerElement ?? element.Parent;
                if (container != null && container.RuntimeContentReadonly)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Whether the element's content may be changed (same checks as CanModify).
        /// </summary>
        public bool CanModifyContent(XTextElement element, DomAccessFlags flags)
        {
            return this.CanModify(element, flags);
        }

        /// <summary>
        /// Answers CanModify through the event arguments.
        /// </summary>
        public void CanModify(ElementStateDetectEventArgs args)
        {
            args.Result = this.CanModify(args.Element, args.Flags);
        }

        /// <summary>
        /// 能否删除元素 with the common checks.
        /// </summary>
        public bool CanDelete(XTextElement element)
        {
            return this.CanDelete(element, DomAccessFlags.Common);
        }

        /// <summary>
        /// An element may be deleted when it may be modified and it has a parent to leave.
        /// </summary>
        public bool CanDelete(XTextElement element, DomAccessFlags flags)
        {
            return element != null && element.Parent != null && this.CanModify(element.Parent, flags);
        }

        /// <summary>
        /// Same as CanDelete.
        /// </summary>
        public bool CanDeleteExt(XTextElement element, DomAccessFlags flags)
        {
            return this.CanDelete(element, flags);
        }

        /// <summary>
        /// Answers CanDelete through the event arguments.
        /// </summary>
        public void CanDelete(ElementStateDetectEventArgs args)
        {
            args.Result = this.CanDelete(args.Element, args.Flags);
        }

        /// <summary>
        /// Whether every selected element may be modified.
        /// </summary>
        public bool CanModifySelection(bool checkContentProtect)
        {
            XTextContent content = this.GetContent();
            if (content == null || !this._Snapshot.CanModifySelection)
            {
                return false;
            }
            XTextSelection selection = content.Selection;
            if (selection.Length == 0)
            {
                return this.CanInsertAtCurrentPosition;
            }
            for (int index = selection.AbsStartIndex; index < selection.AbsEndIndex && index < content.Count; index++)
            {
                if (!this.CanDelete(content[index]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 是否可以删除选中的内容
        /// </summary>
        public bool CanDeleteSelection
        {
            get
            {
                XTextContent content = this.GetContent();
                return content != null && content.Selection.Length != 0 && this.CanModifySelection(true);
            }
        }

        /// <summary>
        /// 判断能否修改段落样式
        /// </summary>
        public bool CanModifyParagraphs
        {
            get
            {
                return this._Snapshot.CanModifyParagraphs && this.CanInsertAtCurrentPosition;
            }
        }

        /// <summary>
        /// 能否设置样式
        /// </summary>
        public bool CanSetStyle
        {
            get { return this.CanModifySelection(true); }
        }

        /// <summary>
        /// 能否拷贝: something is selected.
        /// </summary>
        public bool CanCopy
        {
            get
            {
                XTextContent content = this.GetContent();
                return content != null && content.Selection.Length != 0;
            }
        }

        /// <summary>
        /// 能否执行剪切的操作
        /// </summary>
        public bool CanCut()
        {
            return this.CanCopy && this.CanDeleteSelection;
        }

        /// <summary>
        /// 能否在当前位置插入新内容
        /// </summary>
        public bool CanInsertAtCurrentPosition
        {
            get
            {
                XTextContainerElement container;
                int index;
                return this.GetInsertPosition(out container, out index)
                    && this.CanModify(container, DomAccessFlags.Common);
            }
        }

        /// <summary>
        /// 判断在当前光标位置能否插入指定类型的文档元素
        /// </summary>
        public bool CanInsertElementAtCurrentPosition(Type newElementType)
        {
            return this.CanInsertElementAtCurrentPosition(newElementType, DomAccessFlags.Common);
        }

        /// <summary>
        /// 判断在当前光标位置能否插入指定类型的文档元素, with the given checks.
        /// </summary>
        public bool CanInsertElementAtCurrentPosition(Type newElementType, DomAccessFlags flags)
        {
            XTextContainerElement container;
            int index;
            if (!this.GetInsertPosition(out container, out index))
            {
                return false;
            }
            return this.CanInsert(container, index, newElementType)
                && this.CanModify(container, flags);
        }

        /// <summary>
        /// Whether an element of the type may go into the container at the index.
        /// </summary>
        public bool CanInsert(XTextContainerElement container, int index, Type elementType)
        {
            if (container == null || index < 0 || index > container.Elements.Count)
            {
                return false;
            }
            return this.AcceptChildElement(container, elementType, DomAccessFlags.None);
        }

        /// <summary>
        /// Whether the element may go into the container at the index, with the given checks.
        /// </summary>
        public bool CanInsert(XTextContainerElement container, int index, XTextElement newElement, DomAccessFlags flags)
        {
            if (newElement == null)
            {
                return false;
            }
            return this.CanInsert(container, index, newElement.GetType())
                && this.CanModify(container, flags);
        }

        /// <summary>
        /// Whether the parent takes the element as a child.
        /// </summary>
        public bool AcceptChildElement(XTextElement parentElement, XTextElement element, DomAccessFlags flags)
        {
            if (element == null)
            {
                return false;
            }
            return this.AcceptChildElement(parentElement, element.GetType(), flags);
        }

        /// <summary>
        /// Whether the parent takes a child of the type: a container takes any element kind,
        /// and the flags add the modify checks on the parent.
        /// </summary>
        public bool AcceptChildElement(XTextElement parentElement, Type elementType, DomAccessFlags flags)
        {
            if (!(parentElement is XTextContainerElement) || elementType == null)
            {
                return false;
            }
            if (!typeof(XTextElement).IsAssignableFrom(elementType))
            {
                return false;
            }
            return flags == DomAccessFlags.None || this.CanModify(parentElement, flags);
        }

        /// <summary>
        /// Answers whether the data object can be inserted: it carries text.
        /// </summary>
        public void CanInsertObject(CanInsertObjectEventArgs args)
        {
            args.Result = args.DataObject != null
                && args.DataObject.GetDataPresent(DataFormats.UnicodeText)
                && this.CanInsertAtCurrentPosition;
        }

        /// <summary>
        /// Checks whether the source document may be imported: it must exist and the caret
        /// position must take content.
        /// </summary>
        public bool CheckImportDocumen(XTextDocument sourceDocument, bool showUI)
        {
            return sourceDocument != null && this.CanInsertAtCurrentPosition;
        }

        #endregion

        #region inserting

        /// <summary>
        /// 插入文本 at the caret, logged for undo.
        /// </summary>
        public XTextElementList InsertString(string strText)
        {
            return this.InsertString(strText, true, InputValueSource.UI, null, null);
        }

        /// <summary>
        /// 插入文本: the selection is deleted first, then the text goes in at the caret as
        /// character elements (line breaks as paragraph flags) in the style for new text, or in
        /// textStyle when given; the caret ends after the text.
        /// </summary>
        public XTextElementList InsertString(
            string strText,
            bool logUndo,
            InputValueSource inputSource,
            DocumentContentStyle textStyle,
            DocumentContentStyle paragraphStyle)
        {
            XTextDocument document = this._Document;
            if (document == null || string.IsNullOrEmpty(strText))
            {
                return null;
            }
            if (this.AutoUppercaseFirstCharInFirstLineOnce
                && char.IsLower(strText[0])
                && this.GetContent() != null
                && this.GetContent().Selection.AbsStartIndex == 0)
            {
                strText = char.ToUpper(strText[0]) + strText.Substring(1);
            }
            DocumentContentStyle style = textStyle;
            if (style == null && document.CurrentStyleInfo != null)
            {
                style = document.CurrentStyleInfo.ContentStyleForNewString;
            }
            int styleIndex = style == null ? -1 : document.ContentStyles.GetStyleIndex(style);
            XTextElementList list = document.CreateTextElements(strText, styleIndex);
            if (paragraphStyle != null)
            {
                int paragraphStyleIndex = document.ContentStyles.GetStyleIndex(paragraphStyle);
                foreach (XTextElement element in list)
                {
                    if (element is XTextParagraphFlagElement)
                    {
                        element.StyleIndex = paragraphStyleIndex;
                    }
                }
            }
            return this.InsertElementList(list, logUndo) > 0 ? list : null;
        }

        /// <summary>
        /// 插入换行符
        /// </summary>
        public XTextLineBreakElement InsertLineBreak()
        {
            XTextLineBreakElement element = new XTextLineBreakElement();
            return this.InsertElement(element) ? element : null;
        }

        /// <summary>
        /// 在当前位置插入新的文档元素
        /// </summary>
        public bool InsertElement(XTextElement element)
        {
            if (element == null)
            {
                return false;
            }
            XTextElementList list = new XTextElementList();
            list.Add(element);
            return this.InsertElementList(list, true) > 0;
        }

        /// <summary>
        /// 插入元素列表
        /// </summary>
        public int InsertElements(XTextElementList list)
        {
            return this.InsertElementList(list, true);
        }

        /// <summary>
        /// 插入字典项目: its text, or its value when it has no text.
        /// </summary>
        public XTextElementList InsertKBEntry(KBEntry entry, bool logUndo, InputValueSource inputSource)
        {
            if (entry == null)
            {
                return null;
            }
            string text = string.IsNullOrEmpty(entry.Text) ? entry.Value : entry.Text;
            return this.InsertString(text, logUndo, inputSource, null, null);
        }

        /// <summary>
        /// Inserts RTF text at the caret through the document's RTF reader.
        /// </summary>
        public XTextElementList InsertRTF(string rtfText)
        {
            if (this._Document == null || string.IsNullOrEmpty(rtfText))
            {
                return null;
            }
            XTextDocument source = new XTextDocument();
            source.SetRTFText(rtfText);
            return this.InsertDocumentBody(source);
        }

        /// <summary>
        /// Inserts what the data object carries: a document made from it, else its text.
        /// </summary>
        public void InsertObject(InsertObjectEventArgs args)
        {
            if (args == null || args.DataObject == null)
            {
                return;
            }
            XTextDocument source = this.CreateDocumentFormDataObject(args.DataObject);
            if (source != null)
            {
                this.InsertDocumentBody(source);
            }
        }

        /// <summary>
        /// A document made from the data object's text; null when it carries none.
        /// </summary>
        public XTextDocument CreateDocumentFormDataObject(IDataObject data)
        {
            if (data == null || !data.GetDataPresent(DataFormats.UnicodeText))
            {
                return null;
            }
            string text = data.GetData(DataFormats.UnicodeText) as string;
            if (text == null)
            {
                return null;
            }
            XTextDocument document = new XTextDocument();
            document.Body.Text = text;
            return document;
        }

        /// <summary>
        /// Copies the body of the source document (without its last paragraph flag) into this
        /// document at the caret.
        /// </summary>
        private XTextElementList InsertDocumentBody(XTextDocument source)
        {
            XTextElementList list = new XTextElementList();
            XTextElementList elements = source.Body.Elements;
            for (int index = 0; index < elements.Count; index++)
            {
                if (index == elements.Count - 1 && elements[index] is XTextParagraphFlagElement)
                {
                    break;
                }
                list.Add(elements[index]);
            }
            this._Document.ImportElements(list);
            return this.InsertElementList(list, true) > 0 ? list : null;
        }

        /// <summary>
        /// The container and index the caret inserts at; false when there is no content.
        /// </summary>
        private bool GetInsertPosition(out XTextContainerElement container, out int index)
        {
            container = null;
            index = 0;
            XTextContent content = this.GetContent();
            if (content == null || content.Count == 0)
            {
                return false;
            }
            content.GetInsertPosition(content.Selection.AbsStartIndex, out container, out index, false);
            return container != null;
        }

        private XTextContent GetContent()
        {
            return this._Document == null ? null : this._Document.Content;
        }

        /// <summary>
        /// Deletes the selection, puts the elements into the container at the caret, logs the
        /// step for undo, lays the content out again and moves the caret after the last element.
        /// Returns the number of elements inserted.
        /// </summary>
        private int InsertElementList(XTextElementList list, bool logUndo)
        {
            XTextDocument document = this._Document;
            XTextContent content = this.GetContent();
            if (document == null || content == null || list == null || list.Count == 0)
            {
                return 0;
            }
            if (content.Selection.Length != 0)
            {
                content.DeleteSelection(true, false, false, null);
            }
            XTextContainerElement container;
            int index;
            if (!this.GetInsertPosition(out container, out index)
                || !this.CanModify(container, DomAccessFlags.Common))
            {
                return 0;
            }
            bool undo = logUndo && document.BeginLogUndo();
            try
            {
                foreach (XTextElement element in list)
                {
                    element.OwnerDocument = document;
                    element.Parent = container;
                }
                container.Elements.z0ldk(index, list);
                if (undo && document.CanLogUndo)
                {
                    document.UndoList.AddUndo(new zzz.z0ZzZziwj(container, index, null, list));
                }
            }
            finally
            {
                if (undo)
                {
                    document.EndLogUndo();
                }
            }
            container.UpdateContentVersion();
            container.EditorRefreshView();
            document.Modified = true;
            XTextElement last = list[list.Count - 1];
            XTextElement caretElement = last.LastContentElement ?? last;
            int caret = content.IndexOf(caretElement);
            if (caret >= 0)
            {
                content.SetSelection(caret + 1, 0);
            }
            ContentChangedEventArgs args = new ContentChangedEventArgs(document, container, ContentChangedEventSource.UI);
            args.ElementIndex = index;
            container.RaiseBubbleOnContentChanged(args);
            WriterControl control = document.EditorControl;
            if (control != null)
            {
                control.UpdateTextCaret();
                control.Invalidate(true);
            }
            return list.Count;
        }

        #endregion

        #region deleting, clipboard

        /// <summary>
        /// Deletes the selection, or the element before the caret when nothing is selected.
        /// </summary>
        public bool Backspace(bool showUI)
        {
            XTextContent content = this.GetContent();
            if (content == null)
            {
                return false;
            }
            if (content.Selection.Length == 0)
            {
                int index = content.Selection.StartIndex;
                if (index <= 0)
                {
                    return false;
                }
                content.SetSelection(index - 1, 1);
            }
            return this.DeleteSelectionContent();
        }

        /// <summary>
        /// Deletes the selection, or the element after the caret when nothing is selected.
        /// </summary>
        public bool Delete(bool showUI)
        {
            XTextContent content = this.GetContent();
            if (content == null)
            {
                return false;
            }
            if (content.Selection.Length == 0)
            {
                int index = content.Selection.StartIndex;
                // The last element (the body's closing paragraph flag) stays.
                if (index >= content.Count - 1)
                {
                    return false;
                }
                content.SetSelection(index, 1);
            }
            return this.DeleteSelectionContent();
        }

        private bool DeleteSelectionContent()
        {
            if (!this.CanModifySelection(true))
            {
                return false;
            }
            XTextDocument document = this._Document;
            bool undo = document.BeginLogUndo();
            try
            {
                return this.GetContent().DeleteSelection(true, false, false, null) > 0;
            }
            finally
            {
                if (undo)
                {
                    document.EndLogUndo();
                }
            }
        }

        /// <summary>
        /// Copies the selection to the clipboard, then deletes it.
        /// </summary>
        public bool Cut(bool showUI)
        {
            if (!this.CanCut() || !this.Copy())
            {
                return false;
            }
            return this.DeleteSelectionContent();
        }

        /// <summary>
        /// Copies the selection to the clipboard.
        /// </summary>
        public bool Copy()
        {
            IDataObject data = this.CreateSelectionDataObject(WriterDataFormats.All, false, false, false, true);
            if (data == null)
            {
                return false;
            }
            Clipboard.SetDataObject(data, true);
            return true;
        }

        /// <summary>
        /// 复制为文本格式
        /// </summary>
        public bool CopyAsText()
        {
            IDataObject data = this.CreateSelectionDataObject(WriterDataFormats.All, true, false, false, true);
            if (data == null)
            {
                return false;
            }
            Clipboard.SetDataObject(data, true);
            return true;
        }

        /// <summary>
        /// Copies the selection with field values cleared.
        /// </summary>
        public bool CopyWithClearFieldValue()
        {
            IDataObject data = this.CreateSelectionDataObject(WriterDataFormats.All, false, true, false, true);
            if (data == null)
            {
                return false;
            }
            Clipboard.SetDataObject(data, true);
            return true;
        }

        /// <summary>
        /// A data object holding the selected text; null when nothing is selected.
        /// </summary>
        public IDataObject CreateSelectionDataObject(
            WriterDataFormats allowFormats,
            bool textOnly,
            bool clearFieldValueWhenCopy,
            bool copyWithoutInputFieldStructure,
            bool excludeLogicDeleted)
        {
            XTextContent content = this.GetContent();
            if (content == null || content.Selection.Length == 0)
            {
                return null;
            }
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            for (int index = content.Selection.AbsStartIndex; index < content.Selection.AbsEndIndex && index < content.Count; index++)
            {
                XTextElement element = content[index];
                if (excludeLogicDeleted && element.IsLogicDeleted)
                {
                    continue;
                }
                if (element is XTextParagraphFlagElement)
                {
                    text.Append(Environment.NewLine);
                }
                else
                {
                    text.Append(element.Text);
                }
            }
            System.Windows.Forms.DataObject data = new System.Windows.Forms.DataObject();
            data.SetData(DataFormats.UnicodeText, text.ToString());
            return data;
        }

        #endregion

        #region other

        /// <summary>
        /// Changes the first-line indent of the current paragraph by one step; false when the
        /// caret is in no paragraph or it may not be changed.
        /// </summary>
        public bool SpecificChangeParagraphIndent(bool increase)
        {
            XTextDocument document = this._Document;
            if (document == null || !this.CanModifyParagraphs)
            {
                return false;
            }
            XTextParagraphFlagElement flag = document.CurrentParagraphEOF;
            if (flag == null)
            {
                return false;
            }
            DocumentContentStyle style = flag.Style.Clone();
            float step = style.Font.Size * 2;
            float indent = style.FirstLineIndent + (increase ? step : -step);
            if (indent < 0)
            {
                indent = 0;
            }
            if (indent == style.FirstLineIndent)
            {
                return false;
            }
            style.FirstLineIndent = indent;
            flag.Style = style;
            flag.EditorRefreshView();
            document.Modified = true;
            return true;
        }

        /// <summary>
        /// 执行自动修正文档: removes redundant whitespace of the container's content.
        /// </summary>
        public bool ExecuteAutoFixText(XTextContainerElement container)
        {
            XTextContentElement content = container == null ? null : container.ContentElement;
            return content != null && content.DeleteRedundant(true, false, false, false, false, false) > 0;
        }

        /// <summary>
        /// Measures nothing itself: the layout measures elements when it lays them out.
        /// </summary>
        public void MeasureElementSize(XTextElementList list)
        {
            if (list == null)
            {
                return;
            }
            foreach (XTextElement element in list)
            {
                element.SizeInvalid = true;
            }
        }

        /// <summary>
        /// No signature can be made here (signing needs the signature device).
        /// </summary>
        public XTextSignElement SignDocument()
        {
            return null;
        }

        private int _CacheLevel = 0;

        /// <summary>
        /// 开始缓存一些操作
        /// </summary>
        public void BeginCacheValue()
        {
            this._CacheLevel++;
        }

        /// <summary>
        /// 结束缓存一些操作
        /// </summary>
        public void EndCacheValue()
        {
            if (this._CacheLevel > 0)
            {
                this._CacheLevel--;
            }
        }

        /// <summary>
        /// 清除缓冲区
        /// </summary>
        public void ClearBuffer()
        {
            this._LastContentProtectedInfo = null;
            this._CacheLevel = 0;
        }

        /// <summary>
        /// Forgets the document, the control and what was kept.
        /// </summary>
        public void Clear()
        {
            this.ClearBuffer();
            this.ClearSnapshot();
            this._Document = null;
            this._EditorControl = null;
        }

        #endregion
    }
}
