using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档内容部分（正文、页眉、页脚）的基础类。A part keeps the flat list of its content
    /// elements (Content), the selection in that list and the element at the caret.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public abstract partial class XTextDocumentContentElement : XTextContentElement
    {
        protected XTextDocumentContentElement()
        {
        }

        /// <summary>
        /// The part of the page this part fills.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public abstract PageContentPartyStyle PagePartyStyle { get; }

        /// <summary>
        /// The part of the page this part fills.
        /// </summary>
        public override PageContentPartyStyle ContentPartyStyle
        {
            get { return this.PagePartyStyle; }
        }

        [NonSerialized]
        private XTextContent _Content = null;

        /// <summary>
        /// 内容元素列表：the content elements of the part in document order, rebuilt by
        /// RefreshContentLayout.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public XTextContent Content
        {
            get
            {
                if (this._Content == null)
                {
                    this._Content = new XTextContent(this);
                    this.FillContent();
                }
                return this._Content;
            }
        }

        /// <summary>
        /// Collects the content elements of the part into Content. Hidden elements stay out.
        /// </summary>
        private void FillContent()
        {
            XTextContent content = this._Content;
            content.Clear();
            z0vbk args = new z0vbk(this.OwnerDocument, content, true);
            this.z0at(args);
        }

        /// <summary>
        /// 重新生成内容元素列表。The selection is kept inside the new list.
        /// </summary>
        public void RefreshContentLayout()
        {
            if (this._Content == null)
            {
                this._Content = new XTextContent(this);
            }
            this.FillContent();
            this.SelectionRange.z0zfk(this._Content.Count);
        }

        public override void FixElements()
        {
            base.FixElements();
            if (this._Content != null)
            {
                this.RefreshContentLayout();
            }
        }

        [NonSerialized]
        private XTextSelection _SelectionRange = null;

        /// <summary>
        /// 选择区域
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public XTextSelection SelectionRange
        {
            get
            {
                if (this._SelectionRange == null)
                {
                    this._SelectionRange = new XTextSelection(this);
                }
                return this._SelectionRange;
            }
        }

        [XmlIgnore, Browsable(false)]
        public XTextSelection Selection
        {
            get { return this.SelectionRange; }
        }

        /// <summary>
        /// 设置选择区域：length elements from startIndex; a negative length selects backwards
        /// from startIndex. Indexes out of the content are moved to its ends. Returns whether
        /// the selection changed.
        /// </summary>
        public bool SetSelection(int startIndex, int length)
        {
            XTextContent content = this.Content;
            int count = content.Count;
            if (startIndex < 0)
            {
                startIndex = 0;
            }
            if (startIndex > count)
            {
                startIndex = count;
            }
            int end = startIndex + length;
            if (end < 0)
            {
                end = 0;
            }
            if (end > count)
            {
                end = count;
            }
            length = end - startIndex;
            XTextSelection selection = this.SelectionRange;
            if (selection.StartIndex == startIndex && selection.Length == length)
            {
                return false;
            }
            selection.z0zfk(startIndex, length);
            XTextDocument document = this.OwnerDocument;
            if (document != null)
            {
                if (!object.ReferenceEquals(document.CurrentContentElement, this))
                {
                    document.CurrentContentElement = this;
                }
                document.OnSelectionChanged();
            }
            return true;
        }

        /// <summary>
        /// Whether the element is inside the selection.
        /// </summary>
        public bool IsSelected(XTextElement element)
        {
            return element != null && this.SelectionRange.Contains(element);
        }

        /// <summary>
        /// 插入点所在的元素：the element after the caret (the end of the selection), or the
        /// last element when the caret is at the end.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public XTextElement CurrentElement
        {
            get
            {
                XTextContent content = this.Content;
                if (content.Count == 0)
                {
                    return null;
                }
                int index = this.SelectionRange.StartIndex + this.SelectionRange.Length;
                if (index >= content.Count)
                {
                    index = content.Count - 1;
                }
                if (index < 0)
                {
                    index = 0;
                }
                return content[index];
            }
        }

        /// <summary>
        /// 移动插入点到指定的元素上 (through Content).
        /// </summary>
        /// <param name="element">文档元素</param>
        /// <returns>是否移动成功</returns>
        public bool MoveToElement(XTextElement element)
        {
            return this.Content.MoveToElement(element);
        }

        /// <summary>
        /// 内容的排版方向: the layout direction the document's view options give (left to right
        /// without a document).
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public ContentLayoutDirectionStyle LayoutDirection
        {
            get
            {
                DocumentViewOptions options = this.GetDocumentViewOptions();
                return options == null ? ContentLayoutDirectionStyle.LeftToRight : options.LayoutDirection;
            }
        }

        /// <summary>
        /// 文本行
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public XTextLineList Lines
        {
            get { return this.PrivateLines; }
        }

        /// <summary>
        /// Marks the part for a whole new layout: the next layout (z0br) empties its lines and
        /// lays it out from its first element; the cached border areas are dropped at once.
        /// </summary>
        public new void InvalidBlockLayout()
        {
            base.InvalidBlockLayout();
            this.z0ssk = true;
        }

        /// <summary>
        /// Every element under the part in document order, the chars left out.
        /// </summary>
        public XTextElementList GetAllElementsWithoutCharElement()
        {
            XTextElementList result = new XTextElementList();
            foreach (XTextElement element in this.GetElementsByType(typeof(XTextElement)))
            {
                if (!(element is XTextCharElement))
                {
                    result.Add(element);
                }
            }
            return result;
        }

        /// <summary>
        /// The line of the caret in this part (the content list's CurrentLine).
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public XTextLine CurrentLine
        {
            get { return this.Content.CurrentLine; }
        }

        /// <summary>
        /// Whether the part holds floating elements (those laid out outside the lines, see the
        /// content element's z0mdk()).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0mdk()
        {
            XTextElement[] elements = base.z0mdk();
            return elements != null && elements.Length > 0;
        }

        /// <summary>
        /// The floating element of the z-order whose bounds hold the point (x and y in document
        /// coordinates), the one painted last first; null when there is none.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XTextElement z0ldk(float x, float y, ElementZOrderStyle zOrder)
        {
            XTextElement[] elements = base.z0mdk();
            if (elements == null)
            {
                return null;
            }
            for (int index = elements.Length - 1; index >= 0; index--)
            {
                XTextElement element = elements[index];
                if (element.z0rr() == zOrder && element.z0cdk().Contains(x, y))
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the content list and the paragraph numbering state.
        /// </summary>
        public void UpdateParagraphListState(bool refreshView)
        {
            this.RefreshContentLayout();
            if (refreshView)
            {
                this.InvalidateView();
            }
        }

        /// <summary>
        /// The caret moved into this part: the element it was at (in the part left) and the one
        /// it is at now are repainted, and when they differ the editor control raises its
        /// CurrentElementChanged event.
        /// </summary>
        internal void z0kdk(XTextElement oldElement, XTextElement newElement)
        {
            if (oldElement != null)
            {
                oldElement.InvalidateView();
            }
            if (newElement != null && newElement != oldElement)
            {
                newElement.InvalidateView();
            }
            XTextDocument document = this.OwnerDocument;
            if (oldElement != newElement && document != null && document.WriterControl != null)
            {
                document.WriterControl.OnCurrentElementChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Sets the owner document and parent of every element under the part; with
        /// refreshContent the content list is built again.
        /// </summary>
        public void InitializeElements(bool setOwner, bool refreshContent)
        {
            if (setOwner)
            {
                XTextDocument document = this.OwnerDocument;
                foreach (XTextElement element in this.Elements)
                {
                    element.OwnerDocument = document;
                    element.Parent = this;
                }
            }
            if (refreshContent)
            {
                this.RefreshContentLayout();
            }
        }
    }
}
