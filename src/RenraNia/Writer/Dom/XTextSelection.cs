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
    public partial class XTextSelection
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
        /// Refreshes the range after it was set or the content changed: keeps it inside the
        /// content list.
        /// </summary>
        internal void z0gdk()
        {
            this.z0zfk(this._Owner.Content.Count);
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
        /// The smallest elements that together make up the selection: each selected content
        /// element is replaced by its highest container whose content lies wholly inside the
        /// selection (content parts are not climbed into). Null when nothing is selected.
        /// </summary>
        public XTextElementList GetMinParentElementsBuffer()
        {
            XTextElementList elements = this.ContentElements;
            if (elements.Count == 0)
            {
                return null;
            }
            System.Collections.Generic.HashSet<XTextElement> selected = new System.Collections.Generic.HashSet<XTextElement>(elements);
            XTextElementList result = new XTextElementList();
            foreach (XTextElement element in elements)
            {
                XTextElement top = element;
                XTextContainerElement parent = top.Parent;
                while (parent != null && !(parent is XTextContentElement) && !(parent is XTextDocument)
                    && parent.FirstContentElement != null && selected.Contains(parent.FirstContentElement)
                    && selected.Contains(parent.LastContentElement))
                {
                    top = parent;
                    parent = top.Parent;
                }
                if (result.Count == 0 || result[result.Count - 1] != top)
                {
                    result.Add(top);
                }
            }
            return result;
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

        /// <summary>
        /// Set while a caret move keeps inside public (editable) content; MoveLeft turns it on
        /// for its own run only.
        /// </summary>
        public static bool UsePublicContentBound = false;

        /// <summary>
        /// 选择区域模式：Cell when the range starts and ends in different cells of one table,
        /// else Content.
        /// </summary>
        public ContentRangeMode Mode
        {
            get { return this.Cells.Count > 0 ? ContentRangeMode.Cell : ContentRangeMode.Content; }
        }

        /// <summary>
        /// The selection mode as its number (Mode).
        /// </summary>
        internal int z0sdk()
        {
            return (int)this.Mode;
        }

        /// <summary>
        /// 被选中的单元格：when the range starts and ends in different cells of one table, the
        /// visible cells of that table inside the block of rows and columns the two cells span;
        /// else an empty list.
        /// </summary>
        public XTextElementList Cells
        {
            get
            {
                XTextElementList result = new XTextElementList();
                XTextContent content = this._Owner.Content;
                if (this._Length == 0 || content.Count == 0)
                {
                    return result;
                }
                XTextElement first = content.SafeGet(Math.Max(0, this.AbsStartIndex));
                XTextElement last = content.SafeGet(Math.Min(this.AbsEndIndex, content.Count) - 1);
                XTextTableCellElement cell1 = first == null ? null : first.OwnerCell;
                XTextTableCellElement cell2 = last == null ? null : last.OwnerCell;
                // Cells of nested tables are walked up until both ends are in one table.
                while (cell1 != null && cell2 != null && cell1.OwnerTable != cell2.OwnerTable)
                {
                    XTextTableCellElement up1 = cell1.OwnerTable.OwnerCell;
                    XTextTableCellElement up2 = cell2.OwnerTable.OwnerCell;
                    if (up1 != null && up1.OwnerTable == cell2.OwnerTable)
                    {
                        cell1 = up1;
                    }
                    else if (up2 != null && up2.OwnerTable == cell1.OwnerTable)
                    {
                        cell2 = up2;
                    }
                    else
                    {
                        cell1 = up1;
                        cell2 = up2;
                    }
                }
                if (cell1 == null || cell2 == null || cell1 == cell2)
                {
                    return result;
                }
                int row1 = Math.Min(cell1.RowIndex, cell2.RowIndex);
                int row2 = Math.Max(cell1.RowIndex, cell2.RowIndex);
                int col1 = Math.Min(cell1.ColIndex, cell2.ColIndex);
                int col2 = Math.Max(cell1.ColIndex, cell2.ColIndex);
                foreach (XTextTableCellElement cell in cell1.OwnerTable.VisibleCells)
                {
                    if (cell.RowIndex >= row1 && cell.RowIndex <= row2
                        && cell.ColIndex >= col1 && cell.ColIndex <= col2)
                    {
                        result.Add(cell);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// The selected cells that no spanning cell covers.
        /// </summary>
        public XTextElementList CellsWithoutOverried
        {
            get
            {
                XTextElementList result = new XTextElementList();
                foreach (XTextTableCellElement cell in this.Cells)
                {
                    if (!cell.IsOverrided)
                    {
                        result.Add(cell);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// The last selected content element, or null.
        /// </summary>
        public XTextElement LastElement
        {
            get
            {
                XTextElementList list = this.ContentElements;
                return list.Count > 0 ? list[list.Count - 1] : null;
            }
        }

        /// <summary>
        /// Whether the content element is inside the range (by its place in the content list).
        /// </summary>
        internal bool z0kdk(XTextElement element)
        {
            if (element == null || this._Length == 0)
            {
                return false;
            }
            int index = this._Owner.Content.FastIndexOf(element);
            return index >= this.AbsStartIndex && index < this.AbsEndIndex;
        }
    }
}
