/*
 * Paints a content element onto a shared render state and keeps some layout helpers for the same
 * partial class. z0rt sets the state's element bounds to the element's absolute bounds and calls
 * PaintElement. PaintElement clips to the element and walks its lines from top to bottom, skipping
 * lines outside the visible band. It paints each element of a line and gathers selection and
 * protected rectangles for that line, then paints floating elements, may fill the client area and
 * draws grid lines last through z0sdk. The state vs is overwritten for each painted element
 * (bounds, element, style), so after painting it holds the last element's values. FixElements
 * keeps a trailing paragraph flag, and ClientHeight is derived from Height.
 */
using RenraNia.Writer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    ///  内容元素基类。
    /// </summary>
    public abstract partial class XTextContentElement
        : XTextContainerElement
    {
        /// <summary>
        /// Paints the content with the render state given: its lines and their elements
        /// (PaintElement), from the element's own absolute bounds (the state's element bounds,
        /// which the painting of each child overwrites).
        /// </summary>
        public override void z0rt(zzz.z0ZzZzbaj args)
        {
            // The order matters because PaintElement takes vs.z0swk as its clip origin. Without
            // this line it would start from whatever bounds the previously painted child left in
            // the state.
            args.z0swk = ((XTextElement)this).z0cdk();
            this.PaintElement(args);
        }

        /// <summary>
        /// Casts the state to the render state type, so passing any other object throws
        /// InvalidCastException. If the element does not intersect the visible area, the method
        /// returns before lines, floats, fill or grid lines are drawn.
        /// </summary>
        [DevLog("2023-6-7", "王晓明", "DORRITRA-4121", "修改背景文字打印")]
        internal void PaintElement(object state)
        {
            zzz.z0ZzZzbaj vs = (zzz.z0ZzZzbaj)state;
            RectangleF eleBounds = vs.z0gdk_jiejie20250110151206();
            RectangleF AbsoluteBoundsClipRect = vs.z0swk;
            // Only the width is replaced. For example, with absolute bounds at X=100 and width 300
            // but ViewWidth 350, the clip spans 100 to 450.
            AbsoluteBoundsClipRect.Width = this.ViewWidth;
            eleBounds = RectangleF.Intersect(eleBounds, AbsoluteBoundsClipRect);
            if (eleBounds.IsEmpty)
            {
                return;
            }
            RectangleF vsClipRect = vs.z0cdk();
            // With no state clip rectangle, line clipping uses only the element and state bounds,
            // and the partial-line test further down is skipped.
            bool noClipRect = vsClipRect.IsEmpty;
            // Only when more than 2 units of the element are visible in mode value 3 is
            // z0udk(true) called, so a thin sliver does not trigger it.
            if (vs.z0tsk == (zzz.z0ZzZznaj)3)
            {
                if (eleBounds.Height > 2f)
                {
                    this.z0udk(true);
                }
            }
            XTextDocument doc = this.OwnerDocument;
            // These flags are copied once, so the element loop reads them without going back to vs
            // while vs itself is being changed.
            bool checkEncrypt = vs.z0bqk;
            bool showParagraphFlag = vs.z0uqk;
            bool showProtected = vs.z0nqk;
            bool raiseEvents = vs.z0lqk;
            bool eventFlag = vs.z0gqk;
            XTextDocumentContentElement contentParent = vs.z0ldk();
            // Falls back to DocumentContentElement when the state names no content parent. That
            // parent's SelectionRange decides which elements get selection rectangles.
            if (contentParent == null)
                contentParent = DocumentContentElement;
            doc.z0qdk(this);

            Pen newInputPen = vs.z0qak;
            bool isBody = contentParent is XTextDocumentBodyElement;
            // For a table cell accepted by vs.z0zfk, per-element selection rectangles are not
            // added.
            bool isTableCellClip = (this is XTextTableCellElement)
                    && vs.z0zfk((XTextTableCellElement)this);
            XTextSelection sel = contentParent.SelectionRange;
            ContentRangeMode selectMode = (ContentRangeMode)sel.z0sdk();
            // The line clip is narrowed from the element clip to the state rectangle, and then
            // also to the state clip rectangle when one exists.
            RectangleF lineClipBounds = RectangleF.Intersect(AbsoluteBoundsClipRect, vs.z0gdk_jiejie20250110151206());
            if (!noClipRect)
            {
                lineClipBounds = RectangleF.Intersect(lineClipBounds, vs.z0cdk());
            }
            // The loop indexes the ToArray snapshot up to the z0isk count, so both values must
            // describe the same lines.
            int lineCount = this.cz.z0isk();
            XTextLine[] lines = this.cz.ToArray();
            // Line positions are relative to the element, and these offsets make them absolute.
            float baseLeft = AbsoluteBoundsClipRect.Left;
            float baseTop = AbsoluteBoundsClipRect.Top;

            // 逐行绘制
            for (int lineIndex = 0; lineIndex < lineCount; lineIndex++)
            {
                XTextLine line = lines[lineIndex];
                // Lines whose z0isk count is zero, or whose z0odk is false, are never painted.
                if (line.z0isk() == 0 || !line.z0odk())
                {
                    continue;
                }
                float lineLeft = line.z0xdk() + baseLeft;
                float lineTop = line.z0tdk() + baseTop;
                float lineWidth = line.z0cdk();
                float lineHeight = line.ViewHeight;
                float lineBottom = lineTop + lineHeight;
                // Skips lines ending more than 1 unit above the visible top, and stops at the
                // first line starting more than 2 units below the bottom, which relies on lines
                // being in top-to-bottom order. For example, with a visible band of 200 to 500, a
                // line at top 150 with height 40 ends at 190, which is below 199, so it is
                // skipped. A line at top 503 is above 502, so the loop ends there.
                if (lineTop + lineHeight < eleBounds.Top - 1f)
                {
                    continue;
                }
                if (lineTop > eleBounds.Bottom + 2f)
                {
                    break;
                }
                // Widens the line by the trailing paragraph flag so the mark falls inside the line
                // bounds and the clip.
                if (line.LastElement is XTextParagraphFlagElement)
                {
                    lineWidth += line.LastElement.ViewWidth;
                }
                bool needPaintLine = true;
                RectangleF lineBounds = new RectangleF(lineLeft, lineTop, lineWidth, lineHeight);
                RectangleF visibleLineBounds = RectangleF.Intersect(eleBounds, lineBounds);
                if (visibleLineBounds.IsEmpty)
                {
                    needPaintLine = false;
                }
                else
                {
                    // In modes other than 0 and 2, a line with z0qdk true is dropped when less
                    // than 40% of it is visible. For example, with a height of 20, a visible part
                    // of 7 is below 8, so the line is dropped.
                    bool smallPart = line.z0qdk()
                        && vs.z0tsk != 0
                        && vs.z0tsk != (zzz.z0ZzZznaj)2
                        && visibleLineBounds.Height < lineHeight * 0.4f;
                    if (smallPart)
                    {
                        needPaintLine = false;
                    }
                    else if (vs.z0tsk != 0)
                    {
                        if (visibleLineBounds.Height <= 5f)
                        {
                            needPaintLine = false;
                        }
                        else if (vs.z0tsk == (zzz.z0ZzZznaj)5 && visibleLineBounds.Height < 10f)
                        {
                            needPaintLine = false;
                        }
                    }
                }
                if (!needPaintLine)
                {
                    continue;
                }
                // In the body with a non-null z0sdk(), painting stops at the first line whose top
                // is more than 4 units above z0vsk or lower. For example, with z0vsk=1000, a top
                // of 997 exceeds 996 and stops the loop.
                if (isBody && vs.z0sdk() != null)
                {
                    if (lineTop > vs.z0vsk - 4f)
                    {
                        break;
                    }
                }
                // Drops a line whose part inside the clip is both under 10 units and under 20% of
                // its height. With a height of 60 and 9 visible, 9 is under both 10 and 12, so the
                // line is skipped. With a height of 40, 9 is not under 8, so the line is painted.
                bool checkPartialLine = isBody && !noClipRect;
                if (checkPartialLine)
                {
                    RectangleF partBounds = RectangleF.Intersect(vs.z0cdk(), lineBounds);
                    if (partBounds.Height < 10f && partBounds.Height < lineHeight * 0.2)
                    {
                        continue;
                    }
                }
                zzz.z0ZzZzhcj selectionArea = new zzz.z0ZzZzhcj();
                IList<XTextElement> elements = line;
                // Right-to-left lines are painted from a reversed copy, so the line's own order is
                // left as it is.
                if (line.LayoutDirection == ContentLayoutDirectionStyle.RightToLeft)
                {
                    elements = line.ToArray();
                    Array.Reverse((XTextElement[])elements);
                }
                // The clip runs from the element's left edge to 20 units past the line's right
                // edge. Widening it by 2 and moving X left by 2 keeps the right edge fixed. For
                // example, 100 to 340 becomes 98 to 340. Section lines also gain 1.5 units above
                // and below.
                RectangleF lineClip = lineBounds;
                float clipRight = lineClip.Right + 20f;
                lineClip.X = baseLeft;
                lineClip.Width = clipRight - lineClip.Left;
                lineClip = RectangleF.Intersect(lineClip, lineClipBounds);
                lineClip.Width += 2f;
                lineClip.X -= 2f;
                if (line.IsSection)
                {
                    lineClip.Y -= 1.5f;
                    lineClip.Height += 3f;
                }
                // The clip version is recorded so that a clip change made while painting this line
                // can be detected afterwards. The clip is replaced only when the line's vertical
                // extent is cut.
                int clipStamp = vs.z0yqk.GetClipVersion();
                bool setLineClip = lineClip.Top != lineTop || lineClip.Height != lineHeight;
                if (setLineClip)
                {
                    vs.z0yqk.SetClip(lineClip, CombineMode.Replace);
                }

                // 绘制行内元素
                int elementCount = elements.Count;
                for (int elementIndex = 0; elementIndex < elementCount; elementIndex++)
                {
                    XTextElement element = elements[elementIndex];
                    // Characters, paragraph flags and field borders count as text-like. Other
                    // elements are skipped when they are shadows or when z0rr is non-zero.
                    bool isChar = element is XTextCharElement;
                    bool isTextLike;
                    if (isChar || element is XTextParagraphFlagElement)
                    {
                        isTextLike = true;
                    }
                    else
                    {
                        isTextLike = element is XTextFieldBorderElement;
                    }
                    if (!isTextLike)
                    {
                        if (element is XTextShadowElement)
                        {
                            continue;
                        }
                        if (element.z0rr() != 0)
                        {
                            continue;
                        }
                    }
                    // In modes 2 and 3 with z0jdk() true, only selected elements are painted. A
                    // list item counts as selected when the element after it in the line is
                    // selected.
                    if (vs.z0tsk == (zzz.z0ZzZznaj)3 || vs.z0tsk == (zzz.z0ZzZznaj)2)
                    {
                        if (vs.z0jdk())
                        {
                            if (element is XTextParagraphListItemElement)
                            {
                                XTextElement nextElement = line.GetNextElement(element);
                                if (!sel.Contains(nextElement))
                                {
                                    continue;
                                }
                            }
                            else if (!sel.Contains(element))
                            {
                                continue;
                            }
                        }
                        if (isChar)
                        {
                            // In these modes, a character with z0hsk is skipped when its parent
                            // field's z0ur is false, and an object is skipped when PrintVisibility
                            // is non-zero.
                            if (((XTextCharElement)element).z0hsk)
                            {
                                XTextInputFieldElementBase field = element.Parent as XTextInputFieldElementBase;
                                if (!field.z0ur())
                                {
                                    continue;
                                }
                            }
                        }
                        else if (element is XTextObjectElement)
                        {
                            XTextObjectElement objectElement = (XTextObjectElement)element;
                            if (objectElement.PrintVisibility != 0)
                            {
                                continue;
                            }
                        }
                    }
                    RuntimeDocumentContentStyle styleRuntime = element.RuntimeStyle;
                    // Visibility is tested only for non-text-like elements. The width test uses
                    // z0wak for text-like elements and Width for the others.
                    bool hidden = !isTextLike && !vs.z0zfk(styleRuntime.Visibility);
                    if (hidden)
                    {
                        continue;
                    }
                    if (isTextLike)
                    {
                        if (element.z0wak <= 0f)
                        {
                            continue;
                        }
                    }
                    else if (element.Width <= 0f)
                    {
                        continue;
                    }
                    float elementLeft = lineLeft + element.Left;
                    float elementTop = lineTop + element.Top;
                    float viewWidth = element.ViewWidth;
                    // Spans the line from z0eqk to z0jqk instead of the element's own height. For
                    // example, with lineTop 300, z0eqk 2 and z0jqk 22, this gives top 302 and
                    // height 20. This box is used for the visibility test and for selection.
                    RectangleF elementLineBounds = new RectangleF(
                        elementLeft,
                        lineTop + line.z0eqk,
                        viewWidth + element.z0hak,
                        line.z0jqk - line.z0eqk);
                    RectangleF visibleElementBounds = RectangleF.Intersect(eleBounds, elementLineBounds);
                    if (visibleElementBounds.IsEmpty)
                    {
                        continue;
                    }
                    // Tables are not passed to z0ddk here.
                    if (vs.z0qsk && !(element is XTextTableElement))
                    {
                        doc.z0ddk(visibleElementBounds);
                    }
                    bool hasEncrypt = false;
                    // An element is encrypted only when checkEncrypt and this.z0jsk are both true
                    // and it is a character inside an input field that reports IsEncrypt for it.
                    if (checkEncrypt && this.z0jsk)
                    {
                        if (isChar && element.Parent is XTextInputFieldElementBase)
                        {
                            XTextInputFieldElementBase field = (XTextInputFieldElementBase)element.Parent;
                            if (field.IsEncrypt(element))
                            {
                                hasEncrypt = true;
                            }
                        }
                    }
                    // The state now carries this element, its style and its outer bounds.
                    // RectangleF is a struct, so the local copy can be shrunk to the padded client
                    // area for non-text-like elements without changing vs.z0swk.
                    vs.z0zfk(element);
                    vs.z0ldk(styleRuntime);
                    RectangleF elementBounds = new RectangleF(elementLeft, elementTop, viewWidth, element.Height);
                    vs.z0swk = elementBounds;
                    if (!isTextLike)
                    {
                        elementBounds.X = elementBounds.X + styleRuntime.PaddingLeft;
                        elementBounds.Y = elementBounds.Y + styleRuntime.PaddingTop;
                        elementBounds.Width = element.ClientWidth;
                        elementBounds.Height = element.ClientHeight;
                        vs.z0kdk(elementBounds);
                    }
                    // The before-event gets the outer bounds. The after-event resets z0swk to the
                    // local bounds, which for non-text-like elements are the client area at that
                    // point.
                    if (raiseEvents)
                    {
                        vs.z0jak.z0zfk(element, vs, true, eventFlag);
                    }
                    bool drawContent = true;
                    // Paragraph flags are hidden when paragraph marks are off, unless DeleterIndex
                    // is 0 or more.
                    bool isHiddenFlag = !showParagraphFlag && !isChar && element is XTextParagraphFlagElement;
                    if (isHiddenFlag)
                    {
                        drawContent = false;
                        if (!(styleRuntime.DeleterIndex < 0))
                        {
                            drawContent = true;
                        }
                    }
                    if (drawContent)
                    {
                        if (hasEncrypt)
                        {
                            // Encrypted text is not painted by the element itself. z0uak is drawn
                            // instead, in the element's font and colour, using the shared format
                            // z0xdk that the static constructor sets up.
                            vs.z0jak.z0zfk(element, vs);
                            vs.z0yqk.z0qo(zzz.z0ZzZzvlf.z0uak, styleRuntime.Font, styleRuntime.Color, elementBounds, z0xdk);
                        }
                        else
                        {
                            // Non-text-like elements are wrapped between zzz.z0ZzZzlsj.z0hdk
                            // before painting and z0gdk after painting.
                            if (!isTextLike)
                            {
                                zzz.z0ZzZzlsj.z0hdk(this, element, vs);
                            }
                            // In mode 0 with a pen, new input content is underlined 1 unit above
                            // the line bottom, from its left edge to its right edge plus character
                            // spacing.
                            if (vs.z0tsk == 0 && newInputPen != null && element.IsNewInputContent)
                            {
                                vs.z0yqk.z0dp();
                                vs.z0yqk.z0bo(
                                    newInputPen,
                                    element.Left + lineLeft,
                                    lineBottom - 1f,
                                    element.Right + element.GetCharSpacing() + lineLeft,
                                    lineBottom - 1f);
                            }
                            // Text-like elements and sections call z0dp only in mode 5. Every
                            // other element gets the line clip reapplied, since an earlier element
                            // may have changed it.
                            if (isTextLike || element is XTextSectionElement)
                            {
                                if (vs.z0tsk == (zzz.z0ZzZznaj)5)
                                {
                                    vs.z0yqk.z0dp();
                                }
                            }
                            else
                            {
                                vs.z0yqk.SetClip(lineClip, CombineMode.Replace);
                            }
                            // The element paints itself only when z0rsk is true, and z0mak is set
                            // to this element first.
                            if (element.z0rsk)
                            {
                                vs.z0mak = this;
                                element.z0ft(vs);
                            }
                            if (!isTextLike)
                            {
                                zzz.z0ZzZzlsj.z0gdk(this, element, vs);
                            }
                        }
                    }
                    if (raiseEvents)
                    {
                        vs.z0swk = elementBounds;
                        vs.z0jak.z0zfk(element, vs, false, eventFlag);
                    }
                    // When vs.z0kdk() is true, only the rest of this line's elements are
                    // abandoned. The line's closing steps and the following lines still run.
                    if (vs.z0kdk())
                    {
                        break;
                    }
                    if (vs.z0dwk)
                    {
                        // For a Surroundings element the box grows to the element's height. The
                        // selection's last element uses its Width in place of ViewWidth plus
                        // z0hak. Every selection rectangle spans the full line height.
                        bool selected = !isTableCellClip
                            && selectMode != ContentRangeMode.Cell
                            && sel.Contains(element);
                        if (selected && !(element is XTextButtonElement))
                        {
                            if (element.RuntimeStyle.LayoutAlign == ContentLayoutAlign.Surroundings)
                            {
                                elementLineBounds.Height = Math.Max(elementLineBounds.Height, element.Height);
                            }
                            if (contentParent.SelectionRange.LastElement == element)
                            {
                                RectangleF lastBounds = elementLineBounds;
                                lastBounds.Width = element.Width;
                                selectionArea.z0zfk(lastBounds.Left, lineTop, lastBounds.Width, lineHeight);
                            }
                            else
                            {
                                selectionArea.z0zfk(elementLineBounds.Left, lineTop, elementLineBounds.Width, lineHeight);
                            }
                        }
                    }
                    if (showProtected)
                    {
                        // Content and Range protection add their line box to the same area as the
                        // selection.
                        bool isProtected = styleRuntime.ProtectType == ContentProtectType.Content
                            || styleRuntime.ProtectType == ContentProtectType.Range;
                        if (isProtected)
                        {
                            selectionArea.z0zfk(elementLineBounds);
                        }
                    }
                }
                this.z0ldk(vs);
                // A changed clip version means the clip was replaced during this line, and z0dp is
                // then called once.
                bool clipChanged = vs.z0yqk.GetClipVersion() != clipStamp;
                if (clipChanged)
                {
                    vs.z0yqk.z0dp();
                }
                // Rectangle.Ceiling rounds each of X, Y, Width and Height up. For example, (10.2,
                // 5.7, 30.1, 12) becomes (11, 6, 31, 12). For a table cell, the area is first cut
                // to the cell's own bounds.
                if (!selectionArea.z0zfk())
                {
                    if (doc.z0srk_jiejie20250110151206() != null)
                    {
                        RectangleF areaBounds;
                        bool isCell = this is XTextTableCellElement;
                        if (isCell)
                        {
                            areaBounds = RectangleF.Intersect(((XTextElement)this).z0cdk(), selectionArea.z0ldk());
                        }
                        else
                        {
                            areaBounds = selectionArea.z0ldk();
                        }
                        doc.z0srk_jiejie20250110151206().AddSelectionAreaRectangle(Rectangle.Ceiling(areaBounds));
                    }
                }
            }

            // Floating elements use their own absolute bounds, not line positions, and are painted
            // after all lines without the line clip. Their client rectangle comes from
            // vs.z0vdk().z0zfk.
            if (this.z0tdk())
            {
                XTextElement[] floatElements = this.z0mdk();
                for (int floatIndex = 0; floatIndex < floatElements.Length; floatIndex++)
                {
                    XTextElement floatElement = floatElements[floatIndex];
                    RectangleF floatBounds = floatElement.z0cdk();
                    RectangleF visibleFloatBounds = RectangleF.Intersect(eleBounds, floatBounds);
                    if (visibleFloatBounds.IsEmpty)
                    {
                        continue;
                    }
                    if (vs.z0qsk)
                    {
                        doc.z0ddk(floatBounds);
                    }
                    vs.z0zfk(floatElement);
                    vs.z0ldk(floatElement.RuntimeStyle);
                    vs.z0swk = floatBounds;
                    vs.z0kdk(vs.z0vdk().z0zfk(floatBounds));
                    if (raiseEvents)
                    {
                        vs.z0jak.z0zfk(floatElement, vs, true, eventFlag);
                    }
                    zzz.z0ZzZzlsj.z0hdk(this, floatElement, vs);
                    floatElement.z0ft(vs);
                    zzz.z0ZzZzlsj.z0gdk(this, floatElement, vs);
                    if (raiseEvents)
                    {
                        vs.z0jak.z0zfk(floatElement, vs, false, eventFlag);
                    }
                    // Selected floating elements add a selection rectangle only in mode 0.
                    bool isNormalMode = vs.z0tsk == 0;
                    if (isNormalMode)
                    {
                        if (vs.z0dwk && contentParent.IsSelected(floatElement)
                            && doc.z0srk_jiejie20250110151206() != null)
                        {
                            doc.z0srk_jiejie20250110151206().AddSelectionAreaRectangle(Rectangle.Ceiling(floatBounds));
                        }
                    }
                }
            }
            // A body element in Page view gets no fill. Otherwise the fill takes the vertical
            // extent of the state rectangle inside the client bounds and the full client width,
            // and it is drawn through a separate args object from vs.z0hdk().
            if (!(this is XTextDocumentBodyElement && vs.z0pdk() == PageViewMode.Page))
            {
                if (this.z0udk())
                {
                    RectangleF clientBounds = this.ClientBounds;
                    RectangleF fillBounds = RectangleF.Intersect(vs.z0gdk_jiejie20250110151206(), this.ClientBounds);
                    fillBounds.X = clientBounds.X;
                    fillBounds.Width = clientBounds.Width;
                    if (fillBounds.Bottom > clientBounds.Bottom)
                    {
                        fillBounds.Y = clientBounds.Bottom - fillBounds.Height;
                    }
                    zzz.z0ZzZzbaj fillArgs = vs.z0hdk();
                    fillArgs.z0ldk(fillBounds);
                    this.z0lu(fillArgs);
                }
            }
            // Grid lines come last, so they are drawn over the painted content.
            this.z0sdk(vs);
        }

        /// <summary>
        /// 绘制内容网格线: the ruled lines the content style asks for (GridLineType): under the
        /// text lines with Display, and on down to the bottom of the element with ExtentToBottom,
        /// in the style's grid line colour, dash style and vertical offset.
        /// </summary>
        /// <param name="args">绘图参数</param>
        internal void z0sdk(zzz.z0ZzZzbaj args)
        {
            RuntimeDocumentContentStyle style = this.RuntimeStyle;
            // A missing style or the None type draws nothing.
            if (style == null || style.GridLineType == ContentGridLineType.None)
            {
                return;
            }
            // ExtentToBottom is the only type that sets the fourth argument. Display passes false
            // there and draws only under lines.
            this.z0ldk(
                args,
                style.GridLineColor,
                false,
                style.GridLineType == ContentGridLineType.ExtentToBottom,
                true,
                0f,
                this.z0idk(),
                style.GridLineOffsetY,
                style.GridLineStyle,
                false);
        }

        #region 代码洁癖

        /// <summary>
        /// Builds the shared format z0xdk once for all instances, with StringAlignment.Center given
        /// through two calls. Encrypted text in PaintElement is drawn with it.
        /// </summary>
        static XTextContentElement()
        {
            z0hsk = new z0bck();
            z0xdk = new zzz.z0ZzZzqvj();
            z0xdk.z0zfk_jiejie20250110151206(System.Drawing.StringAlignment.Center);
            z0xdk.z0ldk(System.Drawing.StringAlignment.Center);
            z0xdk.z0jdk();
        }

        /// <summary>
        /// The height from this.z0ldk(line) is stored on the line. The line is laid out again only
        /// when LayoutInvalidate is set and the line is not a table.
        /// </summary>
        private void UpdateLineLayout(XTextLine line)
        {
            float lineHeight = this.z0ldk(line);
            line.z0ldk(lineHeight);
            if (line.LayoutInvalidate && !line.IsTable)
                line.z0vdk_jiejie20250110151206();
        }

        [DCPublishAPI]
        public override bool AppendChildElement(XTextElement element)
        {
            // The base class decides whether the element is accepted, and its result is returned
            // as it is.
            if (base.AppendChildElement(element))
            {
                // Only a successful append clears IsEmpty. A failed append leaves it unchanged.
                this.isEmpty = false;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 确保子元素列表以段落结束符结尾
        /// (after the container has turned loaded string runs into characters)
        /// </summary>
        public override void FixElements()
        {
            // The base class runs first. An empty or missing list ends up holding one new flag. A
            // list that already ends in a flag is left alone, so repeated calls never add a second
            // one.
            base.FixElements();
            if (this.z0vak == null)
            {
                this.z0vak = new XTextElementList();
            }
            if (this.z0vak.LastElement is XTextParagraphFlagElement)
            {
                return;
            }
            XTextParagraphFlagElement newFlag = new XTextParagraphFlagElement();
            // The new flag is tied to this element and its document before it is appended with
            // z0lsk. isEmpty is cleared, and z0idk runs on this element afterwards.
            newFlag.z0zfk(true);
            newFlag.z0jdk(this);
            newFlag.z0ldk(this.OwnerDocument, this);
            this.isEmpty = false;
            this.z0vak.z0lsk(newFlag);
            ((XTextElement)this).z0idk();
        }

        [ComVisible(true)]
        [MemberExpressionable(MemberEffectLevel.ElementLayout)]
        [DCPublishAPI]
        [Editor("zzz.GridLineInfoUIEditor", typeof(UITypeEditor))]
        [DefaultValue(null)]
        [Browsable(true)]
        [XmlElement()]
        public virtual DCGridLineInfo GridLine
        {
            // Stores the value in z0lsk with no checks. z0li reads it only when bx gives no z0snk.
            get { return z0lsk; }
            set { z0lsk = value; }
        }

        [System.ComponentModel.ReadOnly(true)]
        [Browsable(true)]
        [DCPublishAPI()]
        [XmlIgnore()]
        public override float ClientHeight
        {
            get
            {
                // Height minus z0ysk and z0dsk. For example, 100 - 5 - 3 = 92, and setting 92
                // gives back a Height of 100.
                return this.Height - this.z0ysk - this.z0dsk;
            }
            set
            {
                this.Height = value + this.z0ysk + this.z0dsk;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual DCGridLineInfo z0li()
        {
            // A non-null bx.z0snk wins. Otherwise the GridLine value is returned, which may be
            // null.
            DCGridLineInfo tmp = this.bx == null ? null : this.bx.z0snk;
            if (tmp != null) return tmp;
            return this.z0lsk;
        }

        #endregion

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool z0ldk(int p0, int p1, bool p2)
        {
            // Forwards to z0br with the fourth argument fixed to true.
            return z0br(p0, p1, p2, true);
        }
    }
}
