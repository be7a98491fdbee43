/*
 * Lays out a content element's children into text lines, reusing the old lines wherever it can.
 * InnerLayout first snapshots each old line's top, height and indexes. It then finds the line to
 * restart from and a line just past the edited range, and walks the elements with an enumerator.
 * Each line is filled until an element ends it or no longer fits; any element that is cut off is
 * handed back to start the next line. When a finished line equals an old one, the walk stops early
 * and only the changed span is spliced into the line list. Replaced lines are emptied and held
 * through a weak reference for later reuse, and the view is invalidated for whatever moved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Design;

using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Common;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Controls;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 内容元素
    /// </summary>
    public abstract partial class XTextContentElement 
        : XTextContainerElement
    {
        #region 布局

       
        /// <summary>
        /// 布局内部元素
        /// </summary>
        /// <param name="context">布局上下文信息对象</param>
        /// <returns>行的位置或大小是否发生了改变</returns>
        internal virtual bool InnerLayout( zzz.z0ZzZzkwj context )
        {
            // ------------------------初始化
            context.LastLine = null;
            // The counter goes up on every call, including calls that return early below without
            // laying anything out.
            LayoutCounter++;
            // Grid-line use and both paddings are reset from the runtime style on every call. This
            // is needed because the grid-line step below may zero the paddings, and that must not
            // carry over into the next layout.
            this._UseGridLine = false;
            this.z0ysk = RuntimeStyle.PaddingTop;
            this.z0dsk = RuntimeStyle.PaddingBottom;
            XTextDocument doc = this.OwnerDocument;
            // Without an owning document or a body/header/footer to sit in, while the UI is updating,
            // or while layout is suspended, nothing is laid out and false is returned.
            if (doc == null || this.DocumentContentElement == null)
            {
                // Layouted is cleared on every early exit, so callers can tell that no line list
                // was produced for this call.
                context.Layouted = false;
                return false;
            }
            if (doc.UIIsUpdating)
            {
                context.Layouted = false;
                return false;
            }
            if (this.IsSuppressedSection())
            {
                context.Layouted = false;
                return false;
            }
            // The document is prepared for layout only after all three exit checks have let layout
            // go ahead.
            doc.PrepareLayout();
            XTextElementList bodyElements = this.Elements;
            // True only when the sole child is a paragraph flag with a negative GlobalIndex. Near
            // the end, this lets the single built line replace every old line outright.
            bool onlyEmptyParagraph = false;
            if (bodyElements.Count == 1 && bodyElements[0] is XTextParagraphFlagElement)
            {
                onlyEmptyParagraph = bodyElements[0].GlobalIndex < 0;
            }
            // z0wsk keeps the client width that this pass lays out against.
            this.z0wsk = this.ClientWidth;
            XTextDocumentContentElement doccontentele = this.DocumentContentElement;
            // Element indexes of the owning body, header or footer content are refreshed before
            // the index lookups and GlobalIndex checks that follow.
            doccontentele.Content.RefreshElementIndex();
            if (doccontentele is XTextDocumentBodyElement)
            {
                ((XTextDocumentBodyElement)doccontentele).PrepareBodyLayout();
            }
            // 刷新需要重新计算大小的输入域
            if (this.z0msk != null && this.z0msk.Count > 0)
            {
                // The graphics object exists only to build a paint render context for resizing the
                // fields in z0msk; the using block disposes it before layout goes on.
                using (DCGraphics g = this.OwnerDocument.CreateGraphics())
                {
                    var args = this.OwnerDocument.CreateRenderContext(g, DocumentRenderMode.Paint);
                    foreach (XTextInputFieldElementBase field in this.z0msk)
                    {
                        field.RefreshSize(args);
                    }
                }
            }
            // 处理网格线
            DCGridLineInfo gridLine = this.z0li();
            // With no grid line from z0li, _UseGridLine stays false and both paddings keep their
            // style values.
            if (gridLine != null)
            {
                // The document's default grid line is not refreshed here; any other grid line is
                // brought up to date with the runtime page settings, graphics unit and this
                // element.
                if (gridLine != doc.DefaultGridLine)
                {
                    gridLine.RefreshRuntimeSettings(
                        doc.GetRuntimePageSettings(doc.PageSettings),
                        doc.GetGraphicsUnit(),
                        this);
                }
                this._UseGridLine = gridLine.Visible;
                // Both paddings are cleared only when the grid line is visible, both paddings are
                // positive and the behaviour option asks for it. If either padding is zero,
                // neither is touched.
                if (this._UseGridLine
                    && this.z0dsk > 0
                    && this.z0ysk > 0
                    && doc.GetDocumentBehaviorOptions().IgnoreTopBottomPaddingWhenGridLineLayout)
                {
                    this.z0dsk = 0;
                    this.z0ysk = 0;
                }
            }
            // A null begin element means the whole element is laid out from its first child; a
            // null end element means there is no known end of the edited range.
            XTextElement beginElement = context.BeginElement;
            XTextElement endElement = context.EndElement;
            VerticalAlignStyle contentVerticalAlign = context.ContentVerticalAlign;
            // z0psk is cleared and the laid-out line count restarts at zero before any line is
            // built.
            context.LayoutedLineCount = 0;
            this.z0psk = null;
            bool result = true;
            // A zero width is replaced by the view client width only for body, header or footer
            // elements. A negative width is always replaced.
            if (this.Width == 0)
            {
                if (this is XTextDocumentContentElement)
                {
                    this.Width = doc.PageSettings.ViewClientWidth;
                }
            }
            else if (this.Width < 0)
            {
                this.Width = doc.PageSettings.ViewClientWidth;
            }

            XTextElementList elements = this.PrivateContent;
            XTextLineList lineList = this.PrivateLines;
            // With no children, every old line is discarded and true is returned, while Layouted
            // stays false.
            if (elements.Count == 0)
            {
                lineList.Clear();
                context.Layouted = false;
                return result;
            }
            XTextElement firstElement = null;
            // firstElement is set only when there is exactly one child. For example, a single
            // paragraph flag with GlobalIndex -1 becomes singleElement, but the same flag with
            // index 0 goes down the normal multi-element path.
            if (elements.Count == 1)
            {
                firstElement = elements[0];
            }
            // 只有一个尚未布局的元素
            XTextElement singleElement = firstElement;
            if (singleElement != null && singleElement.GlobalIndex >= 0)
            {
                singleElement = null;
            }
            // A full layout suppresses the per-line and whole-element view invalidation further
            // down.
            bool isFullLayout = beginElement == null || lineList.Count == 0;

            #region 记录原有布局信息

            // 记录原有行信息
            int[] oldLines = null;
            float[] oldLineSizes = null;

            // For old line i, the Top is stored at [2i] and the Height at [2i+1] of oldLineSizes,
            // and the GlobalIndex and IndexInPage at the same slots of oldLines. Three old lines
            // give arrays of length 6. No snapshot is taken when CreateNewLayout is set, which
            // makes the final change check always report a change.
            if (lineList.Count > 0 && context.CreateNewLayout == false)
            {
                int lc = lineList.Count;
                oldLines = new int[lc * 2];
                oldLineSizes = new float[lc * 2];
                XTextLine[] lines = lineList.InnerArray;
                for (int iCount = 0; iCount < lc; iCount++)
                {
                    XTextLine line = lines[iCount];
                    oldLineSizes[iCount * 2] = line.Top;
                    oldLineSizes[iCount * 2 + 1] = line.Height;
                    // 行的全局序号
                    oldLines[iCount * 2] = line.GlobalIndex;
                    oldLines[iCount * 2 + 1] = line.IndexInPage;
                }
            }
            #endregion 布局之前记录的信息

            #region 确定布局开始元素

            // 确定结束布局元素的索引位置
            int endElementIndex = -1;
            // endElementIndex stays -1 when there is no end element or it is no longer among the
            // children.
            if (endElement != null)
            {
                endElementIndex = elements.IndexOf(endElement);
            }
            int startCellIndex = 0;
            // The start index is 0 for a full layout or a lone element. Otherwise it is the begin
            // element's position, and -1 means the begin element was removed, which throws below.
            if (singleElement == null)
            {
                if (beginElement == null)
                {
                    beginElement = elements[0];
                }
                else
                {
                    startCellIndex = elements.IndexOf(beginElement);
                }
            }
            else
            {
                beginElement = singleElement;
                startCellIndex = 0;
            }
            if (startCellIndex < 0)
            {
                throw new Exception(SR.StartBuildCellIndex_ErrorNoFound);
            }
            // 从当前起始元素开始向前搜索，找到元素所在的行
            int startLineIndex = 0;
            // The scan walks backward from the begin element to the nearest element whose owner
            // line is still in the list, then starts one line earlier so the previous line can
            // reflow too. For example, an owner line at index 4 gives startLineIndex 3, and an
            // owner line at index 0 stays at 0.
            if (singleElement == null && startCellIndex > 0)
            {
                for (int iCount = startCellIndex; iCount >= 0; iCount--)
                {
                    XTextLine preRalatedLine = elements[iCount]._OwnerLine;
                    if (preRalatedLine != null)
                    {
                        startLineIndex = lineList.IndexOf(preRalatedLine);
                        if (startLineIndex >= 0)
                        {
                            startLineIndex = startLineIndex - 1;
                            if (startLineIndex < 0)
                            {
                                startLineIndex = 0;
                            }
                            break;
                        }
                    }
                }
                if (startLineIndex < 0)
                {
                    startLineIndex = 0;
                }
            }
            #endregion

            #region 从结束元素开始向后寻找段落结束标记

            // endLineIndex defaults to the last old line, which is -1 when there are none. That -1
            // later disables the early-match search.
            int oldLineCount = lineList.Count;
            // 结束布局元素的行索引位置
            int endLineIndex = oldLineCount - 1;
            if (endElementIndex >= 0)
            {
                for (int iCount = endElementIndex; iCount < oldLineCount; iCount++)
                {
                    XTextLine endRelatedLine = elements[iCount].OwnerLine;
                    if (endRelatedLine != null)
                    {
                        endLineIndex = lineList.IndexOf(endRelatedLine);
                        if (endLineIndex >= 0)
                        {
                            for (int iCount2 = endLineIndex; iCount2 < oldLineCount; iCount2++)
                            {
                                if (lineList[iCount2].LastElement is XTextParagraphFlagElement)
                                {
                                    endLineIndex = iCount2;
                                    break;
                                }
                            }
                            endLineIndex = Math.Min(endLineIndex + 2, oldLineCount - 1);
                            break;
                        }
                    }
                }
            }
            #endregion

            // The adjustment below uses the begin element's old line, so it applies only when that
            // element was already laid out.
            if (beginElement.OwnerLine != null)
            {
                XTextLine beginLine = beginElement.OwnerLine;
                if (startCellIndex == 0)
                {
                    if (lineList.Count > 0)
                    {
                        // 第一行的元素全部被删除了则清空所有的行
                        XTextLine firstLine = lineList[0];
                        bool allRemoved = true;
                        // If none of the first old line's elements are still children, that line
                        // cannot anchor anything, so all old lines and z0fsk are dropped.
                        // isFullLayout was already computed, so it is not changed by this.
                        foreach (XTextElement element in firstLine)
                        {
                            if (elements.IndexOf(element) >= 0)
                            {
                                allRemoved = false;
                                break;
                            }
                        }
                        if (allRemoved)
                        {
                            beginElement.OwnerLine = null;
                            lineList.Clear();
                            this.z0fsk = null;
                        }
                    }
                }
                else
                {
                    // 从开始元素所在行中找出序号最小的元素作为开始布局元素
                    foreach (XTextElement element in beginLine)
                    {
                        int index = elements.FastIndexOf(element);
                        if (index >= 0 && startCellIndex > index)
                        {
                            startCellIndex = index;
                            beginElement = element;
                        }
                    }
                }
            }

            // -----------切分元素
            List<XTextElement> elementCutter = null;
            XTextLine matchedLine = null;
            XTextElement[] excludeElements = this.z0jak;
            // Line lists come from a reusable helper: Get hands one out here, and the Set calls
            // near the end give it back.
            if (this.lineListHalper == null)
            {
                this.lineListHalper = new TextLineListCreation();
            }
            // 行列表
            XTextLineList buildLines = this.lineListHalper.Get();
            buildLines.Reset();
            // 当前行
            XTextLine currentLine = null;
            // 上一次布局回收的行对象
            List<XTextLine> reusableLines = null;
            // Lines recycled by the previous layout are reused only if the weak reference still
            // holds them. The reference is cleared at once so the same lines are not handed out
            // again.
            if (this._RecycledLinesReference != null && this._RecycledLinesReference.IsAlive)
            {
                reusableLines = (List<XTextLine>)this._RecycledLinesReference.Target;
                this._RecycledLinesReference = null;
            }
            if (singleElement == null)
            {
                if (elements.SourceList == null)
                {
                    elementCutter = new List<XTextElement>();
                }
                // preLine is the old line just before the restart line. It is null when the
                // restart line is the first line or has no owner line.
                XTextLine beginElementLine = elements[startCellIndex].OwnerLine;
                XTextLine preLine = lineList.GetPreviousLine(beginElementLine);
                if (preLine != null && doc.GetParagraphListManager() != null)
                {
                    // If the previous line's last element now falls in a different paragraph than
                    // the flag recorded on that line, the line and the consecutive lines before it
                    // that shared the old flag are moved to the new flag. This can happen after a
                    // paragraph mark is inserted or deleted, and the repointing stops at the first
                    // line with a different flag.
                    int lastIndex = elements.FastIndexOf(preLine.LastElement);
                    if (lastIndex >= 0)
                    {
                        // 同步前面的行的段落标记元素
                        XTextParagraphFlagElement newFlag = elements.GetParagraphFlagElement(lastIndex);
                        if (newFlag != null && preLine.ParagraphFlagElement != newFlag)
                        {
                            newFlag.SetListItemElement(null);
                            XTextParagraphFlagElement oldFlag = preLine.ParagraphFlagElement;
                            for (int iCount = lineList.FastIndexOf(preLine) - 1; iCount >= 0; iCount--)
                            {
                                XTextLine line2 = lineList[iCount];
                                if (line2.ParagraphFlagElement == oldFlag)
                                {
                                    line2.ParagraphFlagElement = newFlag;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            preLine.ParagraphFlagElement = newFlag;
                        }
                    }
                }
                // z0zfk produces each new line, given the context, the line it follows and the
                // reusable old lines.
                currentLine = this.z0zfk(context, preLine, reusableLines);
                // When the new line has no capacity yet, it is sized from the old restart line,
                // two more than its element count.
                if (currentLine.Capacity == 0 && beginElementLine != null)
                {
                    currentLine.Capacity = beginElementLine.Count + 2;
                }
            }
            else
            {
                currentLine = this.z0zfk(context, null, reusableLines);
            }
            // z0nsk is created only when there are excluded elements. The exclusion check below
            // looks up lines in it for excluded elements that have no owner line.
            if (this.z0jak != null)
            {
                this.z0nsk = new Dictionary<XTextElement, XTextLine>();
            }
            buildLines.Add(currentLine);

            #region 开始循环拆分元素并且组织成行
            // A lone unlaid element is put straight into the single line and the splitting loop is
            // skipped. z0xsk records whether that element is a paragraph flag.
            if (singleElement != null)
            {
                currentLine.AddElementDirect(singleElement);
                this.z0xsk = singleElement is XTextParagraphFlagElement;
            }
            else
            {
                this.z0xsk = false;
                // The enumerator covers the children from startCellIndex to the end. TakeOver
                // hands an element back so the next line begins with it.
                XTextElementEnumerator enumer 
                    = new XTextElementEnumerator( 
                        elements , 
                        startCellIndex , 
                        elements.Count - startCellIndex );
                bool isStartLayout = true;
                DCWordBreakStyle wordBreakFlag = this.GetDocumentBehaviorOptions().WordBreak;
                while ( enumer.RemainCount > 0 )
                {
                    bool takeOverElement = false;
                    // 获得本轮布局的起始元素
                    XTextElement startElement = enumer.Current;
                    XTextElement nextEle = enumer.GetNext();
                    nextEle.ResetContent();
                   
                    // Any non-inline object invalidates block layout of the body, header or
                    // footer. A horizontal line is resized to the client width minus 10 every time
                    // it is reached.
                    if (nextEle is XTextObjectElement )
                    {
                        if (nextEle.Display != DisplayStyle.Inline)
                        {
                            doccontentele.InvalidBlockLayout();
                        }
                        if (nextEle is XTextHorizontalLineElement)
                        {
                            nextEle.Width = this.ClientWidth - 10;
                        }
                    }

                    // 如果当前的行为空行则直接添加该元素，无需判断
                    if (currentLine.Count == 0)
                    {
                        // A tab gets its layout width reset before being placed, because its width
                        // depends on where it lands.
                        if (nextEle is XTextCharElement)
                        {
                            XTextCharElement ch = nextEle as XTextCharElement;
                            if (ch.CharValue == '\t')
                            {
                                ch.ResetWidthForLayout();
                            }
                        }
                        // An empty line always accepts the element, whatever its width, so an
                        // element wider than the line still gets a line of its own and the loop
                        // keeps advancing.
                        currentLine.AddInternal(nextEle, startElement);
                        // A block element closes its line unless z0kdk is true for the element
                        // that follows. A line-end element always closes its line.
                        if (LayoutHelper.IsBlockElement(nextEle))
                        {
                            takeOverElement = true;
                            if (enumer.RemainCount > 0)
                            {
                                if (z0kdk(enumer.PeekNext()))
                                {
                                    takeOverElement = false;
                                }
                            }
                        }
                        else if (LayoutHelper.IsLineEndElement(nextEle))
                        {
                            takeOverElement = true;
                        }
                    }
                    else
                    {
                        // ---------------------如果是带有表格结构的元素，
                        // ----------------------则直接将其当作自己的元素结束布局
                        // ----------------------否则可能会将表格拆分到两行上导致后面无法正确布局
                        bool forceTakeOverEle = LayoutHelper.IsBlockElement(nextEle);
                        // Exception for tables: when the line holds only a field border, the table
                        // is forced onto a new line only if that border has start or end text.
                        // Otherwise it is tried on the same line as the empty border.
                        if( nextEle is XTextTableElement )
                        {
                            if(  currentLine.Count == 1
                                && currentLine[0] is XTextFieldBorderElement )
                            {
                                XTextFieldBorderElement fieldBorderEle 
                                    = currentLine[0] as XTextFieldBorderElement;
                                if( string.IsNullOrEmpty( fieldBorderEle.Text ) == false
                                || string.IsNullOrEmpty(fieldBorderEle.EndFieldText ) == false)
                                {
                                    forceTakeOverEle = true;
                                }
                                else
                                {
                                    forceTakeOverEle = false;
                                }
                            }
                        }
                        if ( forceTakeOverEle)
                        {
                            enumer.TakeOver(nextEle);
                            takeOverElement = true;
                        }
                        else if (
                            currentLine.AddInternal(nextEle, startElement) == false)
                        {
                            // 如果追加此元素后行内容超出了左右页边距则必须结束此行
                            enumer.TakeOver(nextEle);
                            takeOverElement = true;
                            bool splitLine = false;
                            // When the line has more than one element and its last is not an
                            // object, that last element is also handed back to the next line. A
                            // line of exactly a list item marker plus one element is kept whole.
                            if (currentLine.Count > 1
                                && LayoutHelper.IsObjectElement(currentLine.LastElement) == false)
                            {
                                splitLine = true;
                                if (currentLine.Count == 2 
                                    && currentLine[0] is XTextParagraphListItemElement)
                                {
                                    splitLine = false;
                                }
                            }
                            if (splitLine)
                            {
                                XTextElement cutted = currentLine.RemoveLastElement();
                                if (cutted != null)
                                {
                                    enumer.TakeOver(cutted);
                                    if (elementCutter != null) elementCutter.Add(cutted);
                                }
                            }
                            else
                            {
                                // This branch is reached when the line has one element or ends in
                                // an object. The last element is moved down unless a char is
                                // arriving after an object or the line is a marker plus one
                                // element. If the moved element is not a char and more than two
                                // remain, one more is moved.
                                bool cutPrevious = false;
                                if (LayoutHelper.IsCharElement(nextEle) == false
                                    || LayoutHelper.IsObjectElement(currentLine.LastElement) == false)
                                {
                                    cutPrevious = true;
                                    if (currentLine.Count == 2 && currentLine[0] is XTextParagraphListItemElement)
                                    {
                                        cutPrevious = false;
                                    }
                                }
                                if (cutPrevious)
                                {
                                    XTextElement cutted = currentLine.RemoveLastElement();
                                    if (cutted != null)
                                    {
                                        enumer.TakeOver(cutted);
                                        if (elementCutter != null) elementCutter.Add(cutted);
                                        if (LayoutHelper.IsCharElement(cutted) == false
                                            && currentLine.Count > 2)
                                        {
                                            cutted = currentLine.RemoveLastElement();
                                            if (cutted != null)
                                            {
                                                enumer.TakeOver(cutted);
                                                if (elementCutter != null) elementCutter.Add(cutted);
                                            }
                                        }
                                    }
                                }
                                // -------------其他情况下拖动分行
                                XTextCharElement nextCharEle = enumer.PeekNext() as XTextCharElement;
                                bool aaa = false;
                                if (wordBreakFlag == DCWordBreakStyle.NoWordBreak && nextCharEle != null )
                                {
                                    // 如果下一个输出元素为标点符号则必须重叠几个字符
                                    if (LayoutHelper.IsPunctuation(nextCharEle.CharValue))
                                    {
                                        // 标点符号前推几个字符
                                        aaa = true;
                                    }
                                    // 如果下一个输出元素为后引号则必须重叠几个字符
                                    if (CharHelper.IsRightQuote(nextCharEle.CharValue))
                                    {
                                        aaa = true;
                                    }
                                }
                                if (aaa)
                                {
                                    float removedWidth = 0;
                                    float totalWidth = currentLine.ContentWidth;
                                    int removedCount = 0;
                                    // 删除末尾的标点符号
                                    int removeedIndex = -1;
                                    // For a right quote, the scan goes backward over the
                                    // consecutive right quotes at the line end. It stops at a left
                                    // quote, any other char or a non-char element, and also stops
                                    // after counting the eighth quote. removeedIndex ends at the
                                    // earliest quote counted.
                                    if ( CharHelper.IsRightQuote( nextCharEle.CharValue ))
                                    {
                                        for( int index = currentLine.Count - 1 ; index >= 0 ; index -- )
                                        {
                                            // 删除末尾的后引号
                                            if( currentLine[index] is XTextCharElement )
                                            {
                                                char c1 = (currentLine[index] as XTextCharElement).CharValue;
                                                bool flag2 = false;
                                                if( CharHelper.IsLeftQuote(c1))
                                                {
                                                    break;
                                                }
                                                if (CharHelper.IsRightQuote(c1))
                                                {
                                                    flag2 = true;
                                                }
                                                if ( flag2)
                                                {
                                                    removedWidth += currentLine[index].Width;
                                                    removedCount++;
                                                    removeedIndex = index;
                                                    if(removedCount > 7)
                                                    {
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For other punctuation, the scan goes backward over
                                        // consecutive punctuation chars. Reaching a list item
                                        // marker sets the index to 0, which fails the one-third
                                        // test below, so the marker's line keeps everything.
                                        for (int index = currentLine.Count - 1; index >= 0; index--)
                                        {
                                            // 删除末尾的标点符号
                                            if (currentLine[index] is XTextCharElement)
                                            {
                                                char c1 = (currentLine[index] as XTextCharElement).CharValue;
                                                bool flag2 = false;
                                                if(LayoutHelper.IsPunctuation( c1))
                                                {
                                                    flag2 = true;
                                                }
                                                if (flag2)
                                                {
                                                    removedWidth += currentLine[index].Width;
                                                    removedCount++;
                                                    removeedIndex = index;
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                            else if ( currentLine[index] is XTextParagraphListItemElement)
                                            {
                                                // 不能删除系列列表标记符
                                                removeedIndex = 0;
                                                break;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }

                                    if (removeedIndex > currentLine.Count / 3 && removedWidth < totalWidth / 3)
                                    {
                                        for (int index = currentLine.Count - 1; index >= removeedIndex; index--)
                                        {
                                            XTextElement removedEle = currentLine[index];
                                            currentLine.RemoveAt(index);
                                            enumer.TakeOver(removedEle);
                                            if (elementCutter != null) elementCutter.Add(removedEle);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An element that fitted still closes the line if it is a line-end
                            // element.
                            if (LayoutHelper.IsLineEndElement( nextEle))
                            {
                                takeOverElement = true;
                            }
                        }
                    }

                    #region 处理元素所在行基准线不一致的问题

                    // Each excluded element whose line is known, from its owner line or from
                    // z0nsk, pushes the current line down to at least that element's bottom. For
                    // example, a line at AbsTop 100 holding an element at Top 5 with Height 40
                    // moves a current line that starts above 145 to 145.
                    if (excludeElements != null && currentLine.HasContent)
                    {
                        foreach (XTextElement excludeEle in excludeElements)
                        {
                            XTextLine relatedLine = excludeEle.OwnerLine;
                            if (relatedLine == null && this.z0nsk.ContainsKey(excludeEle))
                            {
                                relatedLine = this.z0nsk[excludeEle];
                            }
                            if (relatedLine != null)
                            {
                                float maxBottom = relatedLine.AbsTop +
                                    excludeEle.Top + excludeEle.Height;
                                if (currentLine.AbsTop < maxBottom)
                                {
                                    currentLine.SetAbsTop(maxBottom);
                                }
                            }
                        }
                    }

                    #endregion

                    // A placed tab's width is reset again after the line position may have changed
                    // above.
                    XTextCharElement charEle = nextEle as XTextCharElement;
                    if (charEle != null && charEle.CharValue == '\t')
                    {
                        charEle.ResetWidthForLayout();
                    }

                    if (takeOverElement)
                    {
                        // 当前行已经摆放完毕,准备处理下一行
                        bool foundSameLine = false;
                        // The first finished line is never compared with the old lines, so the
                        // restart line is always rebuilt.
                        if (isStartLayout)
                        {
                            isStartLayout = false;
                        }
                        else
                        {
                            if (lineList.Count > 0)
                            {
                                // Matching starts only once the walk has passed the end element,
                                // or when the end index is 0 or below, and only if an end line
                                // exists. Before that point, the edited range must still be
                                // rebuilt.
                                if ((endElementIndex <= 0 || elements.IndexOfCached(nextEle) > endElementIndex)
                                    && endLineIndex >= 0)
                                {
                                    // 新行和原有的行相同则无需继续布局后面的内容
                                    XTextLine lastBuildLine = buildLines.LastLine;
                                    // The first search runs from endLineIndex back to
                                    // startLineIndex, stops at a fixed line, and accepts a match
                                    // only when Layouted was already true on entry. A match
                                    // finishes the last built line with z0ldk and ends the walk.
                                    for (int oldLineIndex = endLineIndex; oldLineIndex >= startLineIndex; oldLineIndex--)
                                    {
                                        if (lineList.SafeGet(oldLineIndex).IsFixedLine())
                                        {
                                            break;
                                        }
                                        if (context.Layouted
                                            && LineElementEquals(lastBuildLine, lineList.SafeGet(oldLineIndex)))
                                        {
                                            matchedLine = lineList[oldLineIndex];
                                            this.z0ldk(lastBuildLine, context.CreateNewLayout);
                                            foundSameLine = true;
                                            break;
                                        }
                                    }
                                    if (foundSameLine == false)
                                    {
                                        // The second search runs from the last old line down to
                                        // endLineIndex, without the Layouted condition, and again
                                        // stops at a fixed line.
                                        for (int oldLineIndex = lineList.Count - 1; oldLineIndex >= endLineIndex; oldLineIndex--)
                                        {
                                            if (lineList[oldLineIndex].IsFixedLine())
                                            {
                                                break;
                                            }
                                            if (LineElementEquals(lastBuildLine, lineList[oldLineIndex]))
                                            {
                                                matchedLine = lineList[oldLineIndex];
                                                this.z0ldk(lastBuildLine, context.CreateNewLayout);
                                                foundSameLine = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (foundSameLine)
                        {
                            break;
                        }
                        // A finished line goes through z0ldk before a new line chained after the
                        // last built line is opened. When no elements remain, the last line is
                        // finished and the walk ends without opening an empty one.
                        if (enumer.RemainCount > 0)
                        {
                            if (currentLine != null && currentLine.Count > 0)
                            {
                                this.z0ldk(currentLine, context.CreateNewLayout);
                            }
                            currentLine = this.z0zfk(context, buildLines.LastLine, reusableLines);
                            buildLines.Add(currentLine);
                        }
                        else
                        {
                            if (currentLine != null && currentLine.Count > 0)
                            {
                                this.z0ldk(currentLine, context.CreateNewLayout);
                            }
                            break;
                        }
                    }
                }
            }
            #endregion

            context.LastLine = null;
            // The index cache used by IndexOfCached during the walk is dropped so later lookups
            // cannot rely on it.
            elements.IndexCache = null;
            List<XTextLine> movedLines = null;
            bool needInvalidate = false;
            bool linesChanged = false;
            // In first-line-only mode, just the first built line is appended to the existing lines
            // and any further built lines are discarded. The pooled list is given back and true is
            // returned.
            if (context.OnlyFirstLine)
            {
                currentLine = buildLines[0];
                buildLines.Clear();
                this.lineListHalper.Set(buildLines);
                lineList.Add(currentLine);
                currentLine.RefreshOwnerLine();
                currentLine.SetLayoutInvalidate(false);
                currentLine.IndexInParagraph = 0;
                context.Layouted = true;
                return result;
            }
            // 需要重新绘制的行
            XTextLineList invalidateLines = this.lineListHalper.Get();
            invalidateLines.Reset();
            // 被替换下来的行，可以在下次布局时重复使用
            List<XTextLine> recycleLines = null;
            // Any list still reachable through the weak reference is emptied so it can receive
            // this pass's replaced lines.
            if (this._RecycledLinesReference != null && this._RecycledLinesReference.IsAlive)
            {
                recycleLines = (List<XTextLine>)this._RecycledLinesReference.Target;
                if (recycleLines != null)
                {
                    recycleLines.Clear();
                }
            }
            this._RecycledLinesReference = null;

            // A lone empty paragraph with one built line replaces every old line. The old lines
            // are repainted but not recycled.
            if (onlyEmptyParagraph && buildLines.Count == 1)
            {
                // 只有一个空段落
                currentLine.ResetLayoutState();
                currentLine[0]._OwnerLine = currentLine;
                if (lineList.Count > 0)
                {
                    invalidateLines.AddRange(lineList);
                    lineList.Clear();
                }
                lineList.Add(currentLine);
                needInvalidate = true;
            }
            else
            {
                movedLines = new List<XTextLine>();
                if (buildLines.Count > 0)
                {
                    // A trailing empty built line is removed, and the last remaining line gets its
                    // layout updated through UpdateLineLayout.
                    XTextLine lastBuildLine = buildLines.LastElement;
                    if (lastBuildLine.Count == 0)
                    {
                        // 删除最后的空行
                        buildLines.RemoveAt(buildLines.Count - 1);
                        if (buildLines.Count > 0)
                        {
                            this.UpdateLineLayout(buildLines.LastElement);
                        }
                    }
                    else
                    {
                        this.UpdateLineLayout(lastBuildLine);
                    }
                }
                // startIndex is the old position of the begin element's line. It is 0 when that
                // element has no line or its line is gone, as after the clearing above.
                int startIndex = 0;
                if (beginElement.OwnerLine != null)
                {
                    startIndex = lineList.IndexOf(beginElement.OwnerLine);
                }
                if (startIndex < 0)
                {
                    startIndex = 0;
                }
                // If the walk ran out without a match, any old line equal to the last built line
                // is used, searching from the end.
                if (matchedLine == null && buildLines.Count > 1 && lineList.Count > 0)
                {
                    XTextLine lastBuildLine = buildLines.LastElement;
                    for (int iCount = lineList.Count - 1; iCount >= 0; iCount--)
                    {
                        if (this.LineElementEquals(lastBuildLine, lineList[iCount]))
                        {
                            matchedLine = lineList[iCount];
                            break;
                        }
                    }
                }
                // A single built line counts as matching the old last line when both end in the
                // same paragraph flag.
                if (matchedLine == null && buildLines.Count == 1 && lineList.Count > 0)
                {
                    if (lineList.LastLine.GetParagraphFlagElement() == buildLines[0].GetParagraphFlagElement())
                    {
                        matchedLine = lineList.LastLine;
                    }
                }
                if (recycleLines == null)
                {
                    recycleLines = new List<XTextLine>();
                }
                if (matchedLine == null)
                {
                    // 没有找到相同的行，替换从开始行以后的所有的行
                    linesChanged = true;
                    needInvalidate = true;
                    if (lineList.Count > 0)
                    {
                        if (startIndex == 0)
                        {
                            invalidateLines.AddRange(lineList);
                            recycleLines.AddRange(lineList);
                            lineList.Clear();
                        }
                        else
                        {
                            for (int iCount = lineList.Count - 1; iCount >= startIndex; iCount--)
                            {
                                invalidateLines.Add(lineList[iCount]);
                                recycleLines.Add(lineList[iCount]);
                                lineList.RemoveAt(iCount);
                            }
                        }
                    }
                    lineList.AddRange(buildLines);
                    for (int iCount = buildLines.Count - 1; iCount >= 0; iCount--)
                    {
                        buildLines[iCount].RefreshOwnerLine();
                    }
                }
                else
                {
                    // With a match, the old span from startIndex to the matched line is replaced.
                    // A different line count, or any differing height in the same count, marks the
                    // lines as changed.
                    int endIndex = lineList.IndexOf(matchedLine);
                    if (endIndex - startIndex + 1 != buildLines.Count)
                    {
                        linesChanged = true;
                        needInvalidate = true;
                    }
                    else
                    {
                        int buildCount = buildLines.Count;
                        for (int iCount = 0; iCount < buildCount; iCount++)
                        {
                            if (buildLines[iCount].Height != lineList[iCount + startIndex].Height)
                            {
                                linesChanged = true;
                                break;
                            }
                        }
                    }
                    // A shift of the matched line's absolute top forces a repaint even when
                    // heights and counts agree.
                    if (buildLines.LastLine.AbsTop != matchedLine.AbsTop)
                    {
                        needInvalidate = true;
                    }
                    // When nothing changed and more than one line was built, the last built line
                    // equals the matched old line. That old line is kept and its rebuilt copy is
                    // dropped.
                    if (linesChanged == false && buildLines.Count > 1)
                    {
                        // 最后一行和原有的行相同，保留原有的行
                        endIndex--;
                        buildLines.RemoveAt(buildLines.Count - 1);
                    }
                    if (linesChanged == false)
                    {
                        // 逐行替换
                        for (int iCount = 0; iCount < buildLines.Count; iCount++)
                        {
                            XTextLine newLine = buildLines[iCount];
                            invalidateLines.Add(newLine);
                            newLine.SetLayoutInfo(lineList[iCount + startIndex].GetLayoutInfo());
                            newLine.RefreshOwnerLine();
                            XTextLine oldLine = lineList[iCount + startIndex];
                            invalidateLines.Add(oldLine);
                            lineList.SetItem(iCount + startIndex, newLine);
                            recycleLines.Add(oldLine);
                        }
                    }
                    else
                    {
                        // When lines changed, the old span is removed from its end backward and
                        // the built lines are inserted at startIndex. For example, the span 2 to 4
                        // replaced by four built lines grows the list by one. Lines are queued for
                        // repaint only when an edit control exists.
                        for (int iCount = endIndex; iCount >= startIndex; iCount--)
                        {
                            if (iCount >= 0)
                            {
                                if (doc.GetEditControl() != null)
                                {
                                    invalidateLines.Add(lineList[iCount]);
                                }
                                recycleLines.Add(lineList[iCount]);
                                lineList.RemoveAt(iCount);
                            }
                        }
                        for (int iCount = 0; iCount < buildLines.Count; iCount++)
                        {
                            if (doc.GetEditControl() != null)
                            {
                                invalidateLines.Add(buildLines[iCount]);
                            }
                            buildLines[iCount].RefreshOwnerLine();
                            lineList.Insert(iCount + startIndex, buildLines[iCount]);
                        }
                    }
                }
            }
            // Block layout is invalidated after any repaint-worthy change, except while the
            // document is loading.
            if (needInvalidate && doc.IsLoadingDocument() == false)
            {
                this.InvalidBlockLayout();
            }
            // z0ldk with the content's vertical alignment runs only for a positive height, and
            // only when the alignment is not top or something needs repainting.
            if (contentVerticalAlign != VerticalAlignStyle.Top || needInvalidate)
            {
                if (this.Height > 0)
                {
                    this.z0ldk(contentVerticalAlign, false, false, false);
                }
            }
            // When z0ndk is true, shadow elements whose line is no longer in the list are dropped,
            // and the list is set to null once it is empty.
            if (this.z0ndk())
            {
                for (int iCount = this.z0fsk.Count - 1; iCount >= 0; iCount--)
                {
                    XTextShadowElement shadow = this.z0fsk[iCount];
                    if (lineList.Contains(shadow.OwnerLine) == false)
                    {
                        this.z0fsk.RemoveAt(iCount);
                    }
                }
                if (this.z0fsk.Count == 0)
                {
                    this.z0fsk = null;
                }
            }
            PageContentPartyStyle contentPartyStyle = this.ContentPartyStyle;
            // Per-line repaint is skipped for full layouts, when NoRefreshView is set, and when
            // there is no writer control.
            if (context.NoRefreshView == false)
            {
                WriterControl ctl = doc.WriterControl;
                if (ctl != null && isFullLayout == false)
                {
                    foreach (XTextLine line in invalidateLines)
                    {
                        ctl.InvalidateView(line, contentPartyStyle);
                    }
                    foreach (XTextLine line in buildLines)
                    {
                        ctl.InvalidateView(line, contentPartyStyle);
                    }
                }
            }

            #region 回收原有的布局行
            // Replaced lines release and drop their elements, then are held only through a weak
            // reference. The next layout can reuse them at its start, or they can be collected.
            if (recycleLines != null && recycleLines.Count > 0)
            {
                foreach (XTextLine line in recycleLines)
                {
                    line.ReleaseElements();
                    line.Clear();
                }
                this._RecycledLinesReference = new WeakReference(recycleLines);
            }
            // Both pooled lists are emptied before being given back, so no line stays referenced
            // by the helper.
            invalidateLines.Clear();
            this.lineListHalper.Set(invalidateLines);
            buildLines.Clear();
            this.lineListHalper.Set(buildLines);
            #endregion

            // 被切割元素所在的行需要重新设置
            if (elementCutter != null && elementCutter.Count > 0)
            {
                // Each line that received a cut element, if it is still in the list, is counted
                // once, has its spacing reset to 0 and is laid out again with z0ldk. Lines in
                // movedLines are skipped.
                List<XTextLine> cutLines = new List<XTextLine>();
                foreach (XTextElement cutEle in elementCutter)
                {
                    XTextLine cutLine = cutEle.OwnerLine;
                    if (cutLine != null
                        && lineList.Contains(cutLine)
                        && cutLines.Contains(cutLine) == false)
                    {
                        cutLines.Add(cutEle.OwnerLine);
                    }
                }
                if (cutLines.Count > 0)
                {
                    foreach (XTextLine cutLine in cutLines)
                    {
                        if (movedLines.Contains(cutLine))
                        {
                            continue;
                        }
                        cutLine.SetSpacing(0f);
                        this.z0ldk(cutLine, context.CreateNewLayout);
                    }
                }
            }
            // z0nsk is needed only during the walk and is dropped afterward.
            this.z0nsk = null;

            // 判断行的位置和大小是否发生改变，没有改变则恢复原有的行序号
            linesChanged = false;
            if (oldLineSizes == null)
            {
                linesChanged = true;
            }
            else if (oldLineSizes.Length != lineList.Count * 2)
            {
                linesChanged = true;
            }
            else
            {
                for (int iCount = 0; iCount < lineList.Count; iCount++)
                {
                    XTextLine line = lineList[iCount];
                    if (line.Top != oldLineSizes[iCount * 2])
                    {
                        linesChanged = true;
                        break;
                    }
                    if (line.Height != oldLineSizes[iCount * 2 + 1])
                    {
                        linesChanged = true;
                        break;
                    }
                    line.GlobalIndex = oldLines[iCount * 2];
                    line.IndexInPage = oldLines[iCount * 2 + 1];
                }
            }
            // 设置行在段落中的序号
            if (singleElement == null)
            {
                // IndexInParagraph counts from 0 and restarts after each line that ends in a
                // paragraph flag. For example, lines ending in char, char, flag, char get 0, 1, 2,
                // 0. Each line's layout-invalid mark is cleared along the way.
                int indexInParagraph = 0;
                foreach (XTextLine line in lineList)
                {
                    line.SetLayoutInvalidate(false);
                    line.IndexInParagraph = indexInParagraph;
                    if (line.LastElement is XTextParagraphFlagElement)
                    {
                        indexInParagraph = 0;
                    }
                    else
                    {
                        indexInParagraph++;
                    }
                }
            }
            else
            {
                // In the lone-element case, only the first line is marked valid and numbered.
                lineList[0].SetLayoutInvalidate(false);
                lineList[0].IndexInParagraph = 0;
            }
            // When no line moved or resized, hosted window controls are still repositioned, unless
            // view refresh is suppressed.
            if (linesChanged == false && context.NoRefreshView == false)
            {
                WriterControl ctl2 = doc.WriterControl;
                if (ctl2 != null)
                {
                    var viewControl = ctl2.GetInnerViewControl();
                    if (viewControl != null)
                    {
                        viewControl.UpdateHostWindowsControlPosition();
                    }
                }
            }
            // A body's last line that reports NeedFixBottom gets its content bottom set to the
            // bottom of its runtime bounds.
            if (this is XTextDocumentBodyElement
                && lineList.Count > 0
                && lineList.LastElement.NeedFixBottom())
            {
                XTextLine lastLine = lineList.LastElement;
                lastLine.SetContentBottom(lastLine.GetRuntimeBounds().Top + lastLine.GetRuntimeBounds().Height);
            }
            // The content-height notification is raised on both paths. The return value is true
            // only when lines were added, removed, moved or resized. An incremental layout also
            // repaints the element's whole absolute bounds when that happens.
            if (linesChanged)
            {
                if (context.NoRefreshView == false
                    && doc.WriterControl != null
                    && isFullLayout == false)
                {
                    doc.WriterControl.InvalidateView(this.GetAbsBounds(), contentPartyStyle);
                }
                if (result)
                {
                    this.OnContentHeightChanged();
                }
                context.Layouted = true;
                return result;
            }
            if (result)
            {
                this.OnContentHeightChanged();
            }
            context.Layouted = true;
            return false;
        }


        #endregion
    }
}
