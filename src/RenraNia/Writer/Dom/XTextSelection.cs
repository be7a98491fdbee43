using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档选择区域。A range of the content list of a document part: it starts at StartIndex
    /// (where the selection was begun) and spans Length elements, backwards when Length is
    /// negative. The caret stands at StartIndex + Length.
    /// </summary>
    [ComVisible(false)]
    public class XTextSelection
    {
        private readonly XTextDocumentContentElement _Owner;
        private int _StartIndex = 0;
        private int _Length = 0;

        public XTextSelection(XTextDocumentContentElement owner)
        {
            this._Owner = owner;
        }

        /// <summary>
        /// The document part the selection is in.
        /// </summary>
        public XTextDocumentContentElement DocumentContentElement
        {
            get { return this._Owner; }
        }

        /// <summary>
        /// Sets the range.
        /// </summary>
        internal void z0zfk(int startIndex, int length)
        {
            this._StartIndex = startIndex;
            this._Length = length;
        }

        /// <summary>
        /// Keeps the range inside a content list of the given length.
        /// </summary>
        internal void z0zfk(int count)
        {
            int start = Math.Max(0, Math.Min(this._StartIndex, count));
            int end = Math.Max(0, Math.Min(this._StartIndex + this._Length, count));
            this._StartIndex = start;
            this._Length = end - start;
        }

        /// <summary>
        /// 选择区域开始位置
        /// </summary>
        public int StartIndex
        {
            get { return this._StartIndex; }
        }

        /// <summary>
        /// 选择区域长度，可以为负数
        /// </summary>
        public int Length
        {
            get { return this._Length; }
        }

        /// <summary>
        /// The lower end of the range.
        /// </summary>
        public int AbsStartIndex
        {
            get { return this._Length >= 0 ? this._StartIndex : this._StartIndex + this._Length; }
        }

        /// <summary>
        /// The upper end of the range (exclusive).
        /// </summary>
        public int AbsEndIndex
        {
            get { return this._Length >= 0 ? this._StartIndex + this._Length : this._StartIndex; }
        }

        public int AbsStartPosition
        {
            get { return this.AbsStartIndex; }
        }

        /// <summary>
        /// 被选中的内容元素
        /// </summary>
        public XTextElementList ContentElements
        {
            get
            {
                XTextElementList result = new XTextElementList();
                XTextContent content = this._Owner.Content;
                int end = Math.Min(this.AbsEndIndex, content.Count);
                for (int index = Math.Max(0, this.AbsStartIndex); index < end; index++)
                {
                    result.Add(content[index]);
                }
                return result;
            }
        }

        public XTextElementList GetSelectedElements()
        {
            return this.ContentElements;
        }

        /// <summary>
        /// The selected content elements (ContentElements).
        /// </summary>
        internal XTextElementList z0udk()
        {
            return this.ContentElements;
        }

        /// <summary>
        /// The caret position: the end of the selection where the caret stands (StartIndex + Length).
        /// </summary>
        internal int z0hdk()
        {
            return this._StartIndex + this._Length;
        }

        /// <summary>
        /// Where the selection starts (the anchor, before the length is added).
        /// </summary>
        internal int z0wdk()
        {
            return this._StartIndex;
        }

        /// <summary>
        /// The first selected content element, or null.
        /// </summary>
        public XTextElement FirstElement
        {
            get
            {
                XTextElementList list = this.ContentElements;
                return list.Count > 0 ? list[0] : null;
            }
        }

        /// <summary>
        /// Length of the selection (Length).
        /// </summary>
        internal int z0ldk()
        {
            return this._Length;
        }

        /// <summary>
        /// Whether the element is selected or lies inside a selected element (Contains).
        /// </summary>
        internal bool z0ldk(XTextElement element)
        {
            return Contains(element);
        }

        /// <summary>
        /// The paragraph flags of the paragraphs the range touches.
        /// </summary>
        public XTextElementList SelectionParagraphFlags
        {
            get
            {
                XTextElementList result = new XTextElementList();
                XTextContent content = this._Owner.Content;
                int index = Math.Max(0, this.AbsStartIndex);
                int end = this.AbsEndIndex;
                for (; index < content.Count; index++)
                {
                    XTextElement element = content[index];
                    if (element is XTextParagraphFlagElement)
                    {
                        result.Add(element);
                        if (index >= end)
                        {
                            break;
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Whether the element is one of the selected content elements or lies inside one of
        /// them.
        /// </summary>
        public bool Contains(XTextElement element)
        {
            if (element == null || this._Length == 0)
            {
                return false;
            }
            XTextContent content = this._Owner.Content;
            int end = Math.Min(this.AbsEndIndex, content.Count);
            for (int index = Math.Max(0, this.AbsStartIndex); index < end; index++)
            {
                XTextElement item = content[index];
                if (object.ReferenceEquals(item, element))
                {
                    return true;
                }
                XTextContainerElement container = item as XTextContainerElement;
                if (container != null && container.IsInTree(element))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
