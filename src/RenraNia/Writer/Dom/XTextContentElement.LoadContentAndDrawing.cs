/*
 * Maintains a content element's child list and lines: it clears or appends children, re-lays them
 * out after the list changes, selects them in the document, gathers their text, and paints them
 * with an on-screen error fallback. Changes to the list go through the same path: the element list
 * is edited, the content version is updated, and OnElementCollectionChanged re-lays out through
 * InnerLayout. Pagination uses LoadContent(LoadElementPaintContext), which walks the laid-out
 * lines and moves the context's current top and current element to where the page should break.
 * Nested tables and sections are handed the same context. The other LoadContent overload refreshes
 * the sizes of chosen elements and re-lays out only the index span they cover.
 */
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Core;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Xml.Serialization;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextContentElement : XTextContainerElement
    {
        /// <summary>
        /// 内容高度发生变化
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OnContentHeightChanged()
        {
            // The z0ksk flag is reset before Height is set, and Height is then copied from
            // ContentHeight.
            z0ksk = false;
            this.Height = this.ContentHeight;
        }

        /// <summary>
        /// 清除所有内容
        /// </summary>
        public virtual void Clear()
        {
            // The cached state in z0msk, m_rawElements and cz is dropped together with the child
            // list.
            this.z0msk = null;
            this.m_rawElements = null;
            this.cz = null;
            Elements.Clear();
            // With a document, a single paragraph mark is added, so the content is never left
            // without one. Without a document the list stays empty, and the re-layout below
            // returns early.
            if (this.OwnerDocument != null)
            {
                this.UpdateContentVersion();
                Elements.Add(this.OwnerDocument.CreateElementByType(typeof(XTextParagraphFlagElement)));
            }
            // Content elements are refreshed before re-layout, so InnerLayout sees the new
            // collection.
            this.z0ldk(true);
            this.OnElementCollectionChanged();
        }

        #region 元素选择相关方法=================================
        /// <summary>
        /// 获得选择元素
        /// </summary>
        /// <returns>元素是否选择成功</returns>
        [DCPublishAPI]
        public override bool Select()
        {
            // The selection runs from FirstContentElement up to, but not including,
            // LastContentElement. For example, first at index 10 and last at 14 give index2 = 13
            // and a selection of 4 elements covering indexes 10 to 13.
            this.OwnerDocument.PrepareSelectElement(this);
            Dom.XTextDocumentContentElement doc = this.DocumentContentElement;
            int index1 = doc.Content.IndexOf(this.FirstContentElement);
            int index2 = doc.Content.IndexOf(this.LastContentElement) - 1;
            // If the last element does not come after the first (for example, both are the same
            // element), the method returns false without changing the selection.
            if (index2 >= index1)
            {
                return doc.SetSelection(index1, index2 - index1 + 1);
            }
            return false;
        }
        #endregion

        #region 内容布局 ==================
        /// <summary>
        /// 是否显示页面格
        /// </summary>
        /// <returns></returns>
        protected internal bool CanRenderGridLine()
        {
            // Gridlines are drawn only when a gridline setting exists, is enabled and has a
            // positive step. A missing setting, or a step of zero or less, gives false.
            DCGridLineInfo gridLineInfo = this.z0li();
            if (gridLineInfo != null)
            {
                return gridLineInfo.Enable && gridLineInfo.Step > 0;
            }
            return false;
        }
        #endregion



        #region 元素协议===============
        /// <summary>
        /// 获得文本内容
        /// </summary>
        /// <param name="p0">获得文本内容的参数对象</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void GetText(GetTextArgs p0)
        {
            // The trailing paragraph mark is left out of the text. Any other last element is kept,
            // because FLastElement is cleared when the last element is not a paragraph mark.
            if (this.Elements != null && this.Elements.Count > 0)
            {
                XTextElement FLastElement = this.Elements.LastElement;

                if (!(FLastElement is XTextParagraphFlagElement))
                {
                    FLastElement = null;
                }
                bool skip = false;
                foreach (XTextElement e in this.Elements.InnerList)
                {
                    if (ReferenceEquals(e, FLastElement))
                    {
                        continue;
                    }
                    // An element that is not visible at run time is skipped unless hidden text is
                    // requested. Visible elements are filtered again by the style limit before
                    // they add their own text.
                    skip = !p0.IncludeHiddenText && !e.RuntimeVisible;
                    if (!skip)
                    {
                        if (p0.CheckStyleLimit(e.StyleIndex))
                        {
                            e.GetText(p0);
                        }
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// 计算窗体的行网格步长: the fixed line height of the content (SpecifyFixedLineHeight, else
        /// the style's grid line step); 0 for none.
        /// </summary>
        /// <returns></returns>
        internal new float z0idk()
        {
            // A value of zero or less falls through to the style's gridline step, and if that is
            // also zero or less the result is 0.
            if (this.z0esk > 0)
            {
                return this.z0esk;
            }
            else
            {
                RuntimeDocumentContentStyle rds = RuntimeStyle;
                if (rds.SpecifyGridLineStep > 0)
                {
                    return rds.SpecifyGridLineStep;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 绘制元素内容，出错时显示红色的错误信息
        /// </summary>
        /// <param name="p0">绘图上下文</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void DrawContent(XDrawingContext p0)
        {
            try
            {
                this.DrawContentCore(p0);
            }
            catch (Exception ex)
            {
                // Paint error state 13 is recorded only once per control and keeps the first
                // exception. Every exception is still sent to the error reporter.
                if (this.WriterControl != null)
                {
                    this.WriterControl.GetErrorReporter().Report(ex);
                    if (!this.WriterControl.GetPaintErrorStates().Contains(13))
                    {
                        this.WriterControl.GetPaintErrorStates().Add(13, ex);
                    }
                }
                DocumentViewOptions viewOptions = this.GetDocumentViewOptions();
                // When no view options are available, the red message is shown by default.
                if (viewOptions == null || viewOptions.ShowRedErrorMessageForPaint)
                {
                    // The transform is reset, so the exception text is drawn in a rectangle at the
                    // canvas origin with the element's width and height, not at the element's
                    // position. The debug output is written only when the message is shown.
                    p0.Graphics.ResetTransform();
                    using (XStringFormat format = new XStringFormat())
                    {
                        format.SetAlignment(StringAlignment.Near);
                        format.SetLineAlignment(StringAlignment.Near);
                        p0.Graphics.DrawString(
                            ex.ToString(),
                            XFontValue.DefaultValue,
                            Color.Red,
                            new RectangleF(0, 0, this.Width, this.Height),
                            format);
                    }
                    XDebugOutput.Default.WriteLine(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Paints the lines, the floating elements and the background of the content on the
        /// canvas of the context (PaintElement), clipped to the element's bounds.
        /// </summary>
        /// <param name="p0">绘图上下文</param>
        private void DrawContentCore(XDrawingContext p0)
        {
            // Without an owner document nothing is painted. Otherwise the painting arguments
            // combine the document, the canvas, the value of z0cdk() and the Paint mode.
            XTextDocument document = this.OwnerDocument;
            if (document == null)
            {
                return;
            }
            zzz.z0ZzZzbaj args = new zzz.z0ZzZzbaj(
                document,
                p0.Graphics,
                ( ( XTextElement ) this ).z0cdk(),
                zzz.z0ZzZznaj.Paint);
            this.PaintElement(args);
        }

        /// <summary>
        /// 内容摘要文本
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string ContentSummary
        {
            get
            {
                // The base type has no summary. Derived types that override this supply their own
                // text.
                return null;
            }
        }

        /// <summary>
        /// 刷新已记录的失效区域
        /// </summary>
        /// <param name="updateEnd">是否刷新视图</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void UpdateWholeContent(bool updateEnd)
        {
            // Unlike the rest of the method, this branch needs OwnerDocument to be set. It runs
            // only when a refresh is asked for, rectangles have been recorded and an invalidate
            // host exists.
            if (updateEnd
                && this.z0psk != null
                && this.z0psk.Count > 0
                && this.OwnerDocument.GetInvalidateHost() != null)
            {
                RectangleF rect = RectangleF.Empty;
                foreach (var item in this.z0psk)
                {
                    // The rectangles are merged into one bounding area. While the running
                    // rectangle is empty, the next item replaces it instead of being merged, so
                    // empty entries add nothing.
                    if (rect.IsEmpty)
                    {
                        rect = item.z0kdk();
                    }
                    else
                    {
                        rect = RectangleF.Union(item.z0kdk(), rect);
                    }
                }
                this.OwnerDocument.GetInvalidateHost().InvalidateView(rect, this.DocumentContentElement.PagePartyStyle);
            }
            // The recorded rectangles are discarded even when updateEnd is false, so regions
            // recorded before a call without a refresh are never invalidated later.
            this.z0psk = null;
        }

        private bool LineElementEquals(XTextLine line1, XTextLine line2)
        {
            // Two lines count as equal only if they have the same number of elements, line2 is not
            // invalidated, both have the same layout key, and they hold the same element instances
            // in the same order with no element needing a size refresh. Only line2 is checked for
            // invalidation.
            if (line1.Count != line2.Count)
            {
                return false;
            }
            if (line2.IsInvalidated())
            {
                return false;
            }
            if (line1.GetLayoutKey() != line2.GetLayoutKey())
            {
                return false;
            }
            for (int i = 0; i < line1.Count; i++)
            {
                XTextElement e = line1[i];
                if (object.ReferenceEquals(e, line2[i]) == false)
                {
                    return false;
                }
                if (e.SizeInvalid)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 追加内容元素
        /// </summary>
        /// <param name="elements">要追加的元素列表</param>
        [DCPublishAPI]
        public virtual void AppendContentElements(XTextElementList elements)
        {
            if (elements == null)
            {
                throw new ArgumentNullException(nameof(elements));
            }
            // An empty list returns before the content version is touched.
            if (elements.Count == 0)
            {
                return;
            }
            // Each appended element is given this element as parent and the same owner document
            // before it enters the list.
            foreach (XTextElement e in elements.InnerList)
            {
                e.Parent = this;
                e.OwnerDocument = this.OwnerDocument;
            }
            // When the content ends with a paragraph mark, the new elements go in just before it,
            // so it stays last. For example, [a, b, mark] with Count 3 inserts at index 2, giving
            // [a, b, x, y, mark]. No re-layout happens here; only the content version changes.
            if (this.Elements.LastContentElement is XTextParagraphFlagElement)
            {
                this.Elements.InsertRange(this.Elements.Count - 1, elements);
            }
            else
            {
                this.Elements.AddRange(elements);
            }
            this.UpdateContentVersion();
        }

        /// <summary>
        /// Object the class creates once (static constructor) and releases in DisposeThreadCache.
        /// </summary>
        private sealed class z0bck : IDisposable
        {
            /// <summary>
            /// Releases the object; it holds nothing of its own.
            /// </summary>
            public void Dispose()
            {
            }
        }

        /// <summary>
        /// 释放线程内缓存的对象
        /// </summary>
        internal static void DisposeThreadCache()
        {
            // The field is set to null after disposal, so a second call does nothing.
            if (z0hsk != null)
            {
                z0hsk.Dispose();
                z0hsk = null;
            }
        }

        /// <summary>
        /// 元素列表发生改变后重新分行
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OnElementCollectionChanged()
        {
            XTextDocument doc = this.OwnerDocument;
            // Content outside a body, header or footer (a cell of a table not yet added) is laid
            // out with that content.
            if (doc == null || this.DocumentContentElement == null)
            {
                return;
            }
            // The content lays out by paragraphs, so its list ends with a paragraph mark.
            this.FixElements();
            // A width of zero or less falls back to the page's client width. In AutoLine view
            // mode, the document width overrides any width already set.
            if (Width <= 0)
            {
                Width = doc.PageSettings.ViewClientWidth;
            }
            if (doc.PageViewMode == PageViewMode.AutoLine)
            {
                Width = doc.Width;
            }
            // Existing lines are cleared before layout starts again.
            if (this.cz != null)
            {
                this.cz.Clear();
            }
            // Elements held in m_rawElements lose their line reference, so no element keeps pointing at a
            // discarded line.
            if (this.m_rawElements != null)
            {
                foreach (XTextElement e in this.m_rawElements.InnerList)
                {
                    e.SetLine(null);
                }
            }
            // The layout starts from two null arguments and the element's vertical content
            // alignment.
            zzz.z0ZzZzkwj info = new zzz.z0ZzZzkwj(null, null, this.ContentVertialAlign);
            this.InnerLayout(info);
        }

        /// <summary>
        /// 分页时根据当前位置确定元素内容的分页位置
        /// </summary>
        /// <param name="p0">分页上下文</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void LoadContent(LoadElementPaintContext p0)
        {
            XTextLineList lines = this.PrivateLines;
            // With no lines there is nothing to place, and the context is left as it was.
            if (lines.Count == 0)
            {
                return;
            }
            // Only for elements other than the body: when the whole element ends at or above the
            // context's current top, it is reported as completed. This does not apply while any
            // unprocessed page break inside it is still waiting.
            if (!(this is XTextDocumentBodyElement))
            {
                XTextLine lastLine = lines.LastLine;
                if (lastLine.AbsTop + lastLine.GetHeight() <= p0.GetCurrentTop())
                {
                    //整个元素都处于当前位置之前
                    bool allPassed = true;
                    if (p0.GetPageBreaks() != null && p0.GetPageBreaks().Count > 0)
                    {
                        foreach (XTextPageBreakElement pbe in p0.GetPageBreaks())
                        {
                            if (!pbe.Processed && this.IsInTree(pbe))
                            {
                                allPassed = false;
                                break;
                            }
                        }
                    }
                    if (allPassed)
                    {
                        p0.CompletedElement = this;
                        p0.ElementCompleted = true;
                        // Setting NewPageHandled on a following section that starts a new page
                        // makes that section skip the new-page check further down.
                        if (this is XTextSectionElement)
                        {
                            XTextSectionElement nextSection = this.NextElement as XTextSectionElement;
                            if (nextSection != null && nextSection.StartsNewPage())
                            {
                                nextSection.NewPageHandled = true;
                            }
                        }
                        return;
                    }
                }
            }

            DocumentBehaviorOptions puo = this.GetDocumentBehaviorOptions();
            XTextLine currentLine = null;
            // blockOffset is added to each line's relative top and bottom wherever they are
            // compared with page positions.
            float blockOffset = this.z0hsk();
            int startIndex = 0;
            // Outside quick mode, the scan starts at the last line whose top, plus the offset,
            // lies above PageTop. For example, tops 0, 20, 40 and 60 with PageTop 45 give
            // startIndex 2. Quick mode scans from the first line.
            if (p0.QuickMode == false)
            {
                for (int index = lines.Count - 1; index >= 0; index--)
                {
                    if (lines[index].GetTop() + blockOffset < p0.PageTop)
                    {
                        startIndex = index;
                        break;
                    }
                }
            }
            int lineCount = lines.Count;
            XTextLine[] iLines = lines.InnerArray;
            for (int lineIndex = startIndex; lineIndex < lineCount; lineIndex++)
            {
                XTextLine line = iLines[lineIndex];
                // Lines that end at or above the page bottom are passed over. Outside quick mode,
                // lines that carry page-break content are still examined.
                if (p0.PageBottom >= blockOffset + line.GetBottom())
                {
                    if (p0.QuickMode || line.HasPageBreakContent() == false)
                    {
                        continue;
                    }
                }
                if (p0.QuickMode == false)
                {
                    XTextSectionElement section = line.GetFirstElement() as XTextSectionElement;
                    if (section != null
                        && section.StartsNewPage()
                        && !section.IsEmptyContent()
                        && !section.NewPageHandled)
                    {
                        section.NewPageHandled = true;
                        // A section that starts a new page forces a break before its line. This
                        // does not happen when it is on the body's first line or already lies
                        // within 30 units of PageTop, because it would already begin a page there.
                        // The flag set above makes this happen only once per section.
                        if (!(lineIndex == 0 && this is XTextDocumentBodyElement)
                            && !(Math.Abs(section.AbsTop - p0.PageTop) < 30))
                        {
                            //分节从新页开始
                            p0.SetCurrentTop(blockOffset + line.GetTop());
                            p0.SetCurrentElement(section);
                            p0.NeedNewPage = true;
                            if (section.RestartPageIndex())
                            {
                                p0.RestartPageIndex = true;
                            }
                            return;
                        }
                    }
                    // A nested section or table that supports page layout receives the context
                    // itself, and the scan stops. Whatever currentLine holds at that point is
                    // still processed below.
                    if (line.HasSection() && line.GetSection().SupportsPageLayout())
                    {
                        line.GetSection().LoadContent(p0);
                        break;
                    }
                    if (line.HasTable())
                    {
                        bool tableLayout = line.GetTable().SupportsPageLayout();
                        if (tableLayout)
                        {
                            line.GetTable().LoadContentForPage(p0);
                            break;
                        }
                    }
                }
                // A current top within 2 units of a line's top counts as exactly at that line.
                if (Math.Abs(p0.GetCurrentTop() - blockOffset - line.GetTop()) < 2)
                {
                    currentLine = line;
                    break;
                }
                // The scan stops once the current top no longer lies below the line's top.
                if (!(p0.GetCurrentTop() > blockOffset + line.GetTop()))
                {
                    break;
                }
                currentLine = line;
                //处理强制换页
                if (currentLine[0] is XTextPageBreakElement)
                {
                    XTextPageBreakElement pbe = (XTextPageBreakElement)currentLine[0];
                    if (pbe.Processed == false)
                    {
                        pbe.Processed = true;
                        if (puo.PageLineUnderPageBreak)
                        {
                            // With PageLineUnderPageBreak, the new top is the bottom of the
                            // break's line, truncated to an integer. If that line is the last line
                            // and the element's bottom is less than 50 units below the current
                            // top, the new top becomes the element's bottom.
                            int newTop = (int)(currentLine.AbsTop + currentLine.GetHeight());
                            p0.SetCurrentElement(pbe);
                            if (lines.LastLine == line)
                            {
                                float bottom = this.GetAbsBounds().Bottom;
                                if (bottom - p0.GetCurrentTop() < 50)
                                {
                                    newTop = (int)bottom;
                                    p0.SetCurrentElement(this);
                                }
                            }
                            p0.SetCurrentTop(newTop);
                        }
                        else
                        {
                            p0.SetCurrentTop((int)currentLine.AbsTop);
                        }
                        p0.SetCurrentElement(pbe);
                        p0.NeedNewPage = true;
                        return;
                    }
                }
                // A current top below the last line's bottom means the whole element fits above
                // it. The element is marked completed, and no current line is kept.
                if (lines.LastLine == line && p0.GetCurrentTop() > line.GetAbsoluteBottom())
                {
                    currentLine = null;
                    p0.CompletedElement = this;
                    p0.ElementCompleted = true;
                    break;
                }
                // The scan ends at the first line whose vertical range contains the current top.
                if (p0.GetCurrentTop() < blockOffset + currentLine.GetTop() + currentLine.GetHeight())
                {
                    break;
                }
            }

            if (currentLine == null)
            {
                // When no line was found and the element is not completed, the element is placed
                // from its beginning.
                if (!p0.ElementCompleted)
                {
                    p0.StartFromBeginning = true;
                }
                return;
            }
            // If the current top is below the found line and that line is not the last, the
            // element is completed. For the last line, a current top at or past the element's
            // bottom is clamped to that bottom. A gap of more than 15 pixels, converted to
            // document units, also completes the element. A smaller gap falls through to the
            // handling below.
            if (p0.GetCurrentTop() > currentLine.GetAbsoluteBottom())
            {
                if (currentLine != lines.LastLine)
                {
                    p0.CompletedElement = this;
                    p0.ElementCompleted = true;
                    return;
                }
                RectangleF bounds = this.GetAbsBounds();
                if (p0.GetCurrentTop() >= bounds.Bottom)
                {
                    p0.SetCurrentTop(bounds.Bottom);
                    p0.SetCurrentElement(this);
                    p0.CompletedElement = this;
                    p0.ElementCompleted = true;
                    return;
                }
                if (!(bounds.Bottom - p0.GetCurrentTop() < this.OwnerDocument.PixelToDocumentUnit(15)))
                {
                    p0.CompletedElement = this;
                    p0.ElementCompleted = true;
                    return;
                }
            }

            #region 分页表格类的布局处理
            XTextTableElement table = currentLine.GetTable();
            if (table != null)
            {
                // NestLevel is raised only for the duration of the nested table's pagination.
                p0.NestLevel++;
                table.LoadContentForPage(p0);
                p0.NestLevel--;
                // If the table placed the break exactly at its own top, the break moves up to the
                // top of the line that holds the table, so the whole line goes to the next page.
                if (p0.GetCurrentTop() == table.AbsTop)
                {
                    p0.SetCurrentTop(table.GetOwnerLine().AbsTop);
                }
            }
            else if (currentLine.HasSection())
            {
                XTextSectionElement section = currentLine.GetSection();
                section.LoadContent(p0);
                // In the same way, a break at the section's own top moves up to the top of the
                // section's owner line.
                if (p0.GetCurrentTop() == section.AbsTop)
                {
                    p0.SetCurrentTop(section.GetOwnerLine().AbsTop);
                }
            }
            else
            {
                // For a plain line, the candidate top is the bottom of the previous line, or the
                // line's own top when it is the first line.
                int lineIndex = lines.IndexOf(currentLine);
                float newTop = 0;
                if (lineIndex > 0)
                {
                    XTextLine prevLine = lines[lineIndex - 1];
                    newTop = prevLine.AbsTop + prevLine.GetHeight();
                }
                else
                {
                    newTop = currentLine.AbsTop;
                }
                XTextElement element = currentLine[0];
                // When the line begins with a list-item element, the element after it becomes the
                // current element, so the break is tied to the text after the list marker.
                if (element is XTextParagraphListItemElement
                    && currentLine.Count > 1)
                {
                    element = currentLine[1];
                }
                if (element != null)
                {
                    p0.SetCurrentElement(element);
                }
                bool nearTop = false;
                RectangleF bounds = RectangleF.Empty;
                // The candidate top is used only when it lies more than a page height below
                // PageTop. If it then falls within 15 pixels of the element's top, the whole
                // element is moved instead.
                if (newTop - p0.PageTop > p0.PageHeight)
                {
                    p0.SetCurrentTop(newTop);
                    bounds = this.GetAbsBounds();
                    nearTop = p0.GetCurrentTop() - bounds.Top < this.OwnerDocument.PixelToDocumentUnit(15);
                }
                if (nearTop)
                {
                    p0.SetCurrentTop(bounds.Top);
                    p0.SetCurrentElement(this);
                }
                // A break at the first line means the element starts from its beginning on the new
                // page.
                if (lineIndex == 0)
                {
                    p0.StartFromBeginning = true;
                }
            }
            #endregion

            #region 如果该元素存在影子元素则改用影子元素处理内容
            // Quick mode skips the adjustment below unless shadow layout is enabled.
            if (p0.QuickMode && !puo.EnableShadowLayout())
            {
                return;
            }
            if (this.z0jak != null)
            {
                XTextElement[] tempElements = this.z0jak;
                // The first element in z0jak whose range contains the current top pulls the break
                // up to its line's top. That range runs from its owner line's top to that top plus
                // the element's Top and Height. For example, a line top of 100 with Top 5 and
                // Height 40 turns a current top of 120 into 100.
                for (int i = 0; i < tempElements.Length; i++)
                {
                    XTextElement e = tempElements[i];
                    float lineTop = e.GetOwnerLine().AbsTop;
                    if (p0.GetCurrentTop() > lineTop
                        && p0.GetCurrentTop() < lineTop + e.Top + e.Height)
                    {
                        p0.SetCurrentTop(lineTop);
                        p0.SetCurrentElement(e);
                        break;
                    }
                }
            }
            #endregion
        }


        /// <summary>
        /// 布局指定的文档元素
        /// </summary>
        /// <param name="objects">要重新布局的元素列表</param>
        /// <param name="skipMoveCaret">是否不调整插入点位置</param>
        /// <param name="updateEnd">是否刷新视图</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void LoadContent(XTextElementList objects, bool skipMoveCaret, bool updateEnd)
        {
            if (objects != null && objects.Count > 0)
            {
                // start becomes the lowest index found. end becomes the highest index, but only
                // indexes above 0 raise it, so a list holding only the first element leaves end at
                // -1.
                int start = int.MaxValue;
                int end = -1;

                using (DCGraphics dc = this.OwnerDocument.CreateGraphics())
                {
                    XDrawingContext p0 = this.OwnerDocument.CreateDrawingContext(dc, LayoutTask.Render);
                    foreach (XTextElement element in objects.InnerList)
                    {
                        // Every element passed in must belong to this content. Otherwise an
                        // exception is thrown before the layout changes.
                        int index = this.PrivateContent.IndexOf(element);
                        if (index < 0)
                        {
                            throw new Exception("Can not find element from content element.");
                        }
                        bool flag1 = start > index;
                        if (flag1)
                        {
                            start = index;
                        }
                        // An element whose size is invalid has InvalidateView called both before
                        // and after RefreshSize. Every listed element has its ViewInvalid flag
                        // cleared afterward.
                        if (element.SizeInvalid || element.ViewInvalid)
                        {
                            element.InvalidateView();
                        }
                        bool clear = element.SizeInvalid;
                        if (clear)
                        {
                            element.RefreshSize(p0);
                            element.InvalidateView();
                        }
                        element.ViewInvalid = false;
                        bool flag2 = index > 0 && index > end;
                        if (flag2)
                        {
                            end = index;
                        }
                    }
                    // Unused content styles are removed while the same graphics object is still
                    // open.
                    OwnerDocument.ContentStyles.RemoveUnusedStyle(dc);
                }
                // Only the span from the lowest index to the highest is updated.
                // Without updateEnd the pages, the caret and the view are left as they are.
                this.z0ldk(start, end, !updateEnd);
                // The automatic clearing of the selection is switched on before the caret moves to
                // the lowest affected index.
                if (skipMoveCaret == false)
                {
                    this.DocumentContentElement.Content.SetAutoClearSelection(true);
                    this.DocumentContentElement.Content.MoveToPosition(start);
                }
            }
        }


        #region Caret位置计算相关函数=====================================
        #region Attributes

        /// <summary>
        /// 设置或者获取拥有这个元素对象的文档
        /// </summary>
        [DCPublishAPI]
        [Browsable(false)]
        [XmlIgnore]
        public override XTextDocument OwnerDocument
        {
            get
            {
                return base.OwnerDocument;
            }
            set
            {
                // The new document is also given to each XTextLine enumerated from cz, as its
                // DocumentModel, when cz is set.
                base.OwnerDocument = value;
                if (this.cz != null)
                {
                    foreach (XTextLine line in this.cz)
                    {
                        line.DocumentModel = value;
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
