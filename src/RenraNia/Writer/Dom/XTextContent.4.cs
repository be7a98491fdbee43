/*
 * Turns a point in editor coordinates into a caret move, finds the document line under a point,
 * caches the index of the last valid sign element, and finds the line above the caret. Unless
 * XTextLine.NewLayoutMode is set, MoveToPoint asks CalculateMouseLine for the line under the
 * point. It then picks an element in that line by comparing x with element midpoints and turns the
 * choice into a content index. Except when IsThreeKing() is true, it rewrites that index as an
 * offset from the selection start, which strict form view can clamp to input-field bounds.
 * CalculateMouseLine starts at the z0rdk() container and descends through table cells and sections
 * until it reaches a plain line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Document content container. All content elements are container in this.
    /// </summary>
    public partial class XTextContent : XTextElementList , RenraNia.ComInterfaces.IXTextContent
    {
        /// <summary>
        /// 移动输入插入符到编辑器用户界面的指定位置上
        /// </summary>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        public void MoveToPoint(float x , float y)
        {
            // When XTextLine.NewLayoutMode is set, MoveToPointForNewLayout does all the work, and
            // the disposal and owner-document checks below are skipped.
            if (XTextLine.NewLayoutMode)
            {
                this.MoveToPointForNewLayout(x, y);
                return;
            }
            if (this.IsDisposed)
                return;
            XTextDocument doc = this.OwnerDocument;
            if (doc == null)
                return;
            // z0esk is reset before the line lookup, so it is cleared even when no line is found
            // and the method returns early.
            z0esk = -1;
            // 找到鼠标点在哪行
            XTextLine line = CalculateMouseLine(x, y, false);
            if (line == null)
                return;

            bool isLast = false;
            int index = 0;
            // x is made relative to the line's AbsLeft so that it can be compared directly with
            // each element's Left and Width below.
            x -= line.AbsLeft;
            XTextElement element = null;
            ContentLayoutDirectionStyle style = line.ContentDirection;
            // In a right-to-left line, list-item markers and elements whose Left lies right of x
            // are skipped. The first remaining element decides the result: a click past its
            // midpoint takes the element before it, otherwise the element itself. Example:
            // Left=10, Width=20, mid=20; x=25 gives GetPreElement(e), and x=15 gives e.
            if (style == ContentLayoutDirectionStyle.RightToLeft)
            {
                foreach (XTextElement e in line)
                {
                    if (e is XTextParagraphListItemElement)
                        continue;
                    if (x < e.Left)
                        continue;
                    float mid = e.Left + e.Width / 2f;
                    // For the end border of a field, mid is limited to 2 pixels (converted to
                    // document units) past its Left, so a click over most of the border counts as
                    // past the midpoint.
                    if (e is XTextFieldBorderElement)
                    {
                        XTextFieldBorderElement fb = (XTextFieldBorderElement)e;
                        if (fb.Position == BorderElementPosition.End)
                        {
                            float border = e.Left
                                + GraphicsUnitConvert.Convert(2, GraphicsUnit.Pixel, doc.DocumentGraphicsUnit);
                            mid = Math.Min(mid, border);
                        }
                    }
                    // A line-end element is chosen only when x is at or beyond its midpoint;
                    // otherwise the scan continues to the next element.
                    if (e.IsLineEndElement)
                    {
                        if (x < mid)
                            continue;
                        element = e;
                        break;
                    }
                    if (x > mid)
                    {
                        element = line.GetPreElement(e);
                    }
                    else
                    {
                        element = e;
                    }
                    break;
                }
            }
            else
            {
                // In a left-to-right line, the chosen element is the first one whose right edge
                // lies beyond x and whose midpoint is at or beyond x. An element clicked on its
                // right half is passed over, so the caret lands before the next one. Example:
                // Left=10, Width=20; x=18 selects it, and x=25 moves on.
                foreach (XTextElement e in line)
                {
                    if (e is XTextParagraphListItemElement)
                        continue;
                    if (x < e.Left + e.Width)
                    {
                        float mid = e.Left + e.Width / 2f;
                        if (e is XTextFieldBorderElement)
                        {
                            XTextFieldBorderElement fb = (XTextFieldBorderElement)e;
                            if (fb.Position == BorderElementPosition.End)
                            {
                                // For the end border of a field, mid is raised to at least 2
                                // pixels before its right edge, so almost the whole border width
                                // selects it.
                                float border = e.Left + e.Width
                                    - GraphicsUnitConvert.Convert(2, GraphicsUnit.Pixel, doc.DocumentGraphicsUnit);
                                mid = Math.Max(mid, border);
                            }
                        }
                        if (x <= mid)
                        {
                            element = e;
                            break;
                        }
                    }
                }
            }

            // off measures how far the click lies beyond the outer edge of the line's last
            // element, in the line's direction. Only the paragraph-flag branch reads it.
            float off = 0;
            if (element != null)
            {
                index = this.FastIndexOf(element);
                isLast = false;
            }
            else
            {
                // 判断点击的是否在这行的末尾
                if (style == ContentLayoutDirectionStyle.RightToLeft)
                {
                    off = line.LastElement.Left - x;
                }
                else
                {
                    off = x - line.LastElement.Left - line.LastElement.Width;
                }
                if (this.IsThreeKing() && line.HasLineEndElement)
                {
                    index = this.FastIndexOf(line.LastElement);
                }
                else if (line.LastElement is XTextParagraphFlagElement)
                {
                    XTextElement current = this.SafeGet(this.Selection.AbsStartIndex);
                    bool nearCurrent = current != null
                        && current.OwnerLine == line
                        && off > line.LastElement.Width * 2f;
                    if (nearCurrent)
                    {
                        index = this.FastIndexOf(line.LastElement);
                        isLast = false;
                    }
                    else if (this.IsThreeKing())
                    {
                        index = this.FastIndexOf(line.LastElement);
                        isLast = false;
                    }
                    else if (this.Count == 1)
                    {
                        index = this.FastIndexOf(line.LastElement);
                        isLast = false;
                    }
                    else
                    {
                        XTextContentElement ce = line.OwnerContentElement;
                        if (ce.PrivateContent.Count == 1 || ce is XTextTableCellElement)
                        {
                            index = this.FastIndexOf(line.LastElement);
                            isLast = false;
                        }
                        else
                        {
                            index = this.FastIndexOf(line.LastElement) + 1;
                            isLast = true;
                        }
                    }
                }
                else
                {
                    // For other line endings, the caret goes just past the last element. A
                    // paragraph flag or line break under IsThreeKing() keeps it before the
                    // element. Example with Count=10: a last element at 7 gives index 8, which is
                    // below 9, so isLast is set. A last element at 8 gives 9, which falls back to
                    // 8.
                    index = this.FastIndexOf(line.LastElement) + 1;
                    if ((line.LastElement is XTextParagraphFlagElement || line.LastElement is XTextLineBreakElement)
                        && this.IsThreeKing())
                    {
                        index = this.FastIndexOf(line.LastElement);
                        isLast = false;
                    }
                    else if (index < this.Count - 1)
                    {
                        isLast = true;
                    }
                    else
                    {
                        isLast = false;
                        index = this.FastIndexOf(line.LastElement);
                    }
                }
            }
            // A negative index ends the move before any selection state is touched.
            if (index < 0)
                return;
            // An index beyond Count is pulled back to the last element, and the end-of-line flag
            // is dropped.
            if (index > this.Count)
            {
                index = this.Count - 1 ;
                isLast = false;
            }
            if (index < 0)
            {
                index = 0;
                isLast = false;
            }
            // 修正索引
            index = base.FixIndex(index);
            int off2 = 0;
            if (this.IsThreeKing() == false)
            {
                // ce1 is read before z0gdk(false) runs, so it reflects the element at the
                // selection start as it stood before that call.
                XTextContentElement ce1 = this[this.Selection.StartIndex].ContentElement;
                XTextContentElement ce2 = line.OwnerContentElement;
                // Unless IsThreeKing() is true, the target becomes an offset from the current
                // selection start, and z0kdk(index, off2) moves relative to that start.
                this.z0gdk(false);
                off2 = index - this.Selection.StartIndex;
                index = this.Selection.StartIndex;
                // When the move crosses between different content elements and either one is a
                // table cell, a forward offset grows by one. Example: start 5, target 9 gives
                // off2=4, which becomes 5.
                if (ce1 != ce2 && (ce1 is XTextTableCellElement || ce2 is XTextTableCellElement))
                {
                    if (off2 > 0)
                    {
                        off2++;
                    }
                }
            }

            bool lockScroll = false;
            // If z0kdk(index, Both, true) returns a different index, that index is used directly
            // and off2 is zeroed. With LockScrollPositionWhenStrictFormViewMode set, the scroll
            // position is also marked to be locked.
            int index2 = this.z0kdk(index, FixIndexDirection.Both, true);
            if (index2 != index)
            {
                if (doc.BehaviorOptions.LockScrollPositionWhenStrictFormViewMode)
                {
                    lockScroll = true;
                }
                index = index2;
                off2 = 0;
            }
            if (off2 != 0)
            {
                // In strict form view, a relative move is limited by the outermost input fields
                // around the start and the target.
                if (doc.DocumentControler.FormView == RenraNia.Writer.Controls.FormViewMode.Strict)
                {
                    // 获取插入点所在的最外层输入域
                    XTextContainerElement inputfield = null;
                    int fieldoff = 0;
                    this.GetInsertPosition(index, out inputfield, out fieldoff, false);
                    // The loop walks every ancestor and overwrites inputfield at each
                    // XTextInputFieldElementBase, so the last match, the outermost field, is kept.
                    for (XTextElement p = inputfield; p != null; p = p.Parent)
                    {
                        if (p is XTextInputFieldElementBase)
                        {
                            inputfield = (XTextInputFieldElementBase)p;
                        }
                    }
                    // 获取目标位置所在的最外层输入域
                    XTextContainerElement inputfield2 = null;
                    int fieldoff2 = 0;
                    this.GetInsertPosition(index + off2, out inputfield2, out fieldoff2, false);
                    for (XTextElement p = inputfield2; p != null; p = p.Parent)
                    {
                        if (p is XTextInputFieldElementBase)
                        {
                            inputfield2 = (XTextInputFieldElementBase)p;
                        }
                    }
                    // isRoot is true when GetOwnerParent finds no XTextContentElement for the
                    // common container of the two fields. In that case the offset is clamped to
                    // the start field's content. Example: index 20 with the field's first content
                    // element at 12 gives a backward off2 of 12-20+1=-7. An index of 0 cancels the
                    // move.
                    XTextElement common = XTextDocument.CalculateCommonContainer(inputfield, inputfield2);
                    bool isRoot = common.GetOwnerParent(typeof(XTextContentElement), true) == null;
                    if (isRoot)
                    {
                        if (off2 > 0)
                        {
                            off2 = inputfield.LastContentElement.ContentIndex - index;
                        }
                        else if (off2 < 0)
                        {
                            off2 = inputfield.FirstContentElement.ContentIndex - index + 1;
                        }
                        if (index == 0)
                        {
                            off2 = 0;
                        }
                    }
                }
            }
            // 当鼠标点在行尾的时候
            if (isLast && off2 == 0 && index > 1)
            {
                if (this[index - 1] is XTextParagraphFlagElement)
                {
                    isLast = false;
                }
            }
            // z0jdk(isLast) and the scroll lock are applied before the final z0kdk(index, off2)
            // call.
            this.z0jdk(isLast);
            if (lockScroll)
            {
                doc.EditorControl.SetLockScrollPosition(true);
            }
            this.z0kdk(index, off2);
        }

        /// <summary>
        /// The line at the point (CalculateMouseLine under the name the caret code calls).
        /// </summary>
        internal XTextLine z0kdk(float x, float y, bool expectStartMove)
        {
            return CalculateMouseLine(x, y, expectStartMove);
        }

        /// <summary>
        /// 根据鼠标坐标计算鼠标所在的文档行元素
        /// </summary>
        /// <param name="x">X 坐标</param>
        /// <param name="y">Y 坐标</param>
        /// <param name="expectStartMove">期望获取的行的开头部分</param>
        /// <returns>找到的行元素</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XTextLine CalculateMouseLine(float x, float y, bool expectStartMove)
        {
            // The search starts at the z0rdk() container and loops, replacing ce with a table cell
            // or section each time it descends.
            if (this.IsDisposed)
                return null;
            XTextDocument doc = this.OwnerDocument;
            if (doc == null)
                return null;
            XTextContentElement ce = this.z0rdk();
            XTextLine result = null;

            // 向下寻找鼠标点击的元素
            while (true)
            {
                // 在这个容器中查找位置
                XTextLine la = ce.FindElementInPoint(x, y, expectStartMove, false);
                // If nothing is found at the point, the current container's last line is used when
                // expectStartMove is false. Otherwise result stays null and the fallback after the
                // loop applies.
                if (la == null)
                {
                    if (expectStartMove == false)
                    {
                        result = ce.PrivateLines.LastLine;
                    }
                    break;
                }
                // For a section or table line ending in a paragraph flag, a click left of a
                // right-to-left line or right of a left-to-right line's content width returns that
                // line itself without descending.
                if (la.LastElement is XTextParagraphFlagElement && (la.IsSection || la.IsTable))
                {
                    // 点击位置在行的外面
                    bool outside;
                    if (x < la.AbsLeft && la.ContentDirection == ContentLayoutDirectionStyle.RightToLeft)
                    {
                        outside = true;
                    }
                    else
                    {
                        outside = x > la.AbsLeft + la.ContentWidth
                            && la.ContentDirection == ContentLayoutDirectionStyle.LeftToRight;
                    }
                    if (outside)
                    {
                        result = la;
                        break;
                    }
                }
                if (la.IsTable)
                {
                    // 处理表格
                    XTextTableElement table = la.TableElement;
                    PointF location = table.Location;
                    float mx = x;
                    float my = y;
                    // Unless expectStartMove is set, coordinates outside the table are pulled 1
                    // unit inside its bounds, so GetCell finds the nearest edge cell. Example:
                    // Location.X=100, Width=300; x=50 becomes 101 and x=450 becomes 399.
                    if (expectStartMove == false)
                    {
                        // 处理超出范围的坐标问题
                        if (mx < location.X)
                        {
                            // 修正为在表格内部的开头处
                            mx = location.X + 1;
                        }
                        else if (mx >= location.X + table.Width)
                        {
                            // 修正为在表格内部的末尾处
                            mx = location.X + table.Width - 1;
                        }
                        if (my < location.Y)
                        {
                            // 修正为表格内部的开头处
                            my = location.Y + 1;
                        }
                        else if (my >= location.Y + table.Height)
                        {
                            // 修正为表格内部的末尾处
                            my = location.Y + table.Height - 1;
                        }
                    }

                    // 然后查询单元格
                    XTextTableCellElement cell = table.GetCell(mx, my);
                    if (cell != null)
                    {
                        ce = cell;
                        continue;
                    }
                    // No cell at the point stops the search with result still null, so the
                    // fallback applies.
                    break;
                }
                if (la.IsSection)
                {
                    // 处理节容器
                    XTextSectionElement se = la.SectionElement;
                    ce = se;
                    continue;
                }
                result = la;
                break;
            }

            // Whenever the descent yields no line, the last line of the z0rdk() container is
            // returned.
            if (result == null)
            {
                ce = this.z0rdk();
                result = ce.PrivateLines.LastLine;
            }
            return result;
        }

        /// <summary>
        /// 最后一个有效签章元素的序号
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int LastSignElementIndex
        {
            get
            {
                // Int32.MinValue marks the value as not yet computed. Setting -1 first means that
                // a disabled sign feature or the absence of a valid sign element also gets cached
                // instead of rescanned.
                if (z0dsk == Int32.MinValue)
                {
                    z0dsk = -1;
                    if (XTextSignElement.Enabled)
                    {
                        lock (this)
                        {
                            // The scan runs backward from the end, so the first match is the
                            // highest index. A sign element counts when PowerfulSignDocument is
                            // set or when its CreatorPermessionLevel is at least the SignManager's
                            // current level.
                            int nn = this.Count - 1;
                            while (nn >= 0)
                            {
                                if (this[nn] is XTextSignElement)
                                {
                                    XTextDocument doc = this.OwnerDocument;
                                    int mprigh = doc.SignManager.CurrentPermissionLevel;
                                    // 判断签章是否有效
                                    if (doc.SecurityOptions.PowerfulSignDocument == true
                                        || this[nn].CreatorPermessionLevel >= mprigh)
                                    {
                                        z0dsk = nn;
                                        break;
                                    }
                                }
                                nn--;
                            }
                        }
                    }
                }
                return z0dsk;
            }
        }
        
        internal bool IsThreeKing()
        {
            // Returns the z0jsk field as it stands; MoveToPoint checks it at several branches.
            return z0jsk;
        }

        /// <summary>
        /// 获取光标插入符所在行的上一行
        /// </summary>
        /// <returns>找到的行</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XTextLine GetPreviousLine(bool allowSectionTitle)
        {
            // 获取当前行
            XTextLine currentline = this.CurrentLine;
            XTextTableCellElement cell = null;
            // 判断行是否属于表格
            bool istablecell = false;
            // istablecell is true only when the current line is the first line of its cell, since
            // only then does moving up leave the cell.
            if (currentline[0].OwnerCell != null)
            {
                cell = currentline[0].OwnerCell;
                istablecell = cell.PrivateLines[0] == currentline;
            }

            if (istablecell)
            {
                // 当前行属于表格
                XTextTableElement displayTable = cell.OwnerTable;

                // In the first row, the line before the table is found through the element that
                // precedes the first content of cell (0,0). If that line holds the table itself,
                // the element before that line's first element is used. The result is null when
                // the table's content starts the document.
                if (cell.RowIndex == 0)
                {
                    XTextTableCellElement tableCell = displayTable.GetCell(0, 0, true);
                    int index = this.OwnerDocument.Content.IndexOf(tableCell.PrivateContent[0]) - 1;
                    if (index < 0)
                    {
                        return null;
                    }
                    XTextLine line = this.OwnerDocument.Content[index].OwnerLine;
                    if (line.Contains(displayTable))
                    {
                        int index2 = this.OwnerDocument.Content.IndexOf(line[0]);
                        if (index2 > 0)
                        {
                            line = this.OwnerDocument.Content[index2 - 1].OwnerLine;
                        }
                    }
                    return line;
                }
                else
                {
                    // 按照当前行的上一行寻找
                    XTextTableRowElement row = (XTextTableRowElement)displayTable.RuntimeRows.GetPreElement(cell.OwnerRow);
                    XTextTableCellElement cell2 = (XTextTableCellElement)row.Cells.SafeGet(cell.ColIndex);
                    if (cell2 == null)
                    {
                        throw new Exception("RowIndex=" + cell.RowIndex.ToString() + ",ColIndex=" + cell.ColIndex.ToString());
                    }
                    if (cell2.IsOverrided)
                    {
                        cell2 = cell2.OverrideCell;
                    }
                    return cell2.PrivateLines.LastLine;
                }
            }
            int lineIndex = this.OwnerDocument.Lines.IndexOf(currentline);
            // 向前寻找不是表格和节的行
            for (int elementIndex = this.CurrentIndex - 1; elementIndex >= 0; elementIndex--)
            {
                XTextLine line = this[elementIndex].OwnerLine;
                if (line == currentline)
                {
                    continue;
                }
                if (line.IsTable == false && line.IsSection == false)
                {
                    return line;
                }
            }
            // If the walk finds nothing, the result is null when the current line is not the
            // document's first line, and the current line itself when it is.
            if (lineIndex > 0)
            {
                return null;
            }
            return currentline;
        }
	}
}
