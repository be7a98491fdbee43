/*
 * Part of a content block that holds its elements as one flat list, adding caret, selection and
 * search helpers on that list. Selection state comes from z0tsk.SelectionRange, and line and
 * content layout come from z0rdk(). GetNextLine walks from the caret's line to the following one,
 * jumping across table cells when the caret sits in a cell's last line. _SerachString matches a
 * query against runs of character elements and adds the hits to the query's result list.
 * GetInsertPosition turns a flat index into a container and an offset inside it, keeping
 * insertions on the correct side of field boundary elements and check-box inner containers.
 */
using RenraNia.ComInterfaces;
using System;
using System.Text;
using System.ComponentModel ;

using RenraNia.Common ;
using RenraNia.Drawing ;
using RenraNia.Printing ;
using RenraNia.Writer.WordProcessing ;
using RenraNia.Writer.Security ;
using RenraNia.Writer.Controls ;
using RenraNia.Writer.Serialize ;
using RenraNia.ComInterfaces ;

using RenraNia.Writer.Dom.Undo;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 内容块元素,例如文档主体
    /// </summary>
    public partial class XTextContent 
        : XTextElementList, IXTextContent
    {
        #region Properties

        /// <summary>
        /// 获得当前所在的容器元素,当找不到时返回null
        /// </summary>
        /// <param name="type">容器元素的类型</param>
        /// <returns>容器元素</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XTextElement GetCurrentContainer(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");

            // Only the container from GetCurrentPositionInfo is used; the index output is ignored.
            XTextContainerElement current = null;
            int index = -1;
            GetCurrentPositionInfo(out current, out index);
            // Walks up the Parent chain from the innermost container and returns the first match,
            // so a nested match wins over an outer one.
            while (current != null)
            {
                // IsInstanceOfType also accepts subclasses of the requested type.
                if (type.IsInstanceOfType(current))
                    return current;
                current = current.Parent;
            }
            return null;
        }
        #endregion

        public XTextElement CurrentSelectElement
        {
            get
            {
                // A selection of exactly one element counts in either direction, so a length of 1
                // or -1 both return FirstElement; an empty list or any other length gives null.
                if (this.Count == 0 || Math.Abs(this.CurrentSelection.Length) != 1)
                {
                    return null;
                }
                return this.CurrentSelection.FirstElement;
            }
        }
   
        /// <summary>
        /// 用于查找字符串的内部私有方法。
        /// </summary>
        /// <param name="query">查找结果参数</param>
        [DevLog("2024-9-24", "李明", "", "改进字符串查找算法")]
        internal void _SerachString(SearchStringArgument query)
        {
            // 元素数量
            int count = this.Count;
            // 元素列表
            XTextElement[] pp = this.ar ;
            // Reading index 0 assumes a non-empty search string; an empty one throws here.
            char first = query.SearchString[0];
            int len = query.SearchString.Length ; 
            //遍历每个元素，查找字符串
            for (int iCurrentPosition = 0; iCurrentPosition < count; iCurrentPosition++)
            {
                XTextCharElement currChar = pp[iCurrentPosition] as XTextCharElement;
                if (currChar == null)
                    continue;
                if (query.MatchStyle(currChar.StyleIndex) == false)
                    continue;
                // This quick check of the first character lets most start positions be rejected
                // before the inner matching loop runs.
                if (z0kdk(currChar.CharValue, first, query.IgnoreCase) == false)
                    continue;

                bool foundFlag = true;
                int charIndex = 0;
                int elementCount = 0;
                int position = iCurrentPosition;
                // Compares consecutive elements against the search string; elementCount tracks how
                // many elements the match spans.
                while (position < count && charIndex < len)
                {
                    XTextCharElement charE = this[position] as XTextCharElement;
                    elementCount++;
                    // A non-character element or an excluded character breaks the run, so matches
                    // never cross such elements.
                    if (charE == null || charE.IsExcluded())
                    {
                        foundFlag = false;
                        break;
                    }
                    if (z0kdk(charE.CharValue, query.SearchString[charIndex], query.IgnoreCase) == false)
                    {
                        foundFlag = false;
                        break;
                    }
                    // A surrogate character element holds two UTF-16 units, so it consumes two
                    // search characters; for example, a 3-unit query made of one surrogate pair
                    // plus one letter spans 2 elements.
                    if (XTextCharElement.IsSurrogateChar(charE.CharValue))
                    {
                        charIndex++;
                        if (charE.GetLowSurrogate() != query.SearchString[charIndex])
                        {
                            foundFlag = false;
                            break;
                        }
                    }
                    charIndex++;
                    position++;
                }
                // A run that stops at the end of the list before consuming the whole query
                // (charIndex < len) is not a match.
                if( foundFlag == false || charIndex < len)
                {
                    continue;
                }
                // With case ignored, the result keeps the document's own text rebuilt from the
                // matched elements, not the query as typed.
                if (query.IgnoreCase)
                {
                    StringBuilder text = new StringBuilder();
                    for (int i = 0; i < elementCount; i++)
                    {
                        text.Append(this[iCurrentPosition + i].Text);
                    }
                    query.ResultList.InnerAdd(new SearchStringResult(currChar.Parent, currChar, elementCount, text.ToString()));
                }
                else
                {
                    query.ResultList.InnerAdd(new SearchStringResult(currChar.Parent, currChar, elementCount, query.SearchString));
                }
                // 是否达到指定数量的查找结果
                if (query.MaxResultCount > 0 && query.ResultList.Count == query.MaxResultCount)
                {// 达到指定数量，截至循环
                    break;
                }
                // Skips past the matched run; with the loop's increment the scan moves on by len,
                // so reported matches do not overlap.
                iCurrentPosition += len - 1;
            }
        }

        /// <summary>
        /// 判断自己是否包含了指定元素
        /// </summary>
        /// <param name="e">元素</param>
        /// <returns>是否包含</returns>
        internal bool FastContains(XTextElement e)
        {
            // Null is never contained.
            if (e != null)
            {
                // Tries the element's recorded _Index first as a constant-time check, and falls
                // back to a full list scan when that slot holds some other element.
                XTextElement e2 = SafeGet(e._Index);
                if (e2 == e)
                    return true;
                return base.Contains(e);
            }
            else
                return false;
        }


        /// <summary>
        /// Returns the line after the caret's line. Across tables it steps down to the same column
        /// of the next row, or past the table after its last row. It returns the current line when
        /// that line is the last one, and null when no later visible, non-table line is found.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XTextLine GetNextLine()
        {
            if (IsEmpty())
            {
                return null;
            }
            XTextLine currentLine = CurrentLine;
            XTextTableCellElement cell = currentLine[0].OwnerCell;
            // The special path applies only when the caret is on the last line of a table cell.
            if (cell != null && cell.PrivateLines.LastLine == currentLine)
            {
                XTextTableElement table = cell.OwnerTable;
                XTextTableCellElement nextCell = null;
                // Skips RowSpan rows, so for a cell spanning 2 rows from row 3 the candidate is
                // row 5.
                XTextTableRowElement nextRow = (XTextTableRowElement)table.RuntimeRows.GetNextElement(cell.OwnerRow, cell.RowSpan);
                if (nextRow != null)
                {
                    nextCell = (XTextTableCellElement)nextRow.Cells.SafeGet(cell.ColIndex);
                }
                if (nextCell != null)
                {
                    // A merged slot is replaced by the cell that covers it.
                    if (nextCell.OverrideCell != null)
                    {
                        nextCell = nextCell.OverrideCell;
                    }
                    XTextLine line = nextCell.PrivateLines[0];
                    // Descends into nested tables through the first cell of each one until it
                    // reaches a plain text line.
                    while (line.IsTableLine)
                    {
                        XTextTableCellElement firstCell = line.TableElement.GetCell(0, 0, false);
                        if (firstCell != null)
                        {
                            line = firstCell.PrivateLines[0];
                        }
                    }
                    return line;
                }
                // No cell below, so the caret leaves the table, measured from the table's last
                // cell.
                XTextTableCellElement lastCell = null;
                XTextTableRowElement lastRow = (XTextTableRowElement)table.RuntimeRows.LastElement;
                if (lastRow != null)
                {
                    lastCell = (XTextTableCellElement)lastRow.Cells.LastElement;
                }
                if (lastCell == null)
                {
                    throw new IndexOutOfRangeException("RowIndex:" + cell.RowIndex + " ColIndex:" + cell.ColIndex);
                }
                // When the last slot is covered by a cell spanning several rows, the last cell
                // that is not covered in table.Cells is used instead.
                if (lastCell.IsOverrided)
                {
                    lastCell = lastCell.OverrideCell;
                    if (lastCell.RowSpan > 1)
                    {
                        XTextElementList cells = table.Cells;
                        for (int index = cells.Count - 1; index >= 0; index--)
                        {
                            XTextTableCellElement c = (XTextTableCellElement)cells[index];
                            if (c.IsOverrided == false)
                            {
                                lastCell = c;
                                break;
                            }
                        }
                    }
                }
                // Takes the line of the element just after that cell's last content element in
                // z0rdk().Content.
                XTextElementList content = z0rdk().Content;
                XTextLine nextLine = content[content.IndexOf(lastCell.PrivateContent.LastElement) + 1].OwnerLine;
                // If that line still holds the table itself, the line after it is used, provided
                // the index leaves room for one.
                if (nextLine.Contains(lastCell.OwnerTable))
                {
                    int lastIndex = content.IndexOf(nextLine.LastElement);
                    if (lastIndex > 0 && lastIndex < content.Count - 1)
                    {
                        nextLine = content[lastIndex + 1].OwnerLine;
                    }
                }
                return nextLine;
            }
            // Outside tables, a caret already on the final line returns that same line.
            XTextLineList lines = z0rdk().Lines;
            if (lines.IndexOf(currentLine) < lines.Count - 1)
            {
                // Scans forward from just after the selection start for the first element on
                // another line that is neither a table line nor hidden.
                for (int index = GetAbsStartIndex() + 1; index < this.Count; index++)
                {
                    XTextLine line3 = this[index].OwnerLine;
                    if (line3 == currentLine)
                    {
                        continue;
                    }
                    if (line3.IsTableLine == false && line3.IsHiddenLine == false)
                    {
                        return line3;
                    }
                }
                return null;
            }
            return currentLine;
        }

        /// <summary>
        /// In strict form view only the content of the outermost input field around the caret is
        /// selected, and nothing happens outside a field. Otherwise the whole list is selected.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SelectAll()
        {
            if (IsEmpty())
            {
                return;
            }
            if (this.Count < 1)
            {
                return;
            }
            // FormViewMode.Strict on the document controller switches to field-only selection.
            bool strictMode = OwnerDocument.DocumentControler.FormView == FormViewMode.Strict;
            if (strictMode)
            {
                int index = this.z0kdk(GetAbsStartIndex(), FixIndexDirection.Both, true);
                XTextElement element = this[index];
                XTextInputFieldElementBase field = null;
                // Keeps overwriting field while climbing, so the last match is the outermost input
                // field ancestor.
                while (element != null)
                {
                    if (element is XTextInputFieldElementBase)
                    {
                        field = (XTextInputFieldElementBase)element;
                    }
                    element = element.Parent;
                }
                if (field != null)
                {
                    int startIndex = this.IndexOf(field.StartElement);
                    int endIndex = this.IndexOf(field.EndElement);
                    // For example, start element at 4 and end element at 9 give a selection
                    // starting at 5 with length 5.
                    this.SetSelection(startIndex + 1, endIndex - startIndex);
                }
            }
            else
            {
                // Starts at the last index with a negative length, so the selection runs backwards
                // to index 0; with 10 elements that is start 9, length -9.
                this.SetSelection(this.Count - 1, 1 - this.Count);
                z0hsk = true;
            }
        }

        internal bool WhetherSetUserModifierAfteEdidting()
        {
            return z0qsk;
        }

        /// <summary>
        /// Same value as SelectionStartIndex, read from z0tsk's selection range.
        /// </summary>
        internal int GetAbsStartIndex()
        {
            return z0tsk.SelectionRange.AbsStartPosition;
        }

        /// <summary>
        /// 内容元素的可视元素列表
        /// </summary>
        /// <returns>可视元素列表</returns>
        internal XTextElementList GetViewElementList()
        {
            // With view elements disabled, the list itself is the view order.
            if (XTextLine.UseViewElementEnabled == false)
                return this;
            // The result is cached in z0gsk, and later calls return it without checking the lines
            // again.
            if (z0gsk != null)
                return z0gsk;
            // Stays as this list unless some line has SplitBaseLine set.
            z0gsk = this;
            XTextLineList lines = z0rdk().Lines;
            foreach (XTextLine line in lines)
            {
                if (line.SplitBaseLine == false)
                    continue;
                // Once any line needs it, a new list is built from every line's view elements in
                // line order, and the outer loop exits.
                z0gsk = new XTextElementList(this.Count);
                foreach (XTextLine tempLine in lines)
                {
                    z0gsk.AddRangeRaw(tempLine.GetViewElements());
                }
                int size = z0gsk.Count;
                for (int i = 0; i < size; i++)
                {
                    // ViewIndex gives each element's position in this view order.
                    z0gsk[i].ViewIndex = i;
                }
                break;
            }
            return z0gsk;
        }

        /// <summary>
        /// 在某个位置定位插入标记
        /// </summary>
        /// <param name="atPosition">默认的插入位置</param>
        /// <param name="container">经调整后的目标位置对象。</param>
        /// <param name="containerPosition">经调整后的插入标记的位置。</param>
        /// <param name="value">左右朝向</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetInsertPosition(int atPosition, out XTextContainerElement container, out int containerPosition, bool value)
        {
            // An empty list yields a null container at offset 0.
            if (this.Count == 0)
            {
                container = null;
                containerPosition = 0;
                return;
            }
            // Clamps into range; for example, with 5 elements, -2 becomes 0 and 7 becomes 4.
            if (atPosition < 0)
            {
                atPosition = 0;
            }
            if (atPosition >= Count)
            {
                atPosition = Count - 1;
            }
            XTextElement e = this[atPosition];
            container = e.Parent;
            containerPosition = container.Elements.IndexOf(e);
            // At the very start of a check-box inner container, the insertion moves out in front
            // of the check-box element in its parent.
            bool makeUp = container is XTextCheckBoxElementBase.InnerContainer && containerPosition == 0;
            if (makeUp)
            {
                e = ((XTextCheckBoxElementBase.InnerContainer)container).OwnerElement;
                container = e.Parent;
                containerPosition = container.Elements.IndexOf(e);
            }
            bool isField = container is XTextFieldElementBase;
            if (isField)
            {
                XTextFieldElementBase c = (XTextFieldElementBase)container;
                XTextElement se = c.StartElement;
                XTextElement ee = c.EndElement;
                // Start and end are swapped when the document order is reversed, so se is always
                // the earlier boundary element.
                bool lockFlag = se.AbsPos > ee.AbsPos;
                if (lockFlag)
                {
                    se = c.EndElement;
                    ee = c.StartElement;
                }
                // At a field's start element, the insertion goes before the field in its parent.
                if (se == e)
                {
                    container = c.Parent;
                    containerPosition = container.Elements.IndexOf(c);
                    return;
                }
                // At a field's end element, the insertion goes at the end of the field's own
                // elements.
                if (ee == e)
                {
                    container = c;
                    containerPosition = c.Elements.Count;
                    return;
                }
                // An element not found in the container's Elements gives -1, which is clamped to
                // 0.
                if (containerPosition < 0)
                {
                    containerPosition = 0;
                }
                return;
            }
            // With value false, the insertion point stays just before the element at atPosition.
            if (value == false)
            {
                return;
            }
            // With value true, the insertion goes after the previous element; position 0 has none,
            // so element 0 is used.
            if (atPosition == 0)
            {
                atPosition = 1;
            }
            XTextElement element = this[atPosition - 1];
            container = element.Parent;
            // If the previous element is a field's end element, the insertion goes right after the
            // whole field in the field's parent.
            if (container is XTextFieldElementBase)
            {
                XTextFieldElementBase f = (XTextFieldElementBase)container;
                XTextElement se1 = f.StartElement;
                XTextElement ee1 = f.EndElement;
                if (se1.AbsPos > ee1.AbsPos)
                {
                    se1 = f.EndElement;
                    ee1 = f.StartElement;
                }
                if (ee1 == element)
                {
                    container = f.Parent;
                    containerPosition = container.Elements.IndexOf(f) + 1;
                    return;
                }
            }
            containerPosition = container.Elements.IndexOf(element) + 1;
        }

        /// <summary>
        /// 文档的选区对象
        /// </summary>
        public XTextSelection Selection
        {
            get
            {
                return z0tsk.SelectionRange;
            }
        }

        /// <summary>
        /// Sets the z0rsk flag that GetNeedReviseForSelectField returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetNeedReviseForSelectField(bool value)
        {
            z0rsk = value;
        }

        /// <summary>
        /// 文档选区的长度
        /// </summary>
        public int SelectionLength
        {
            get
            {
                return z0tsk.SelectionRange.Length;
            }
        }

        /// <summary>
        /// 文档选区起始点的位置
        /// </summary>
        public int SelectionStartIndex
        {
            get
            {
                return z0tsk.SelectionRange.AbsStartPosition;
            }
        }

        /// <summary>
        /// 文档内容元素
        /// </summary>
        public XTextDocumentContentElement DocumentContentElement
        {
            get
            {
                return z0tsk;
            }
        }

        /// <summary>
        /// 是否自动清除选区
        /// </summary>
        [Browsable(false)]
        public bool AutoClearSelection
        {
            get
            {
                return z0jsk;
            }
            set
            {
                z0jsk = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GetNeedReviseForSelectField()
        {
            return z0rsk;
        }

        /// <summary>
        /// Both has the value First plus Last.
        /// </summary>
        private enum PositionMode
        {
            Default = 0,
            First = 1,
            Last = 2,
            Both = 3,
        }
    }
}
