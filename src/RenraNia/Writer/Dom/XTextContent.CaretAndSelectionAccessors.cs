using System;

namespace RenraNia.Writer.Dom
{
    public partial class XTextContent
    {
        /// <summary>
        /// The content list of a document part.
        /// </summary>
        public XTextContent(XTextDocumentContentElement owner)
        {
            this.z0tsk = owner;
        }

        /// <summary>
        /// 设置选择区域 (see XTextDocumentContentElement.SetSelection).
        /// </summary>
        public bool SetSelection(int startIndex, int length)
        {
            return this.z0tsk.SetSelection(startIndex, length);
        }

        /// <summary>
        /// 当前选择区域
        /// </summary>
        public XTextSelection CurrentSelection
        {
            get { return this.z0tsk.SelectionRange; }
        }

        /// <summary>
        /// 插入点位置：the end of the selection where the caret stands.
        /// </summary>
        public int CurrentIndex
        {
            get
            {
                XTextSelection selection = this.z0tsk.SelectionRange;
                return selection.StartIndex + selection.Length;
            }
        }

        private bool _IsDisposed = false;

        /// <summary>
        /// Whether the list was disposed (Dispose).
        /// </summary>
        public bool IsDisposed
        {
            get { return this._IsDisposed; }
        }

        /// <summary>
        /// Empties the list for good.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this._IsDisposed = true;
        }

        /// <summary>
        /// Whether the list has no element.
        /// </summary>
        public bool IsEmpty()
        {
            return this.Count == 0;
        }

        /// <summary>
        /// Whether a move collapses the selection (AutoClearSelection).
        /// </summary>
        internal bool z0fdk()
        {
            return this.z0jsk;
        }

        /// <summary>
        /// Sets AutoClearSelection.
        /// </summary>
        internal void SetAutoClearSelection(bool value)
        {
            this.z0jsk = value;
        }

        /// <summary>
        /// The elements were selected as one ordered range (a whole line or all the content).
        /// </summary>
        internal bool OrderedElements
        {
            get { return this.z0hsk; }
            set { this.z0hsk = value; }
        }

        /// <summary>
        /// Whether the caret commands do nothing now (while the UI is updating).
        /// </summary>
        internal bool IsMoveDisabled()
        {
            return this.z0pdk();
        }

        /// <summary>
        /// Whether the document's control shows it in strict form view.
        /// </summary>
        internal bool IsStrictFormView
        {
            get
            {
                XTextDocument document = this.OwnerDocument;
                return document != null
                    && document.DocumentControler != null
                    && document.DocumentControler.FormView == RenraNia.Writer.Controls.FormViewMode.Strict;
            }
        }

        /// <summary>
        /// Number of positions that lie in public content (isPublicContent): the positions up to
        /// and including the last valid sign element, none when there is none.
        /// </summary>
        internal int PublicContentCount
        {
            get
            {
                int index = this.LastSignElementIndex;
                return index >= 0 ? index + 1 : 0;
            }
        }

        /// <summary>
        /// The nearest position before the caret that lies in public content, or -1.
        /// </summary>
        /// <param name="fixForStrictFormView">fix the position for strict form view</param>
        internal int GetPreviousPublicContentIndex(bool fixForStrictFormView)
        {
            for (int index = Math.Min(this.CurrentIndex, this.Count) - 1; index >= 0; index--)
            {
                if (this.isPublicContent(index))
                {
                    return fixForStrictFormView ? this.z0kdk(index, FixIndexDirection.Back, false) : index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Keeps the caret inside the list: a caret past the last element goes to the last one.
        /// </summary>
        internal void CheckCurrentIndex()
        {
            if (this.Count == 0)
            {
                return;
            }
            int index = this.FixIndex(this.CurrentIndex);
            if (index != this.CurrentIndex)
            {
                this.SetSelection(index, 0);
            }
        }

        /// <summary>
        /// The line below (next) or above the caret's line.
        /// </summary>
        internal XTextLine GetAdjacentLine(bool next)
        {
            return next ? this.GetNextLine() : this.GetPreviousLine(false);
        }

        /// <summary>
        /// Forgets what was worked out from the content: the last sign element, the view list and
        /// the list version; with refreshElementIndex each element also learns its index again.
        /// </summary>
        internal void InvalidateState(bool refreshElementIndex)
        {
            this.z0sdk();
            this.z0dsk = int.MinValue;
            this.z0gsk = null;
            if (refreshElementIndex)
            {
                this.RefreshElementIndex();
            }
        }

        /// <summary>
        /// The text of an HTML page as the response gives it: the log pages (the log analysis
        /// report and the list of log files) are written as HTML already, so their markup and
        /// script are given back as they are.
        /// </summary>
        public static string DocumentTextToHtml(string text)
        {
            return text;
        }

        /// <summary>
        /// Clears what the list worked out for the document shown (InvalidateState with new
        /// element indexes) and keeps the caret inside the list.
        /// </summary>
        internal void z0cdk()
        {
            this.InvalidateState(true);
            this.CheckCurrentIndex();
        }

        /// <summary>
        /// Each element records its index in the list (ContentIndex).
        /// </summary>
        internal void RefreshElementIndex()
        {
            for (int index = 0; index < this.Count; index++)
            {
                this[index].SetElementIndex(index);
            }
        }

        /// <summary>
        /// Element before the given one in logical order: the previous one on its line (the
        /// line's first element included), else the entry before it in the view list.
        /// </summary>
        internal XTextElement GetPreviousLogicElementIncludingLineFirstElement(XTextElement element)
        {
            if (!this.z0wsk && element.z0jdk() != null && this.z0gsk == null)
            {
                XTextElement previous = element.z0jdk().z0ydk().GetPreElement(element);
                if (previous != null)
                {
                    return previous;
                }
            }
            XTextElementList list = this.GetViewElementList();
            int index = this.z0kdk(element);
            if (index > 0 && index < list.Count)
            {
                return list[index - 1];
            }
            return null;
        }

        /// <summary>
        /// The first element of type T at or after the index, or null.
        /// </summary>
        internal T z0vdk<T>(int index) where T : XTextElement
        {
            for (int i = Math.Max(0, index); i < this.Count; i++)
            {
                T item = this[i] as T;
                if (item != null)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Moves the caret one line down (z0edk).
        /// </summary>
        public void MoveNext()
        {
            this.z0edk(true);
        }

        /// <summary>
        /// Moves the caret one line up.
        /// </summary>
        public void MoveBack()
        {
            this.z0edk(false);
        }

        /// <summary>
        /// Moves the caret to the start of its line (z0odk).
        /// </summary>
        public void MoveHome()
        {
            this.z0odk();
        }

        /// <summary>
        /// Moves the caret to the end of its line (z0bdk).
        /// </summary>
        public void MoveEnd()
        {
            this.z0bdk();
        }

        /// <summary>
        /// Moves the caret to a point for the line layout that places elements by logical order
        /// (z0kdk(float, float), which finds the element on the line by its left edge).
        /// </summary>
        internal void MoveToPointForNewLayout(float x, float y)
        {
            this.z0kdk(x, y);
        }

        /// <summary>
        /// Whether the caret stands at the end of its line, after the line's last element.
        /// </summary>
        public bool IsAtLineEnd()
        {
            return this.z0rsk;
        }

        /// <summary>
        /// The element before the given one in the list, or null.
        /// </summary>
        public XTextElement GetPreviousElement(XTextElement element)
        {
            return this.GetPreElement(element);
        }

        /// <summary>
        /// Every element of the content other than characters: the content elements and the
        /// containers holding them (up to the document part), each once, in document order.
        /// </summary>
        public XTextElementList GetAllElementsWithoutCharElement()
        {
            XTextElementList result = new XTextElementList();
            System.Collections.Generic.HashSet<XTextElement> added = new System.Collections.Generic.HashSet<XTextElement>();
            System.Collections.Generic.List<XTextElement> parents = new System.Collections.Generic.List<XTextElement>();
            foreach (XTextElement element in this)
            {
                parents.Clear();
                for (XTextElement parent = element.Parent; parent != null && parent != this.z0tsk; parent = parent.Parent)
                {
                    if (added.Contains(parent))
                    {
                        break;
                    }
                    parents.Add(parent);
                }
                for (int index = parents.Count - 1; index >= 0; index--)
                {
                    added.Add(parents[index]);
                    result.Add(parents[index]);
                }
                if (!(element is XTextCharElement) && added.Add(element))
                {
                    result.Add(element);
                }
            }
            return result;
        }

        private bool _FixedCaretMode = true;

        /// <summary>
        /// Whether vertical moves keep the remembered column (on by default); off, each move
        /// reads the column again from the caret element.
        /// </summary>
        public void SetFixedCaretMode(bool value)
        {
            this._FixedCaretMode = value;
        }

        /// <summary>
        /// Moves the caret one line up.
        /// </summary>
        public void MoveUpOneLine()
        {
            this.z0edk(false);
        }

        /// <summary>
        /// Moves the caret one line down; fixedCaret keeps the remembered column.
        /// </summary>
        public void MoveDownOneLine(bool fixedCaret)
        {
            this.SetFixedCaretMode(fixedCaret);
            this.z0edk(true);
        }

        /// <summary>
        /// Scrolls the view so that the caret is seen.
        /// </summary>
        public void ScrollToCaret()
        {
            this.z0qdk();
        }

        /// <summary>
        /// The caret position (CurrentIndex).
        /// </summary>
        public int CaretIndex
        {
            get { return this.CurrentIndex; }
        }

        /// <summary>
        /// The list's own array of elements (its length may pass Count).
        /// </summary>
        public XTextElement[] ElementsRaw
        {
            get { return this.ar; }
        }

        /// <summary>
        /// The current selection.
        /// </summary>
        internal XTextSelection z0adk_caldavel20250110151206()
        {
            return this.z0tsk.SelectionRange;
        }

        /// <summary>
        /// With the selection's caret at its left side, the caret belongs to the element after it
        /// (not to the end of the line before).
        /// </summary>
        public void SetSelectionToLeftSide(bool value)
        {
            this.z0rsk = !value;
        }

        /// <summary>
        /// Set by the control before MoveLeft: the move follows the cursor-move style.
        /// </summary>
        public bool UseCursorMoveStyleMoveLeft { get; set; }

        /// <summary>
        /// Puts the caret at the end of the selection: with keepSelection the range is kept and
        /// runs forward to its end, else it collapses there.
        /// </summary>
        public void EndSelect(bool keepSelection)
        {
            XTextSelection selection = this.z0tsk.SelectionRange;
            if (selection == null || this.Count == 0)
            {
                return;
            }
            int start = selection.AbsStartIndex;
            int end = selection.AbsEndIndex;
            if (keepSelection)
            {
                this.SetSelection(start, end - start);
            }
            else
            {
                this.SetSelection(end, 0);
            }
        }

        /// <summary>
        /// Repaints the document's control so the selection shows as it is now.
        /// </summary>
        public void UpdateSelectionView()
        {
            RenraNia.Writer.Controls.WriterControl control = this.OwnerDocument == null ? null : this.OwnerDocument.z0srk_jiejie20250110151206();
            if (control != null)
            {
                control.Invalidate();
            }
        }

        public int GetCurrentIndex()
        {
            return this.CurrentIndex;
        }

        /// <summary>
        /// Start of the selection: the index MoveToPosition and the scans start from.
        /// </summary>
        internal int z0zdk()
        {
            return this.z0tsk.SelectionRange.StartIndex;
        }
    }
}
