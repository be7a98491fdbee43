/*
 * Carries one pending content change to its handlers: the element whose content changes, its
 * document, the elements to be deleted and inserted, and the insert position. Handlers read these
 * values and can set Cancel, Handled, CancelBubble or Tag. Raising code can read Cancel through
 * the parameterless z0zfk overload or through BubbleEventHandled. GetContainerNewText previews the
 * container's text as it would be after the change. It takes a clone of the container's child
 * list, removes the deleting elements, inserts the new ones at the clamped ElementIndex and
 * returns the inner text.
 */
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.Linq;

namespace RenraNia.Writer
{
    /// <summary>
    /// 内容更改的事件参数
    /// </summary>
    [RenraNia.Common.DCPublishAPI]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("00012345-6789-ABCD-EF01-234567890061")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(RenraNia.ComInterfaces.IContentChangingEventArgs))]
    [Microsoft.VisualBasic.ComClass("00012345-6789-ABCD-EF01-234567890061", "61FB9A1D-AB49-4AFC-BCCC-0216AA64C328")]
    public class ContentChangingEventArgs : System.EventArgs , RenraNia.ComInterfaces.IContentChangingEventArgs 
    {
        /// <summary>
        /// 是否取消文档内容更改
        /// </summary>
        private bool _Cancel = false;

        /// <summary>
        /// 是否取消文档内容更改
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public bool Cancel
        {
            // A handler sets this to true to cancel the change; it is the same field returned by
            // z0zfk() and BubbleEventHandled.
            [System.Diagnostics.DebuggerHidden]
            get { return _Cancel; }
            [System.Diagnostics.DebuggerHidden]
            set { _Cancel = value; }
        }

        /// <summary>
        /// 用户数据
        /// </summary>
        private object _Tag = null;
        /// <summary>
        /// 用户数据
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public object Tag
        {
            // Free slot for caller data; nothing in this class reads it.
            get { return _Tag; }
            set { _Tag = value; }
        }

        /// <summary>
        /// 新增内容
        /// </summary>
        private XTextElementList _NewElements;
        /// <summary>
        /// 相关的文档对象
        /// </summary>
        private XTextDocument _Document;
        /// <summary>
        /// 删除的元素
        /// </summary>
        private XTextElementList _DeletingElements;
        /// <summary>
        /// 是否取消事件冒泡
        /// </summary>
        private bool _CancelBubble = false;
        /// <summary>
        /// 事件处理是否已经完成
        /// </summary>
        private bool _Handled = false;

        /// <summary>
        /// 事件来源对象
        /// </summary>
        private XTextElement _SourceElement = null;
        /// <summary>
        /// 插入元素的位置索引号
        /// </summary>
        private int _ElementIndex = -1;

        /// <summary>
        /// 事件是否已经被处理，如果处理了就不需要程序自动素处理了
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public bool Handled 
        {
            // Set by a handler; no member of this class reads it besides this getter.
            [System.Diagnostics.DebuggerHidden]
            get { return _Handled; }
            [System.Diagnostics.DebuggerHidden]
            set { _Handled = value; }
        }

        /// <summary>
        /// 容器缓存的更改后的新文本
        /// </summary>
        /// <returns>容器更改后的新文本</returns>
        [DCPublishAPI]
        [System.Diagnostics.DebuggerHidden]
        public string GetContainerNewText() 
        {
            // The as cast yields null both when Element is null and when it is not a container,
            // and either case ends the preview with null.
            XTextContainerElement element = this.Element as XTextContainerElement;
            if (element == null) 
            {
                return null;
            }
            // The removals and insertions below are applied to this cloned list, not to
            // element.Elements.
            XTextElementList lst = element.Elements.Clone();
            bool hasDeleting = DeletingElements != null;
            if (hasDeleting) 
            {
                // Deletion runs before insertion, so ElementIndex is taken as a position in the
                // list after the deleted elements are gone.
                foreach (XTextElement item in DeletingElements)
                {
                    // Only the first occurrence of each deleting element is removed, and items not
                    // found in the list are skipped.
                    int index = lst.IndexOf(item);
                    if (index >= 0)
                    {
                        lst.RemoveAt(index);
                    }
                }
            }
            if (InsertingElements != null) 
            {
                // ElementIndex defaults to -1, and any negative value puts the new elements at the
                // front.
                int insertIndex = ElementIndex;
                bool insertBack = insertIndex < 0;
                if (insertBack)
                {
                    insertIndex = 0;
                }
                // An index at or past the end is clamped to Count, which places the new
                // elements after the last remaining one. For example, with 3 remaining elements
                // and ElementIndex 5, insertion starts at index 3.
                if (lst.Count > 0)
                {
                    if (insertIndex >= lst.Count)
                    {
                        insertIndex = lst.Count;
                    }
                }
                else
                {
                    // With nothing left after deletion, insertion always starts at 0, whatever
                    // ElementIndex holds.
                    insertIndex = 0;
                }
                // Each element goes at insertIndex + iCounter, so the inserted block keeps its
                // order. For example, remaining [a,b,c], ElementIndex 1 and inserting [x,y] gives
                // [a,x,y,b,c].
                for (int iCounter = 0; iCounter < this.InsertingElements.Count; iCounter++)
                {
                    lst.Insert(insertIndex + iCounter, this.InsertingElements[iCounter]);
                }
            }
            // The result is the combined inner text of the edited list, not text read back from
            // the container.
            return lst.GetInnerText(); 
        }

        /// <summary>
        /// 新增内容
        /// </summary>
        [DCPublishAPI]
        public XTextElementList InsertingElements 
        {
            // Can be null, and GetContainerNewText then only applies deletions.
            get { return _NewElements; }
            set { _NewElements = value; }
        }

        /// <summary>
        /// 删除的元素
        /// </summary>
        [DCPublishAPI]
        public XTextElementList DeletingElements 
        {
            // Can be null, and GetContainerNewText then skips the removal step.
            get { return _DeletingElements; }
            set { _DeletingElements = value; }
        }


        /// <summary>
        /// 插入元素的位置索引号
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public int ElementIndex
        {
            // A negative value, including the default -1, makes GetContainerNewText insert at the
            // start. A value past the end of the remaining list makes it append.
            [System.Diagnostics.DebuggerHidden]
            get { return _ElementIndex; }
            set { _ElementIndex = value; }
        }

        /// <summary>
        /// 事件相关的文档对象
        /// </summary>
        [DCPublishAPI]
        public XTextDocument Document 
        {
            // SetDocument, z0zfk(XTextDocument) and this setter all write the same field.
            get { return _Document; }
            set { _Document = value; }
        }


        /// <summary>
        /// 相关的文档元素对象
        /// </summary>
        [DCPublishAPI]
        public XTextElement Element 
        {
            // GetContainerNewText uses this element only when it is an XTextContainerElement.
            get { return _SourceElement; }
            set { _SourceElement = value; }
        }

        /// <summary>
        /// 设置文档对象
        /// </summary>
        /// <param name="doc">文档对象</param>
        internal void SetDocument(XTextDocument doc) 
        {
            // This does the same as the Document setter, but it is internal.
            this._Document = doc;
        }

        /// <summary>
        /// Sets the document (SetDocument under the name the content code uses).
        /// </summary>
        internal void z0zfk(XTextDocument document)
        {
            this._Document = document;
        }

        /// <summary>
        /// Whether a handler cancelled the change.
        /// </summary>
        internal bool z0zfk()
        {
            // This overload takes no arguments and returns the Cancel flag, while the other
            // overload with this name assigns the document.
            return this._Cancel;
        }

        /// <summary>
        /// 元素对象ID
        /// </summary>
        public string ElementID 
        {
            [System.Diagnostics.DebuggerHidden]
            get 
            {
                // The ID comes from the source element's GetID, and this getter returns null when
                // no element is set.
                if (_SourceElement != null)
                {
                    return _SourceElement.GetID();
                }
                else 
                { 
                    return null;
                }
            }
        }

        /// <summary>
        /// 相关的元素对象类型名称
        /// </summary>
        public string ElementName
        {
            // This gives the runtime type name, so a derived element class reports its own name.
            [System.Diagnostics.DebuggerHidden]
            get { return _SourceElement == null ? null : _SourceElement.GetType().Name; }
        }

        /// <summary>
        /// 是否取消事件冒泡
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public bool CancelBubble
        {
            // A handler sets this to stop bubbling, and no other member of this class reads it.
            [System.Diagnostics.DebuggerHidden]
            get { return _CancelBubble; }
            [System.Diagnostics.DebuggerHidden]
            set { _CancelBubble = value; }
        }

        /// <summary>
        /// 已经经过了冒泡事件处理
        /// </summary>
        internal bool BubbleEventHandled
        {
            // This reads the same field as Cancel.
            get { return _Cancel; }
        }
    }
}
