/*
 * Keeps the highlight regions used by the text editor and the working state that the page-break
 * layout carries while it decides where a page ends. A HighlightInfo pairs a text range with
 * colors, an active style and an optional owner element, and on first request builds a cache of
 * per-line bounding rectangles for its range. HighlightInfoList finds the entry that covers an
 * element by scanning from last to first, trying several owner rules in turn, and remembers the
 * last answer until RefreshState, SortByPosition or ClearAll resets it. PageBreakLayoutState holds
 * the page bottom, the handled and pending elements and the split cells; CheckTableRow and
 * CheckTableCell use the page lines to either move PageBottom up to a row or record cells that the
 * page bottom cuts through.
 */
namespace RenraNia.Writer.Dom
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using zzz;

    [ComVisible(false)]
    public class HighlightInfo
    {
        private HighlightActiveStyle _ActiveStyle;
        private Color _Color;
        /// <summary>
        /// Compared by reference in HighlightInfoList lookups; null marks an unowned highlight,
        /// which is only matched by the final fallback scan.
        /// </summary>
        internal XTextElement InnerOwnerElement;
        private bool _HeightClass;
        /// <summary>
        /// Maps each line of the range to the union of its elements' rectangles; it stays null
        /// until the first GetLineBounds call and is emptied by Clear.
        /// </summary>
        private Dictionary<XTextLine, RectangleF> _LineBounds;
        private XTextRange _Range;
        private Color _BackColor;
        private static readonly Color DefaultBackColor = SystemColors.Highlight;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool AreEqual(HighlightInfo info1, HighlightInfo info2)
        {
            // Two nulls, or the same instance, count as equal.
            if (object.ReferenceEquals(info1, info2))
            {
                return true;
            }

            if (info1 == null || info2 == null)
            {
                return false;
            }

            // Ranges must pass XTextRange.z0zfk, and the style and both colors must match;
            // HeightClass, the owner element and the cached bounds are not compared.
            return XTextRange.z0zfk(info1.GetRange(), info2.GetRange())
                && info1._ActiveStyle == info2._ActiveStyle
                && info1._BackColor == info2._BackColor
                && info1._Color == info2._Color;
        }

        internal XTextRange GetRange()
        {
            return this._Range;
        }

        /// <summary>
        /// AreEqual under the name the editor view calls it
        /// </summary>
        internal static bool z0zfk(HighlightInfo info1, HighlightInfo info2)
        {
            return AreEqual(info1, info2);
        }

        /// <summary>
        /// GetRange under the name the editor view calls it
        /// </summary>
        internal XTextRange z0zfk()
        {
            return this.GetRange();
        }

        public bool HeightClass
        {
            get
            {
                return this._HeightClass;
            }
            set
            {
                this._HeightClass = value;
            }
        }

        public HighlightActiveStyle ActiveStyle
        {
            get
            {
                return this._ActiveStyle;
            }
        }

        public override string ToString()
        {
            // Joins the range text, Color, the value of zzz.z0ZzZzrkf.z0gak and BackColor, in that
            // order; the range must be set.
            return this.GetRange().ToString() + this.Color.ToString() + zzz.z0ZzZzrkf.z0gak + this.BackColor.ToString();
        }

        public RectangleF GetLineBounds(XTextElement element)
        {
            // Elements with no z0sak line cannot be keyed, so they get an empty rectangle without
            // building the cache.
            if (element == null || element.z0sak == null)
            {
                return RectangleF.Empty;
            }

            // The cache is built from one pass over the range; later calls only read it.
            if (_LineBounds == null)
            {
                _LineBounds = new Dictionary<XTextLine, RectangleF>();
                XTextLine lastLine = null;
                RectangleF bounds = RectangleF.Empty;
                IEnumerator enumerator = this.GetRange().GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        XTextElement item = (XTextElement)enumerator.Current;
                        // A change of line writes the rectangle collected so far for the previous
                        // line. For example, a and b on line L1 with rects (0,0,10,20) and
                        // (10,0,5,20) give L1 = (0,0,15,20), which is stored when c on L2 arrives.
                        if (!object.ReferenceEquals(item.z0sak, lastLine))
                        {
                            if (lastLine != null)
                            {
                                _LineBounds[lastLine] = bounds;
                                bounds = RectangleF.Empty;
                            }

                            lastLine = item.z0sak;
                        }

                        // An empty start is replaced, not unioned, because a union with
                        // RectangleF.Empty would stretch the result to the origin; a zero-sized
                        // element rectangle also restarts the union.
                        if (bounds.IsEmpty)
                        {
                            bounds = item.z0cdk();
                        }
                        else
                        {
                            bounds = RectangleF.Union(bounds, item.z0cdk());
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                        zzz.z0ZzZzpvg.z0zfk(disposable);
                }

                // The last line is never followed by a change of line, so its rectangle is stored
                // here.
                if (lastLine != null)
                {
                    _LineBounds[lastLine] = bounds;
                }
            }

            RectangleF result = RectangleF.Empty;
            // Elements whose line holds no part of the range get RectangleF.Empty.
            if (_LineBounds.TryGetValue(element.z0sak, out result))
            {
                return result;
            }

            return RectangleF.Empty;
        }

        internal XTextElement GetOwnerElement()
        {
            return this.InnerOwnerElement;
        }

        public Color BackColor
        {
            get
            {
                return this._BackColor;
            }
            set
            {
                this._BackColor = value;
            }
        }

        /// <summary>
        /// A new highlight has no range or owner, uses the system highlight colors and starts in
        /// Hover style.
        /// </summary>
        public HighlightInfo()
        {
            this._HeightClass = false;
            this._LineBounds = null;
            this.InnerOwnerElement = null;
            this._Range = null;
            this._BackColor = DefaultBackColor;
            this._Color = SystemColors.HighlightText;
            this._ActiveStyle = HighlightActiveStyle.Hover;
        }

        public bool Contains(XTextElement element)
        {
            // Needs a range to be set; it delegates the test to the range.
            return this._Range.Contains(element);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Clear()
        {
            // The cache dictionary is emptied, not dropped, so it stays non-null.
            if (this._LineBounds != null)
            {
                this._LineBounds.Clear();
            }

            this.InnerOwnerElement = null;
            if (this._Range != null)
            {
                // z0zfk() is called on the range before the reference is dropped.
                this._Range.z0zfk();
                this._Range = null;
            }
        }

        public Color Color
        {
            get
            {
                return this._Color;
            }
            set
            {
                this._Color = value;
            }
        }

        public XTextRange Range
        {
            get
            {
                return this._Range;
            }
        }

        public XTextElement OwnerElement
        {
            get
            {
                return this.InnerOwnerElement;
            }
        }
    }
}
namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using zzz;

    [ComVisible(false)]
    [DebuggerDisplay("Count={ Count }")]
    [DebuggerTypeProxy(typeof(ListDebugView))]
    public class HighlightInfoList : List<HighlightInfo>
    {
        /// <summary>
        /// Memo of the last indexer call: the element it was asked about and the result it gave,
        /// which may be null.
        /// </summary>
        private HighlightInfo _LastInfo = null;
        /// <summary>
        /// Set by RefreshState when every entry is owned by an XTextInputFieldElement; it lets the
        /// indexer stop after the first scan.
        /// </summary>
        private bool _AllInputFields = false;
        private XTextElement _LastElement = null;

        public HighlightInfoList()
        {
        }

        public HighlightInfoList(int cap)
            : base(cap)
        {
        }

        public HighlightInfo this[XTextElement element]
        {
            get
            {
                // Elements whose z0pdk() is negative get null without touching the memo.
                if (element.z0pdk() < 0)
                {
                    return null;
                }

                // A repeat request returns the memo, including a remembered null; the memo is only
                // reset by RefreshState, SortByPosition or ClearAll, not by adding or removing
                // entries.
                if (object.ReferenceEquals(this._LastElement, element))
                {
                    return this._LastInfo;
                }

                this._LastElement = element;
                this._LastInfo = null;
                // First rule: an entry owned by the ancestor that GetOwnerParent returns and whose
                // range holds the element. The scan runs from the end, so the most recently added
                // or latest-sorted entry wins.
                XTextElement field = element.GetOwnerParent(zzz.z0ZzZzsxg.z0zfk(zzz.z0ZzZzmvg.z0swk), false);
                if (field != null)
                {
                    for (int index = this.Count - 1; index >= 0; index--)
                    {
                        HighlightInfo info = base[index];
                        if (object.ReferenceEquals(info.InnerOwnerElement, field) && info.Contains(element))
                        {
                            this._LastInfo = info;
                            return info;
                        }
                    }
                }

                // Only the ancestor-owner rule is tried when every entry is owned by an input
                // field; the result stays null and is remembered.
                if (this._AllInputFields)
                {
                    return null;
                }

                XTextElementList parents = new XTextElementList();
                XTextElement parent = element;
                // Characters and paragraph flags start the chain at their parent; any other
                // element puts itself in the chain.
                if (element is XTextCharElement || element is XTextParagraphFlagElement)
                {
                    parent = element.Parent;
                }

                // The chain collects ancestors up to, but not including, the first
                // XTextDocumentContentElement.
                while (parent != null)
                {
                    if (parent is XTextDocumentContentElement)
                    {
                        break;
                    }

                    parents.Add(parent);
                    parent = parent.Parent;
                }

                // If the chain is empty, the owned-entry scan is skipped and only unowned entries
                // are tried.
                if (parents.z0isk() == 0)
                {
                    goto OwnerlessLookup;
                }

                for (int index = this.Count - 1; index >= 0; index--)
                {
                    HighlightInfo info = base[index];
                    if (info.GetOwnerElement() == null)
                    {
                        continue;
                    }

                    // The owner must be exactly element.Parent and also lie in the chain, so a
                    // parent that is an XTextDocumentContentElement never matches here.
                    if (parents.Contains(info.GetOwnerElement())
                        && object.ReferenceEquals(info.GetOwnerElement(), element.Parent)
                        && info.Contains(element))
                    {
                        this._LastInfo = info;
                        return info;
                    }
                }

                OwnerlessLookup:
                for (int index = this.Count - 1; index >= 0; index--)
                {
                    HighlightInfo info = base[index];
                    // Last fallback: any unowned entry whose range holds the element.
                    if (info.GetOwnerElement() == null && info.Contains(element))
                    {
                        this._LastInfo = info;
                        return info;
                    }
                }

                return null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ContainsOwnerElement(XTextElement element)
        {
            // The test compares by reference, so a null argument matches any unowned entry.
            foreach (HighlightInfo info in this)
            {
                if (object.ReferenceEquals(info.GetOwnerElement(), element))
                {
                    return true;
                }
            }

            return false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ClearAll()
        {
            // Each entry releases its range through HighlightInfo.Clear before the list is
            // emptied, and the memo is reset so a freed entry cannot be returned.
            foreach (HighlightInfo info in this)
            {
                info.Clear();
            }

            this._LastElement = null;
            this._LastInfo = null;
            this.Clear();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void RefreshState()
        {
            this._AllInputFields = true;
            foreach (HighlightInfo info in this)
            {
                if (!(info.GetOwnerElement() is XTextInputFieldElement))
                {
                    this._AllInputFields = false;
                    break;
                }
            }

            this._LastElement = null;
            this._LastInfo = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SortByPosition()
        {
            this._LastElement = null;
            this._LastInfo = null;
            this.Sort(new OwnerElementComparer());
        }

        private class OwnerElementComparer : IComparer<HighlightInfo>
        {
            public OwnerElementComparer()
            {
            }

            public int Compare(HighlightInfo x, HighlightInfo y)
            {
                // Owner elements go to zzz.z0ZzZzlsj.z0hdk as they are, including null ones from
                // unowned entries.
                return zzz.z0ZzZzlsj.z0hdk(x.GetOwnerElement(), y.GetOwnerElement());
            }
        }
    }
}
namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Printing;
    using RenraNia.Writer.Dom;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Mutable state that the page-break code shares. LimitPageBottom and SetPageBottom only ever
    /// lower PageBottom and set Modified, while CheckTableRow may reassign it directly without
    /// setting Modified.
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class PageBreakLayoutState : IDisposable
    {
        private XTextElement _CurrentElement;
        internal XTextLineList PageLines;
        /// <summary>
        /// Rows already examined by CheckTableRow, so each row is checked once; the caller must
        /// supply the list.
        /// </summary>
        internal List<XTextTableRowElement> CheckedRows;
        /// <summary>
        /// One cached answer per table, where null means the table has no header rows; the caller
        /// must supply it when UseHeaderRows is set.
        /// </summary>
        internal Dictionary<XTextTableElement, XTextElementList> HeaderRowsCache;
        public float StartPosition;
        public int PageIndex;
        public XTextElement SplitElement;
        internal bool Handled;
        internal float PageBottom;
        /// <summary>
        /// Cells that the page bottom crosses without the break being moved; each cell is listed
        /// once.
        /// </summary>
        internal List<XTextTableCellElement> SplitCells;
        private List<XTextPageBreakElement> _PageBreakElements;
        public bool Modified;
        public bool Canceled;
        public bool SkipTableCheck;
        /// <summary>
        /// Elements already placed on the current page; the caller supplies it through
        /// SetHandledElements.
        /// </summary>
        private XTextElementList _HandledElements;
        public float EndPosition;
        internal readonly bool UseHeaderRows;
        public bool Finished;
        private XTextElementList _PendingElements;
        public PageViewMode ViewMode;
        public bool ForPrint;
        public int PageCount;
        public XPageSettings PageSettings;
        public float Spacing;

        internal float GetPageBottomValue()
        {
            return this.PageBottom;
        }

        internal XTextElementList GetHeaderRows(XTextTableElement table)
        {
            if (!this.UseHeaderRows)
            {
                return null;
            }

            XTextElementList rows = null;
            // A cached null is returned directly, since TryGetValue still succeeds for it.
            if (this.HeaderRowsCache.TryGetValue(table, out rows))
            {
                return rows;
            }

            rows = table.HeaderRows;
            // An empty header list is stored as null, so callers only need to test for null.
            bool isEmpty = rows != null && rows.z0isk() == 0;
            if (isEmpty)
            {
                rows = null;
            }

            this.HeaderRowsCache[table] = rows;
            return rows;
        }

        [SpecialName]
        public void SetCurrentElement(XTextElement element)
        {
            this._CurrentElement = element;
            // Each element is recorded once; a non-null element needs the handled list to be set.
            if (element != null && !this._HandledElements.Contains(element))
            {
                this._HandledElements.Add(element);
            }
        }

        internal void CheckTableRow(XTextTableRowElement row)
        {
            if (row == null || this.SkipTableCheck)
            {
                return;
            }

            // Repeat calls for the same row return at once.
            if (this.CheckedRows.Contains(row))
            {
                return;
            }

            this.CheckedRows.Add(row);
            float rowTop = row.AbsTop;
            // Line checks only run when the page bottom is less than 100 units below the row top,
            // or above it. For example, with row top 900, a bottom of 980 gives 80 and checks
            // lines, while 1080 does not.
            bool checkLines = this.PageBottom - rowTop < 100f;
            // Cells are scanned from last to first, and cells already in the handled list are
            // skipped.
            for (int index = row.Cells.z0isk() - 1; index >= 0; index--)
            {
                XTextTableCellElement cell = (XTextTableCellElement)row.Cells[index];
                if (this.HandledElementsInternal() != null && this.HandledElementsInternal().Contains(cell))
                {
                    continue;
                }

                float cellTop = rowTop;
                // When z0rdk() holds, the cell is replaced by z0jdk() and measured from its own
                // top, and line checks stay off for the rest of this row's cells.
                if (cell.z0rdk())
                {
                    cell = cell.z0jdk();
                    cellTop = cell.AbsTop;
                    checkLines = false;
                }

                if (!(((XTextContentElement)cell).z0jdk() && this.PageLines.z0kdk(((XTextContentElement)cell).z0sdk().z0zfk())))
                {
                    continue;
                }

                XTextLineList lines = ((XTextContentElement)cell).z0sdk();
                // topSpacing is the gap above the first line and bottomSpacing the gap below the
                // last line.
                float topSpacing = lines[0].z0tdk();
                float bottomSpacing = cell.Height - lines.LastLine.Bottom;
                // The page bottom must fall between the content's top and bottom. With cellTop
                // 900, topSpacing 4, Height 60 and bottomSpacing 6, that means 904 to 954.
                bool crossed = this.PageBottom >= cellTop + topSpacing && this.PageBottom <= cellTop + cell.Height - bottomSpacing;
                if (!crossed)
                {
                    continue;
                }

                if (checkLines)
                {
                    using (DCList<XTextLine>.z0rkj enumerator = lines.z0vsk())
                    {
                        while (enumerator.MoveNext())
                        {
                            XTextLine line = enumerator.Current;
                            // The break must fall more than 3 units inside a line. With cellTop
                            // 900, line offset 20 and ViewHeight 18, that means 923 up to 935.
                            bool inLine = this.PageBottom >= cellTop + line.z0tdk() + 3f && this.PageBottom < cellTop + line.z0tdk() + line.ViewHeight - 3f;
                            if (!inLine)
                            {
                                continue;
                            }

                            // The break moves only when the part of the line above it is taller
                            // than bottomSpacing and the part below it is taller than topSpacing;
                            // otherwise the line scan stops and the cell is recorded as split.
                            bool moveBreak = this.PageBottom - cellTop - line.z0tdk() > bottomSpacing && cellTop + line.z0tdk() + line.ViewHeight - this.PageBottom > topSpacing;
                            if (!moveBreak)
                            {
                                break;
                            }

                            // The new page bottom is the row's cell top, or the AbsTop of the
                            // table's z0jdk() when the row is Rows.z0hdk(). The handled elements
                            // are then cleared and the row becomes the current element, because
                            // the row starts layout again on the next page.
                            if (object.ReferenceEquals(row, row.OwnerTable.Rows.z0hdk()))
                            {
                                this.PageBottom = row.OwnerTable.z0jdk().AbsTop;
                            }
                            else
                            {
                                this.PageBottom = cellTop;
                            }

                            XTextElementList handled = this._HandledElements;
                            if (handled != null)
                            {
                                handled.Clear();
                            }

                            this._CurrentElement = row;
                            // Returning here leaves the remaining cells unchecked and adds no
                            // split cells for this row.
                            return;
                        }
                    }
                }

                if (this.SplitCells.Contains(cell))
                {
                    continue;
                }

                this.SplitCells.Add(cell);
            }
        }

        public void Clear()
        {
            // Clear drops the caches and element references but keeps CheckedRows, SplitCells,
            // PageLines and SplitElement; Dispose also releases those.
            if (this.HeaderRowsCache != null)
            {
                this.HeaderRowsCache.Clear();
                this.HeaderRowsCache = null;
            }

            this._PendingElements = null;
            this._PageBreakElements = null;
            this.PageSettings = null;
            this._CurrentElement = null;
            this._HandledElements = null;
        }

        public PageBreakLayoutState Clone()
        {
            // MemberwiseClone is a shallow copy, so the clone shares its lists and dictionaries
            // with the original, and Add or Clear through either one shows in both.
            return (PageBreakLayoutState)this.MemberwiseClone();
        }

        internal void LimitPageBottom(float bottom)
        {
            // Only lowers the bottom. From 1000, a call with 950 sets it and Modified, while 1020
            // or 1000 changes nothing.
            if (this.PageBottom > bottom)
            {
                this.PageBottom = bottom;
                this.Modified = true;
            }
        }

        [SpecialName]
        internal void SetPendingElements(XTextElementList elements)
        {
            this._PendingElements = elements;
        }

        [SpecialName]
        public List<XTextPageBreakElement> GetPageBreakElements()
        {
            return this._PageBreakElements;
        }

        [SpecialName]
        public void SetPageBreakElements(List<XTextPageBreakElement> elements)
        {
            this._PageBreakElements = elements;
        }

        public void Dispose()
        {
            if (this.CheckedRows != null)
            {
                // Lists are emptied before being dropped, which also empties them for any clone
                // that shares them.
                this.CheckedRows.Clear();
                this.CheckedRows = null;
            }

            if (this.SplitCells != null)
            {
                this.SplitCells.Clear();
                this.SplitCells = null;
            }

            this.PageLines = null;
            this.PageSettings = null;
            if (this.HeaderRowsCache != null)
            {
                this.HeaderRowsCache.Clear();
                this.HeaderRowsCache = null;
            }

            this.SplitElement = null;
            this._PendingElements = null;
            this._PageBreakElements = null;
            this._CurrentElement = null;
            this._HandledElements = null;
        }

        [SpecialName]
        public void SetHandledElements(XTextElementList elements)
        {
            this._HandledElements = elements;
        }

        internal void CheckTableCell(XTextTableCellElement cell)
        {
            if (cell == null || this.SkipTableCheck)
            {
                return;
            }

            float top = cell.AbsTop;
            // When z0rdk() holds, the check uses the cell from z0jdk() and that cell's own top.
            if (cell.z0rdk())
            {
                cell = cell.z0jdk();
                top = cell.AbsTop;
            }

            // A 10-unit tolerance applies on each side. With top 900, Height 200 and bottom 1000,
            // 900 < 990 and 1100 > 1010, so the cell counts as crossed.
            bool crossed = top < this.GetPageBottomValue() - 10f && top + cell.Height > this.GetPageBottomValue() + 10f && ((XTextContentElement)cell).z0jdk() && this.PageLines.z0kdk(((XTextContentElement)cell).z0sdk().z0zfk());
            if (!crossed)
            {
                return;
            }

            // The content must reach more than 3 units past the page bottom. With a first-line
            // offset of 4 and ContentHeight 98, 900 + 102 = 1002 is not above 1003, so the cell is
            // not split. Unlike CheckTableRow, this method never moves PageBottom and does not use
            // CheckedRows.
            if (!(top + ((XTextContentElement)cell).z0sdk()[0].z0tdk() + cell.ContentHeight > this.GetPageBottomValue() + 3f))
            {
                return;
            }

            if (!this.SplitCells.Contains(cell))
            {
                this.SplitCells.Add(cell);
            }
        }

        [SpecialName]
        internal XTextElementList GetPendingElements()
        {
            // The pending list is created on first use, so this getter never returns null.
            if (this._PendingElements == null)
            {
                this._PendingElements = new XTextElementList();
            }

            return this._PendingElements;
        }

        internal XTextElement CurrentElementInternal()
        {
            return this._CurrentElement;
        }

        internal XTextElementList HandledElementsInternal()
        {
            return this._HandledElements;
        }

        [SpecialName]
        public XTextLine GetCurrentLine()
        {
            // With no current element there is no line to report; otherwise the current element's
            // z0jdk() is returned.
            if (this._CurrentElement == null)
            {
                return null;
            }

            return this._CurrentElement.z0jdk();
        }

        [SpecialName]
        public float GetPageBottom()
        {
            return this.PageBottom;
        }

        [SpecialName]
        public XTextElementList GetHandledElements()
        {
            return this._HandledElements;
        }

        [SpecialName]
        public XTextElement GetCurrentElement()
        {
            return this._CurrentElement;
        }

        [SpecialName]
        public void SetPageBottom(float bottom)
        {
            // Works the same as LimitPageBottom: it only lowers the bottom and marks Modified.
            if (this.PageBottom > bottom)
            {
                this.PageBottom = bottom;
                this.Modified = true;
            }
        }
    }
}
