/*
 * Handles caret navigation and hit testing over the content's element list: it finds the current
 * line and insert position, moves the caret one line up or down at a remembered horizontal
 * position, finds the element under a point, and adjusts indexes in strict form view so the caret
 * lands inside an input field. A vertical move in z0edk(bool) reads CurrentLine and picks an
 * element on the adjacent line by comparing its z0wdk() value with the stored z0esk. It then
 * passes that element's index through z0kdk(int, FixIndexDirection, bool) and finally calls
 * MoveToPosition. The selection range of z0tsk supplies the current position. The z0rsk flag,
 * exposed by z0wdk(), makes CurrentLine report the line before the element's own line.
 */
namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using RenraNia.ComInterfaces;
    using RenraNia.Drawing;
    using RenraNia.Writer;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Layout;
    using RenraNia.Writer.Utility;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public partial class XTextContent : XTextElementList, IXTextContent
    {
        /// <summary>
        /// Reports where the caret sits. With no selection range the container is null and the
        /// index is 0. Otherwise it passes z0hdk() of the selection and the z0rsk flag to
        /// GetInsertPosition, which fills both out values.
        /// </summary>
        public void GetCurrentPositionInfo(out XTextContainerElement container, out int elementIndex)
        {
            if (this.z0adk_jiejie20250110151206() == null)
            {
                container = null;
                elementIndex = 0;
            }
            else
            {
                this.GetInsertPosition(this.z0adk_jiejie20250110151206().z0hdk(), out container, out elementIndex, this.z0wdk());
            }
        }

        /// <summary>
        /// Position of the element in the content, or -1.
        /// </summary>
        internal int z0adk(XTextElement element)
        {
            return FastIndexOf(element);
        }

        /// <summary>
        /// This can be null, so callers such as GetCurrentPositionInfo check it before using it.
        /// </summary>
        internal XTextSelection z0adk_jiejie20250110151206() =>
            this.z0tsk.SelectionRange;

        /// <summary>
        /// Scrolls the document view so that the caret is seen.
        /// </summary>
        private void z0qdk()
        {
            // The null-conditional call means nothing scrolls when the document has no control
            // attached.
            this.OwnerDocument.z0srk_jiejie20250110151206()?.ScrollToCaret();
        }

        /// <summary>
        /// CurrentLine reads the same flag. When it is set, CurrentLine steps back one line from
        /// the current element's line.
        /// </summary>
        internal bool z0wdk() =>
            this.z0rsk;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0edk()
        {
            // This public entry point always moves downward, because it passes next = true.
            this.z0edk(true);
        }

        /// <summary>
        /// Moves the caret to the line below (next) or above, at the remembered column.
        /// </summary>
        private void z0edk(bool next)
        {
            // A true result from z0pdk() returns before CurrentLine, z0esk or the caret position
            // are read or changed.
            if (this.z0pdk())
            {
                return;
            }
            this.z0hdk();
            XTextLine currentLine = this.CurrentLine;
            // A missing line, or a line whose z0isk() is 0, leaves no column to start from, so the
            // caret stays put.
            if ((currentLine == null) || (currentLine.z0isk() == 0))
            {
                return;
            }
            XTextLine targetLine = this.GetAdjacentLine(next);
            // The strict-mode test is taken here and used only at the end, to keep the caret
            // inside its table cell.
            bool strictMode = this.OwnerDocument.WriterControl.FormView == FormViewMode.Strict;
            if (targetLine == null)
            {
                return;
            }
            // The remembered horizontal position z0esk is reused across repeated moves only when
            // it is positive, fixed caret mode is on and form view is not strict. Otherwise it is
            // re-read from the current element, so a column carried over from an earlier move
            // never overrides where the caret now sits.
            if ((this.z0esk <= 0f) || !this._FixedCaretMode || (this.OwnerDocument.WriterControl.FormView == FormViewMode.Strict))
            {
                XTextElement currentElement = this[base.FixIndex(this.z0zdk())];
                this.z0esk = currentElement.z0wdk();
            }
            XTextElement targetElement = null;
            // Picks the first element, in z0vsk() order, whose z0wdk() passes the column test: at
            // most z0esk for right-to-left lines, at least z0esk otherwise. For example, on a
            // left-to-right line with z0esk = 120 and elements at 80, 110 and 130, the element at
            // 130 is chosen. XTextParagraphListItemElement instances are skipped.
            if (targetLine.LayoutDirection == ContentLayoutDirectionStyle.RightToLeft)
            {
                using (DCList<XTextElement>.z0rkj enumerator = targetLine.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        XTextElement element = enumerator.Current;
                        if (!(element is XTextParagraphListItemElement) && (element.z0wdk() <= this.z0esk))
                        {
                            targetElement = element;
                            break;
                        }
                    }
                }
            }
            else
            {
                using (DCList<XTextElement>.z0rkj enumerator = targetLine.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        XTextElement element = enumerator.Current;
                        if (!(element is XTextParagraphListItemElement) && (element.z0wdk() >= this.z0esk))
                        {
                            targetElement = element;
                            break;
                        }
                    }
                }
            }
            // Back is kept when a column match was found. When none was found, the direction
            // becomes Forward and the line's end element is used instead: z0hdk() for
            // right-to-left lines and LastElement otherwise.
            FixIndexDirection direction = FixIndexDirection.Back;
            if (targetElement == null)
            {
                direction = FixIndexDirection.Forward;
                if (targetLine.LayoutDirection == ContentLayoutDirectionStyle.RightToLeft)
                {
                    targetElement = ((XTextElementList)targetLine).z0hdk();
                }
                else
                {
                    targetElement = targetLine.LastElement;
                }
            }
            // A paragraph flag is located by its own index rather than by its first public content
            // element. A negative index means the element is not in this list, so the move is
            // abandoned.
            int elementIndex = this.z0adk(targetElement.FirstContentElementInPublicContent);
            if (targetElement is XTextParagraphFlagElement)
            {
                elementIndex = this.z0adk(targetElement);
            }
            if (elementIndex < 0)
            {
                return;
            }
            // Moving down, fixing forward can land back at or before the current index, or still on the current
            // line. The caret would then not move, so the fix is retried from the next index in
            // the Back direction.
            int newIndex = this.z0kdk(elementIndex, direction, true);
            if (next && (newIndex <= this.z0zdk()) && (direction == FixIndexDirection.Forward))
            {
                newIndex = this.z0kdk(newIndex + 1, FixIndexDirection.Back, true);
            }
            else if (next && (this.SafeGet(newIndex).z0jdk() == currentLine) && (direction == FixIndexDirection.Forward))
            {
                newIndex = this.z0kdk(newIndex + 1, FixIndexDirection.Back, true);
            }
            // In strict form view inside a table cell, a fixed index that jumped into another cell
            // is fixed again from the original index, toward the side the first fix moved. The new
            // result is accepted only if it is still in the same cell; otherwise the earlier
            // newIndex stands.
            XTextTableCellElement cell = targetLine[0].OwnerCell;
            if ((newIndex != elementIndex) && strictMode && (cell != null))
            {
                XTextElement newElement = this.SafeGet(newIndex);
                bool otherCell = (newElement != null) && (newElement.OwnerCell != cell);
                if (otherCell)
                {
                    int cellIndex = this.z0kdk(elementIndex, (newIndex > elementIndex) ? FixIndexDirection.Forward : FixIndexDirection.Back, true);
                    if (this.SafeGet(cellIndex)?.OwnerCell == cell)
                    {
                        newIndex = cellIndex;
                    }
                }
            }
            this.MoveToPosition(newIndex);
        }

        /// <summary>
        /// 获得与CurrentIndex指定的当前位置对应的段落标记元素
        /// </summary>
        public XTextParagraphFlagElement CurrentParagraphEOF => this.z0gdk(this.CurrentElement);

        /// <summary>
        /// 将索引值转换为最符合逻辑的索引值，该函数重点用于严格窗体方式
        /// </summary>
        /// <param name="index">索引值</param>
        /// <param name="direction">修正的方向，参数FixIndexDirection.Both是自动处理</param>
        /// <param name="enableSetAutoClearSelectionFlag">是否自动设置自动清除选择操作原点模式</param>
        /// <returns>转换后的索引值</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0kdk(int index, FixIndexDirection direction, bool enableSetAutoClearSelectionFlag)
        {
            // An empty list always yields 0, whatever index was passed in.
            if (this.z0isk() == 0)
            {
                return 0;
            }
            XTextDocument document = this.OwnerDocument;
            bool withoutControl = (document == null) || (document.z0srk_jiejie20250110151206() == null);
            if (withoutControl)
            {
                // Without a document or control, the index comes back exactly as given, not even
                // clamped to the list's range.
                return index;
            }
            // Clamps into 0..z0isk()-1. For example, with a count of 10, an index of 15 becomes 9
            // and an index of -3 becomes 0.
            if (index < 0)
            {
                index = 0;
            }
            bool beyondEnd = index > (this.z0isk() - 1);
            if (beyondEnd)
            {
                index = this.z0isk() - 1;
            }
            if (document.z0srk_jiejie20250110151206().FormView != FormViewMode.Strict)
            {
                // Outside strict form view, clamping is the only adjustment.
                return index;
            }
            XTextElement element = this[index];
            XTextInputFieldElementBase ownerField = this.z0kdk(element, this.z0wdk());
            if (ownerField != null)
            {
                // An element that already belongs to an input field (found via z0kdk with the
                // z0rsk flag) keeps its index.
                return index;
            }
            XTextInputFieldElementBase previousField = null;
            XTextElementList elements = this.GetViewElementList();
            // Scans the view list backward from the element's position for the nearest field. The
            // forward scan is skipped when direction is Forward and a previous field was already
            // found.
            int startIndex = this.z0kdk(element);
            for (int position = startIndex; position >= 0; position--)
            {
                previousField = this.z0kdk(elements[position], false);
                if (previousField != null)
                {
                    break;
                }
            }
            XTextInputFieldElementBase nextField = null;
            if ((direction != FixIndexDirection.Forward) || (previousField == null))
            {
                for (int position = startIndex; position < this.z0isk(); position++)
                {
                    nextField = this.z0kdk(elements[position], false);
                    if (nextField != null)
                    {
                        break;
                    }
                }
            }
            if ((previousField == null) && (nextField == null))
            {
                // When neither scan finds a field, the caret goes to index 0.
                return 0;
            }
            XTextInputFieldElementBase targetField = null;
            // Forward picks the previous field and Back picks the next one. Both compares z0etk
            // values taken from the element's top-left against the previous field's last element,
            // and from its bottom-right against the next field's first element. The smaller value
            // wins, and a tie goes to the previous field.
            if (direction == FixIndexDirection.Forward)
            {
                targetField = previousField;
            }
            else if (direction == FixIndexDirection.Back)
            {
                targetField = nextField;
            }
            else if ((direction == FixIndexDirection.Both) && (previousField != null) && (nextField != null))
            {
                RectangleF previousBounds = previousField.LastContentElement.z0cdk();
                RectangleF nextBounds = nextField.FirstContentElement.z0cdk();
                RectangleF bounds = this[index].z0cdk();
                float previousDistance = zzz.z0ZzZzddf.z0etk(bounds.X, bounds.Y, previousBounds);
                float nextDistance = zzz.z0ZzZzddf.z0etk(bounds.Right, bounds.Bottom, nextBounds);
                if (previousDistance > nextDistance)
                {
                    targetField = nextField;
                }
                else
                {
                    targetField = previousField;
                }
            }
            if (targetField == null)
            {
                // Falls back to whichever field exists when the direction rule chose none.
                targetField = (previousField == null) ? nextField : previousField;
            }
            if (targetField != null)
            {
                if (targetField == previousField)
                {
                    // Each end's index is z0sdk() when it is non-negative, otherwise z0pdk(). If
                    // first < last, the caret goes to the z0pdk() of the last content element;
                    // otherwise it goes to that of the first.
                    int firstIndex = (previousField.FirstContentElement.z0sdk() >= 0) ? previousField.FirstContentElement.z0sdk() : previousField.FirstContentElement.z0pdk();
                    int lastIndex = (previousField.LastContentElement.z0sdk() >= 0) ? previousField.LastContentElement.z0sdk() : previousField.LastContentElement.z0pdk();
                    if (firstIndex < lastIndex)
                    {
                        index = previousField.LastContentElement.z0pdk();
                    }
                    else
                    {
                        index = previousField.FirstContentElement.z0pdk();
                    }
                }
                else
                {
                    XTextElement fieldElement = null;
                    int firstIndex = (nextField.FirstContentElement.z0sdk() >= 0) ? nextField.FirstContentElement.z0sdk() : nextField.FirstContentElement.z0pdk();
                    int lastIndex = (nextField.LastContentElement.z0sdk() >= 0) ? nextField.LastContentElement.z0sdk() : nextField.LastContentElement.z0pdk();
                    if (firstIndex < lastIndex)
                    {
                        // For the next field, z0ddk maps the chosen end element to an element
                        // whose list index is used. A null mapping returns 0.
                        fieldElement = this.z0ddk(nextField.FirstContentElement);
                    }
                    else
                    {
                        fieldElement = this.z0ddk(nextField.LastContentElement);
                    }
                    if (fieldElement == null)
                    {
                        return 0;
                    }
                    index = this.z0adk(fieldElement);
                }
            }
            if (enableSetAutoClearSelectionFlag)
            {
                // Only the path that picks a field sets this flag. Every earlier return leaves
                // z0fdk(true) uncalled.
                this.z0fdk(true);
            }
            return index;
        }

        internal XTextDocumentContentElement z0rdk() =>
            this.z0tsk;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0tdk() =>
            this.z0ssk;

        /// <summary>
        /// 获得某个元素前一个可以编辑的元素
        /// </summary>
        /// <param name="element">参考元素</param>
        /// <returns>前一个元素</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XTextElement z0fdk(XTextElement element)
        {
            // Fast path: when z0wsk is false, the element has a line and z0gsk is null, the
            // predecessor within the line is returned. An expanded section or a table in that
            // position is skipped, and the lookup falls back to the view list.
            if (!this.z0wsk && (element.z0jdk() != null) && (this.z0gsk == null))
            {
                XTextElementList lineElements = element.z0jdk().z0ydk();
                XTextElement preElement = lineElements.GetPreElement(element);
                if (preElement != null)
                {
                    bool isBlock = ((preElement is XTextSectionElement) && !((XTextSectionElement)preElement).IsCollapsed) || (preElement is XTextTableElement);
                    if (!isBlock)
                    {
                        return preElement;
                    }
                }
            }
            XTextElementList elements = this.GetViewElementList();
            // Position in the view list minus one. Position 0, or any negative position, yields
            // null.
            int startIndex = this.z0kdk(element);
            bool hasPrevious = startIndex > 0;
            if (hasPrevious)
            {
                return elements[startIndex - 1];
            }
            return null;
        }

        /// <summary>
        /// 获得元素的段落解析方向
        /// </summary>
        /// <returns>段落的方向</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ContentLayoutDirectionStyle z0ydk()
        {
            // Without a current line, left-to-right is assumed.
            XTextLine currentLine = this.CurrentLine;
            return ((currentLine != null) ? currentLine.LayoutDirection : ContentLayoutDirectionStyle.LeftToRight);
        }

        [Obsolete("★★★★★仅限于DorriTra内部使用。不保障对外兼容性,请合作伙伴不要使用。谢谢。！！！")]
        public int FixIndexForStrictFormViewMode(int index, FixIndexDirection direction, bool enableSetAutoClearSelectionFlag) =>
            this.z0kdk(index, direction, enableSetAutoClearSelectionFlag);

        internal void z0udk()
        {
            // The list is cleared only when it is a separate list. When z0gsk refers to this
            // content itself, only the reference is dropped, so the content's own elements
            // survive.
            if (this.z0gsk != null)
            {
                if (this.z0gsk != this)
                {
                    this.z0gsk.Clear();
                }
                this.z0gsk = null;
            }
        }

        /// <summary>
        /// 当前元素所在的文本行
        /// </summary>
        public XTextLine CurrentLine
        {
            get
            {
                // An empty list has no line.
                if (this.z0isk() == 0)
                {
                    return null;
                }
                XTextElement currentElement = this.CurrentElement;
                if (currentElement != null)
                {
                    XTextLine line = currentElement.z0jdk();
                    if (line != null)
                    {
                        // With z0rsk set, the line before the element's line in z0tsk.Lines is
                        // returned. This happens only when that line's index is above 0; otherwise
                        // the element's own line is kept.
                        if (this.z0rsk)
                        {
                            int lineIndex = this.z0tsk.Lines.z0ldk(line);
                            if (lineIndex > 0)
                            {
                                return this.z0tsk.Lines[lineIndex - 1];
                            }
                        }
                        return line;
                    }
                }
                // Fallback when there is no current element or it has no line. An out-of-range
                // index uses the last element's line, and an in-range index applies the same
                // previous-line rule as above.
                int currentIndex = this.z0zdk();
                bool inRange = (currentIndex >= 0) && (currentIndex < this.z0isk());
                if (!inRange)
                {
                    return this.LastElement.z0jdk();
                }
                XTextLine item = this[currentIndex].z0jdk();
                bool usePreviousLine = this.z0rsk && (this.z0tsk.Lines.z0ldk(item) > 0);
                if (usePreviousLine)
                {
                    return this.z0tsk.Lines[this.z0tsk.Lines.z0ldk(item) - 1];
                }
                return item;
            }
        }

        /// <summary>
        /// Case folding covers ASCII letters only, by adding or subtracting 32. For example, 'Q'
        /// (81) maps to 81 - 65 + 97 = 113, which is 'q'. Any other characters match only when they
        /// are equal.
        /// </summary>
        private static bool z0kdk(char first, char second, bool ignoreCase)
        {
            if (first == second)
            {
                return true;
            }
            if (!ignoreCase)
            {
                return false;
            }
            bool isUpper = (first >= 'A') && (first <= 'Z');
            if (isUpper)
            {
                return (first - 65 + 97) == second;
            }
            bool isLower = (first >= 'a') && (first <= 'z');
            if (isLower)
            {
                return (first - 97 + 65) == second;
            }
            return false;
        }

        /// <summary>
        /// 获得指定坐标处的元素
        /// </summary>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XTextElement z0jdk(float x, float y, bool strict)
        {
            if (this.OwnerDocument == null)
            {
                return null;
            }
            XTextDocumentContentElement content = this.z0rdk();
            // When z0mdk() is true, elements drawn in front of text take priority over the lines
            // beneath them.
            if (content.z0mdk())
            {
                XTextElement frontElement = content.z0ldk(x, y, ElementZOrderStyle.InFrontOfText);
                bool found = frontElement != null;
                if (found)
                {
                    return frontElement;
                }
            }
            XTextLine line = this.z0kdk(x, y, strict);
            if (line == null)
            {
                // A point on no line can still hit an element placed under the text.
                return content.z0ldk(x, y, ElementZOrderStyle.UnderText);
            }
            ContentLayoutDirectionStyle layoutDirection = line.LayoutDirection;
            if (layoutDirection == ContentLayoutDirectionStyle.RightToLeft)
            {
                // x becomes relative to the line's left edge. Both layout directions then run the
                // same steps.
                x -= line.AbsLeft;
                if (strict)
                {
                    // Strict hits need x within the line width z0cdk() and within an element's
                    // span of Left to Left + z0mt() + GetCharSpacing(). A miss retries the
                    // under-text lookup with x restored to its absolute value.
                    bool inLine = (x >= 0f) && (x <= line.z0cdk());
                    if (inLine)
                    {
                        using (DCList<XTextElement>.z0rkj enumerator = line.z0vsk())
                        {
                            while (enumerator.MoveNext())
                            {
                                XTextElement element = enumerator.Current;
                                if (element is XTextParagraphListItemElement)
                                {
                                    continue;
                                }
                                bool hit = (x >= element.Left) && (x <= (element.Left + element.z0mt() + element.GetCharSpacing()));
                                if (hit)
                                {
                                    return element;
                                }
                            }
                        }
                    }
                    return content.z0ldk(x + line.AbsLeft, y, ElementZOrderStyle.UnderText);
                }
                // Non-strict lookup: a point left of the line gives z0hdk(). Otherwise the first
                // element whose right edge (Left + z0mt()) lies past x is returned. For example,
                // with elements at Left 0 and Left 10, each 10 wide, x = 15 gives the second
                // element. A point past every element gives LastElement.
                if (x < 0f)
                {
                    return ((XTextElementList)line).z0hdk();
                }
                using (DCList<XTextElement>.z0rkj enumerator = line.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        XTextElement element = enumerator.Current;
                        if (element is XTextParagraphListItemElement)
                        {
                            continue;
                        }
                        if (x < (element.Left + element.z0mt()))
                        {
                            return element;
                        }
                    }
                }
                return line.LastElement;
            }
            else
            {
                x -= line.AbsLeft;
                if (strict)
                {
                    bool inLine = (x >= 0f) && (x <= line.z0cdk());
                    if (inLine)
                    {
                        using (DCList<XTextElement>.z0rkj enumerator = line.z0vsk())
                        {
                            while (enumerator.MoveNext())
                            {
                                XTextElement element = enumerator.Current;
                                if (element is XTextParagraphListItemElement)
                                {
                                    continue;
                                }
                                bool hit = (x >= element.Left) && (x <= (element.Left + element.z0mt() + element.GetCharSpacing()));
                                if (hit)
                                {
                                    return element;
                                }
                            }
                        }
                    }
                    return content.z0ldk(x + line.AbsLeft, y, ElementZOrderStyle.UnderText);
                }
                // Same non-strict rule as the right-to-left branch: x below 0 returns the line's
                // z0hdk(), and otherwise the first element whose right edge exceeds x.
                if (x < 0f)
                {
                    return ((XTextElementList)line).z0hdk();
                }
                using (DCList<XTextElement>.z0rkj enumerator = line.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        XTextElement element = enumerator.Current;
                        if (element is XTextParagraphListItemElement)
                        {
                            continue;
                        }
                        if (x < (element.Left + element.z0mt()))
                        {
                            return element;
                        }
                    }
                }
                return line.LastElement;
            }
        }
    }
}
