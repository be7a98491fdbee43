/*
 * Lays out and paints comment boxes in a column to the right of each page's content, each joined
 * to its anchor text by a connector line. UpdateCommentAnchors finds, for each comment ID, the
 * last body element whose content style carries that ID, and drops comments that lost their
 * anchor. AdjustCommentFrame measures every comment, stacks the boxes page by page and sets
 * needLayout. DrawComments paints nothing until such a layout has set that flag. CompareList and
 * UpdateCommentArea raise content-changed notifications on elements whose comment membership
 * differs between two lists. The document and settings must be assigned before any layout or
 * drawing runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

using RenraNia.Printing;
using System.ComponentModel;
using RenraNia.Common;
using RenraNia.WinForms;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class DocumentCommentManager : IDocumentCommentManager
    {
        /// <summary>
        /// Added into each comment's CommentHeight during stacking and subtracted again from the
        /// drawn Height, so it becomes the vertical gap between neighbouring boxes.
        /// </summary>
        private float commentSpacing;
        private static readonly DrawStringFormat contentFormat;
        private static readonly DrawStringFormat titleFormat;
        private DocumentCommentSettings settings;
        private DocumentComment currentComment;
        private float imageLeft;
        /// <summary>
        /// Reset at the start of every AdjustCommentFrame and set only when some comment's anchor
        /// has an owner line; DrawComments returns at once while it is false.
        /// </summary>
        private bool needLayout;
        private float roundRadius;
        private bool commentFlag;
        private float imageWidth;
        private XTextDocument document;
        public void ScrollToComment(
          DocumentComment comment,
          ScrollToViewStyle style)
        {
        }

        internal XTextDocument GetDocument()
        {
            return this.document;
        }

        [SpecialName]
        public DocumentCommentSettings GetSettings()
        {
            return this.settings;
        }

        [SpecialName]
        public float GetImageWidth()
        {
            return this.imageWidth;
        }

        [SpecialName]
        public void SetCommentSpacing(float value)
        {
            this.commentSpacing = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CompareList(
          DocumentCommentList oldList,
          DocumentCommentList newList)
        {
            // Passing the same list twice, or null twice, means nothing changed, so no element is
            // notified.
            if ((object)oldList == (object)newList)
                return false;
            // Collects the symmetric difference of IDs: those in only one of the two lists. For
            // old {1,2} and new {2,3} it ends as [1,3]. A null list counts as empty, and an ID
            // repeated within one list can be added more than once.
            List<int> intList = new List<int>();
            if (oldList != null)
            {
                foreach (DocumentComment documentComment in oldList)
                {
                    if (newList == null)
                    {
                        intList.Add(documentComment.ID);
                    }
                    else
                    {
                        bool flag = false;
                        foreach (DocumentComment other in newList)
                        {
                            if (other.ID == documentComment.ID)
                            {
                                flag = true;
                                break;
                            }
                        }
                        if (!flag)
                            intList.Add(documentComment.ID);
                    }
                }
            }
            if (newList != null)
            {
                foreach (DocumentComment newComment in newList)
                {
                    if (oldList == null)
                    {
                        intList.Add(newComment.ID);
                    }
                    else
                    {
                        bool flag = false;
                        foreach (DocumentComment other in oldList)
                        {
                            if (other.ID == newComment.ID)
                            {
                                flag = true;
                                break;
                            }
                        }
                        if (!flag)
                            intList.Add(newComment.ID);
                    }
                }
            }
            // Every differing ID is refreshed, even after one succeeds; the result is true if at
            // least one refresh reached a container.
            bool flag1 = false;
            if (intList.Count > 0)
            {
                foreach (int id in intList)
                {
                    if (this.UpdateCommentArea(id))
                        flag1 = true;
                }
            }
            return flag1;
        }

        private XFontValue GetCommentFont(XTextDocument doc)
        {
            // A null or empty configured name falls back to the default font name, while the size
            // is always taken from the document options.
            string str = doc.Options.CommentFontName;
            if (str == null || str.Length == 0)
                str = XFontValue.DefaultFontName;
            return new XFontValue(str, doc.Options.CommentFontSize);
        }

        [SpecialName]
        public void SetSettings(DocumentCommentSettings value)
        {
            this.settings = value;
        }

        public DocumentComment CurrentComment { get => this.currentComment; set => this.currentComment = value; }

        private void RemoveComment(DocumentComment comment)
        {
            // The change notification is raised before the lookup, so it fires even when the
            // comment is no longer in the document's list.
            this.OnCommentChanged(comment);
            int index = this.GetDocument().Comments.IndexOf(comment);
            if (index < 0)
                return;
            this.GetDocument().Comments.RemoveAt(index);
        }

        public bool UpdateCommentArea(int commentIndex)
        {
            // Gathers the distinct elements that must re-render because they carry the style
            // linked to this comment ID.
            XTextElementList elements = new XTextElementList();
            foreach (DocumentContentStyle style in this.GetDocument().ContentStyles.Styles)
            {
                // Only the first content style whose CommentIndex matches is used; the break below
                // ends the search even when that style has no elements.
                if (style.CommentIndex != commentIndex)
                    continue;
                // Elements store a style by its position in the style list, so the style's index
                // is looked up before asking the body for matching elements.
                XTextElementList byStyleIndex = this.GetDocument().Body.GetElementsByStyleIndex(this.GetDocument().ContentStyles.Styles.IndexOf(style));
                if (byStyleIndex != null && byStyleIndex.Count > 0)
                {
                    foreach (XTextElement element in byStyleIndex)
                    {
                        XTextElement target = element;
                        // A character element is swapped for its parent so that a run of
                        // characters collapses to a single container entry.
                        if (element is XTextCharElement)
                            target = element.Parent;
                        if (!elements.Contains(target))
                            elements.Add(target);
                    }
                }
                break;
            }
            bool flag = false;
            if (elements.Count > 0)
            {
                foreach (XTextElement element in elements)
                {
                    // Bumps the element's content version first so cached rendering tied to the
                    // old version is no longer reused.
                    element.UpdateContentVersion();
                    XTextContainerElement container = element as XTextContainerElement;
                    // A non-container element passes the change event to its parent; an element
                    // with neither is skipped and leaves the result unchanged.
                    if (container == null)
                    {
                        container = element.Parent;
                    }
                    if (container != null)
                    {
                        ContentChangedEventArgs e = new ContentChangedEventArgs();
                        e.Document = this.GetDocument();
                        e.Element = container;
                        container.AcceptContentChanged(e);
                        flag = true;
                    }
                }
            }
            return flag;
        }

        [SpecialName]
        public bool GetCommentFlag()
        {
            return this.commentFlag;
        }

        public static Color GetDarkColor(Color systemColor)
        {
            // Scales each RGB channel by 0.9 and drops alpha, giving an opaque darker shade for
            // borders and connectors; for example (200,100,50) becomes (180,90,45).
            float num = 0.9f;
            return Color.FromArgb((int)(byte)(systemColor.R * num), (int)(byte)(systemColor.G * num), (int)(byte)(systemColor.B * num));
        }

        [SpecialName]
        public float GetRoundRadius()
        {
            return this.roundRadius;
        }

        public bool AdjustCommentFrame(DCGraphics g)
        {
            // Cleared first so drawing stays suppressed whenever this method returns early or
            // finds no anchored comment.
            this.needLayout = false;
            if (!LicenseChecker.CheckFeature(149))
                return false;
            DocumentCommentSettings commentSettings = this.GetSettings();
            XTextDocument doc = this.GetDocument();
            DocumentCommentList documentComments = doc.DocumentComments;
            if (documentComments == null || documentComments.Count == 0)
            {
                return false;
            }
            // Layout works on a cloned list. UpdateCommentAnchors may remove entries from it, and
            // it then refreshes the document's own list separately.
            documentComments = documentComments.CloneList();
            this.UpdateCommentAnchors(documentComments, false);
            XFontValue font = this.GetCommentFont(doc);
            // num1 is one line of comment text, num2 the minimum height of an empty body (one line
            // plus 10), and num3 the box width: RightArea minus four CommentWidths. With RightArea
            // 300 and CommentWidth 10, num3 is 260 and text wraps at 240.
            float num1 = g.GetFontHeight(font);
            float num2 = num1 + 10f;
            float num3 = commentSettings.RightArea - commentSettings.CommentWidth * 4f;
            List<CommentState> stateList = new List<CommentState>(documentComments.Count);
            foreach (DocumentComment documentComment in documentComments)
            {
                stateList.Add(new CommentState(documentComment));
                // A comment takes part in layout only if its anchor exists, is not deleted and
                // LoadFromFile is set; the rest keep their earlier geometry and are skipped by
                // drawing.
                documentComment.AnchorElementValid = documentComment.AnchorElement != null && !documentComment.AnchorElement.IsDeleted && documentComment.LoadFromFile;
                if (!documentComment.AnchorElementValid)
                    continue;
                // Heights are cached on the comment and measured only while they are zero or
                // negative, so a later text change must reset them to be measured again.
                if (documentComment.TextContentHeight <= 0f)
                {
                    string title = documentComment.GetTitle(doc);
                    if (title != null && title.Length > 0)
                    {
                        SizeF titleSize = g.MeasureString(title, font, (int)(num3 - commentSettings.CommentWidth * 2f), titleFormat);
                        // Rounds the measured title height up to whole lines and truncates to an
                        // integer: with line height 14 and measured height 30, ceil(30/14)=3 gives
                        // 42, and adding 10 afterwards gives 52.
                        documentComment.TextContentHeight = (float)(int)(Math.Ceiling((double)(titleSize.Height / num1)) * num1);
                    }
                    else
                    {
                        documentComment.TextContentHeight = num1;
                    }
                    documentComment.TextContentHeight = documentComment.TextContentHeight + 10f;
                }
                if (documentComment.ContentHeight <= 0f)
                {
                    if (string.IsNullOrEmpty(documentComment.CommentContent))
                    {
                        documentComment.ContentHeight = num2;
                    }
                    else
                    {
                        SizeF contentSize = g.MeasureString(documentComment.CommentContent, font, (int)(num3 - commentSettings.CommentWidth * 2f), contentFormat);
                        documentComment.ContentHeight = contentSize.Height;
                    }
                }
                XTextElement anchorElement = documentComment.AnchorElement;
                // The anchor's top comes from the absolute top of its laid-out line. An anchor
                // with no owner line is marked invalid and is neither counted nor drawn.
                if (anchorElement != null && anchorElement.OwnerLine != null)
                {
                    documentComment.AnchorTop = anchorElement.OwnerLine.AbsTop;
                    this.needLayout = true;
                }
                else
                {
                    documentComment.AnchorTop = 0f;
                    documentComment.AnchorElementValid = false;
                }
                documentComment.Top = documentComment.AnchorTop;
                // Full slot height: body plus title plus a CommentWidth of padding above and
                // below, plus the inter-box spacing.
                documentComment.CommentHeight = documentComment.ContentHeight + documentComment.TextContentHeight + commentSettings.CommentWidth * 2f + this.GetCommentSpacing();
            }
            foreach (PrintPage page in doc.Pages)
            {
                RectangleF bounds = this.GetCommentAreaBounds(page);
                List<DocumentComment> pageComments = new List<DocumentComment>();
                foreach (DocumentComment documentComment in documentComments)
                {
                    // Pages are matched by reference, so each comment is stacked only on the page
                    // object that owns it.
                    if ((object)documentComment.OwnerPage == (object)page)
                        pageComments.Add(documentComment);
                }
                if (pageComments.Count == 0)
                    continue;
                // Sums the slot heights of valid comments. The comment that makes the sum reach
                // the area height, and every valid one after it, is marked invalid and so will not
                // be drawn.
                float totalHeight = 0f;
                foreach (DocumentComment documentComment in pageComments)
                {
                    if (!documentComment.AnchorElementValid)
                        continue;
                    totalHeight += documentComment.CommentHeight;
                    if (totalHeight >= bounds.Height)
                        documentComment.AnchorElementValid = false;
                }
                float restHeight = totalHeight;
                float minTop = page.PreferredTop;
                foreach (DocumentComment documentComment in pageComments)
                {
                    // Each box sits at its anchor, but is pulled up far enough to leave room below
                    // for the remaining heights, and never above the previous box's bottom. With
                    // area bottom 1100, two 200-high boxes anchored at 1000 and 1050: the first
                    // gets min(1000,700)=700, the second min(1050,900)=900, max 900.
                    documentComment.Top = Math.Min(documentComment.AnchorTop, bounds.Bottom - restHeight);
                    documentComment.Top = Math.Max(documentComment.Top, minTop);
                    minTop = documentComment.Top + documentComment.CommentHeight;
                    restHeight -= documentComment.CommentHeight;
                }
                // The area's right edge equals the page content's right edge, so all boxes on a
                // page share a left edge two CommentWidths beyond it.
                float left = bounds.Right + commentSettings.CommentWidth * 2f;
                foreach (DocumentComment documentComment in pageComments)
                {
                    documentComment.Left = left;
                    documentComment.Width = num3;
                    // Spacing is removed here so the drawn box is shorter than its slot and a gap
                    // remains below it.
                    documentComment.Height = documentComment.CommentHeight - this.GetCommentSpacing();
                }
            }
            bool invalidated = false;
            // Invalidate is set by UpdateCommentAnchors when an anchor changes; the flags are
            // collected and cleared here, and the result tells the caller whether any comment
            // moved to a new anchor.
            foreach (DocumentComment documentComment in documentComments)
            {
                if (documentComment.Invalidate)
                {
                    invalidated = true;
                    documentComment.Invalidate = false;
                }
            }
            return invalidated;
        }

        [SpecialName]
        public void SetDocument(XTextDocument value)
        {
            this.document = value;
        }

        public Color GetBackColor(DocumentComment comment)
        {
            // The current comment is filled with its full anchor colour; every other comment gets
            // the same colour at alpha 100 out of 255, so it appears lighter.
            return comment == this.CurrentComment ? comment.AnchorColor : Color.FromArgb(100, comment.AnchorColor);
        }

        [SpecialName]
        public float GetImageLeft()
        {
            return this.imageLeft;
        }

        public bool AdjustDocumentLayout(bool refreshViewAfterLayout)
        {
            // Only rebinds anchors and prunes orphaned comments; box positions are recomputed only
            // by AdjustCommentFrame.
            return this.UpdateCommentAnchors(this.GetDocument().DocumentComments, refreshViewAfterLayout);
        }

        static DocumentCommentManager()
        {
            // Each format is a cloned copy of the typographic format, so the class has its own two
            // instances.
            DocumentCommentManager.titleFormat = DrawStringFormat.GenericTypographic.Clone();
            DocumentCommentManager.contentFormat = DrawStringFormat.GenericTypographic.Clone();
        }

        [SpecialName]
        public void SetCommentFlag(bool value)
        {
            this.commentFlag = value;
        }

        public void DrawComments(
          DCGraphics g,
          RectangleF clipRectangle,
          PrintPage page,
          bool clipAnchorLines)
        {
            // Painting relies on Left, Top, Width and Height written by AdjustCommentFrame, so
            // nothing is drawn until that layout has found an anchored comment.
            if (!this.needLayout)
                return;
            if (!LicenseChecker.CheckFeature(149))
                return;
            DocumentCommentSettings commentSettings = this.GetSettings();
            DocumentCommentList documentComments = this.GetDocument().DocumentComments;
            if (documentComments == null || documentComments.Count == 0)
                return;
            SmoothingMode oldSmoothingMode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.HighQuality;
            // When clipAnchorLines is true, all connectors are drawn first and the boxes
            // afterwards, so boxes cover the lines. When it is false, each box's connector is
            // drawn right after that box and without a clip test.
            if (clipAnchorLines)
            {
                foreach (DocumentComment comment in documentComments)
                {
                    // Uses the same filter as the box pass below: a valid anchor on this page,
                    // loaded from file.
                    if (!(comment.AnchorElementValid && (object)comment.OwnerPage == (object)page) || !comment.LoadFromFile)
                        continue;
                    Color color = this.GetBackColor(comment);
                    Color darkColor = GetDarkColor(color);
                    RectangleF bounds = new RectangleF(comment.Left, comment.Top, comment.Width, comment.Height);
                    using (Pen pen = new Pen(darkColor))
                    {
                        // The current comment's connector is a solid 7-unit line; all others use a
                        // 1-unit dashed line.
                        if ((object)comment != (object)this.CurrentComment)
                        {
                            pen.DashStyle = DashStyle.Dash;
                        }
                        else
                        {
                            pen.Width = 7f;
                        }
                        XTextElement anchorElement = comment.AnchorElement;
                        // The connector runs horizontally from the anchor element's right edge, 7
                        // units below its line, to a point half a CommentWidth past the content
                        // edge, then slants to the box's left edge 40 units below its top.
                        float anchorX = anchorElement.AbsLeft + anchorElement.Width;
                        float lineY = anchorElement.OwnerLine.AbsBottom + 7f;
                        float marginX = page.LeftIndent + page.PreferredWidth + commentSettings.CommentWidth / 2f;
                        // Each segment is drawn only if it crosses the clip rectangle, so repaints
                        // of unrelated regions skip it.
                        bool lineVisible = GeometryHelper.LineIntersectsRect(clipRectangle, anchorX, lineY, marginX, lineY);
                        if (lineVisible)
                        {
                            g.DrawLine(pen, anchorX, lineY, marginX, lineY);
                        }
                        if (GeometryHelper.LineIntersectsRect(clipRectangle, marginX, lineY, bounds.Left, bounds.Top + 40f))
                        {
                            g.DrawLine(pen, marginX, lineY, bounds.Left, bounds.Top + 40f);
                        }
                    }
                }
            }
            foreach (DocumentComment comment in documentComments)
            {
                if (!(comment.AnchorElementValid && (object)comment.OwnerPage == (object)page) || !comment.LoadFromFile)
                    continue;
                // The box is truncated to integer coordinates for this visibility test only; the
                // fill and text use the exact float bounds.
                if (!clipRectangle.IntersectsWith((RectangleF)new Rectangle((int)comment.Left, (int)comment.Top, (int)comment.Width, (int)comment.Height)))
                    continue;
                Color backColor = this.GetBackColor(comment);
                Color darkColor = GetDarkColor(backColor);
                RectangleF bounds = new RectangleF(comment.Left, comment.Top, comment.Width, comment.Height);
                g.FillRoundRectangle(backColor, bounds, this.GetRoundRadius());
                XFontValue font = this.GetCommentFont(this.GetDocument());
                string title = comment.GetTitle(this.GetDocument());
                // The title sits inside a CommentWidth inset and is given the measured title
                // height, so the body text starts right below it.
                RectangleF textRect = new RectangleF(bounds.Left + commentSettings.CommentWidth, bounds.Top + commentSettings.CommentWidth, bounds.Width - commentSettings.CommentWidth * 2f, comment.TextContentHeight);
                DrawStringFormat format = new DrawStringFormat(DrawStringFormat.GenericTypographic);
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Near;
                // The same font object is set bold for the title and then back to regular before
                // the body is drawn.
                font.Bold = true;
                g.DrawString(title, font, comment.ForeColor, textRect, format);
                if (!string.IsNullOrEmpty(comment.CommentContent))
                {
                    // The body fills the rest of the box below the title, half a unit wider than
                    // the title, with one CommentWidth taken off the bottom.
                    RectangleF contentRect = new RectangleF(bounds.Left + commentSettings.CommentWidth, textRect.Bottom, bounds.Width - commentSettings.CommentWidth * 2f + 0.5f, bounds.Height - commentSettings.CommentWidth * 1f - textRect.Height);
                    DrawStringFormat bodyFormat = new DrawStringFormat(DrawStringFormat.GenericTypographic);
                    font.Bold = false;
                    bodyFormat.Alignment = StringAlignment.Near;
                    bodyFormat.LineAlignment = StringAlignment.Near;
                    g.DrawString(comment.CommentContent, font, comment.ForeColor, contentRect, bodyFormat);
                }
                float borderWidth = 1f;
                // A 7-unit border marks the current comment; other boxes get a 1-unit border in
                // the darker shade.
                if ((object)comment == (object)this.CurrentComment)
                {
                    borderWidth = 7f;
                }
                using (Pen borderPen = new Pen(darkColor, borderWidth))
                {
                    g.DrawRoundRectangle(borderPen, bounds, this.GetRoundRadius());
                }
                // With clipAnchorLines set, the connectors were already drawn in the first pass.
                if (clipAnchorLines)
                    continue;
                using (Pen pen = new Pen(darkColor))
                {
                    if ((object)comment != (object)this.CurrentComment)
                    {
                        pen.DashStyle = DashStyle.Dash;
                    }
                    else
                    {
                        pen.Width = 7f;
                    }
                    XTextElement anchorElement = comment.AnchorElement;
                    float anchorX = anchorElement.AbsLeft + anchorElement.Width;
                    // Unlike the clipped pass, this connector starts exactly at the line's bottom
                    // with no 7-unit offset.
                    float lineY = anchorElement.OwnerLine.AbsBottom;
                    float marginX = page.LeftIndent + page.PreferredWidth + commentSettings.CommentWidth / 2f;
                    g.DrawLine(pen, anchorX, lineY, marginX, lineY);
                    g.DrawLine(pen, marginX, lineY, bounds.Left, bounds.Top + 40f);
                }
            }
            // Restores the caller's smoothing mode; the early returns above happen before it is
            // changed.
            g.SmoothingMode = oldSmoothingMode;
        }

        private bool UpdateCommentAnchors(DocumentCommentList comments, bool logUndo)
        {
            if (comments == null || comments.Count == 0)
                return false;
            bool flag = false;
            XTextDocument doc = this.GetDocument();
            XTextContent content = doc.Body.Content;
            ContentStyleList styles = doc.ContentStyles.Styles;
            int count = styles.Count;
            // Maps each style index to its comment ID, with negative values meaning no comment, so
            // each element can be tested with one array lookup.
            int[] numArray = new int[count];
            for (int index = 0; index < numArray.Length; ++index)
                numArray[index] = ((DocumentContentStyle)styles[index]).CommentIndex;
            Dictionary<int, XTextElement> dictionary = new Dictionary<int, XTextElement>();
            XTextElement[] elementsRaw = content.ElementsRaw;
            // Walks the content backwards and keeps only the first hit per ID, so each comment
            // ends up anchored to the last element in document order that carries its style.
            for (int index = content.Count - 1; index >= 0; --index)
            {
                int styleIndex = elementsRaw[index].StyleIndex;
                // Style indexes outside the style list are treated as carrying no comment.
                bool hasComment = styleIndex >= 0 && styleIndex < count && numArray[styleIndex] >= 0;
                if (hasComment)
                {
                    int commentIndex = numArray[styleIndex];
                    if (!dictionary.ContainsKey(commentIndex))
                        dictionary[commentIndex] = content[index];
                }
            }
            // Iterates backwards so that RemoveAt does not shift the comments still to be visited.
            for (int index = comments.Count - 1; index >= 0; --index)
            {
                DocumentComment documentComment = comments[index];
                documentComment.Document = doc;
                if (documentComment.IsDeleted)
                    continue;
                // Clears cached reference elements on every live comment, whether or not its
                // anchor changes.
                documentComment.ReferenceElements = null;
                XTextElement element;
                if (dictionary.TryGetValue(documentComment.ID, out element))
                {
                    // An anchor is compared by reference; only a real change marks the comment for
                    // redraw and raises the changed notification.
                    if ((object)documentComment.AnchorElement != (object)element)
                    {
                        documentComment.AnchorElement = element;
                        documentComment.Invalidate = true;
                        this.OnCommentChanged(documentComment);
                        flag = true;
                    }
                }
                else if (documentComment.AnchorElement == null || !documentComment.AnchorElement.BelongToDocumentDom(this.GetDocument(), false))
                {
                    comments.RemoveAt(index);
                    flag = true;
                }
            }
            comments.Refresh();
            // When the given list is not the document's own list (for example, the clone made
            // during layout), both lists are refreshed.
            if ((object)comments != (object)this.GetDocument().Comments)
            {
                this.GetDocument().Comments.Refresh();
            }
            return flag;
        }

        public bool NeedLayout()
        {
            return this.needLayout;
        }

        [SpecialName]
        public void SetImageWidth(float value)
        {
            this.imageWidth = value;
        }

        private RectangleF GetCommentAreaBounds(PrintPage page)
        {
            // The area has width RightArea and is aligned with the right edge of the page content;
            // it starts at the page's preferred top and is one standard page height tall.
            return new RectangleF(page.LeftIndent + page.PreferredWidth - this.GetSettings().RightArea, page.PreferredTop, this.GetSettings().RightArea, page.ViewStandardHeight);
        }

        public void Refreshview()
        {
            using (DCGraphics g = this.GetDocument().GraphicsForCalculate())
            {
                // Layout uses a measuring graphics object that is disposed after use; the returned
                // flag does not change anything here.
                if (!this.AdjustCommentFrame(g))
                    return;
            }
        }

        [SpecialName]
        public void SetImageLeft(float value)
        {
            this.imageLeft = value;
        }

        [SpecialName]
        public float GetCommentSpacing()
        {
            return this.commentSpacing;
        }

        [SpecialName]
        public void SetRoundRadius(float value)
        {
            this.roundRadius = value;
        }

        private void OnCommentChanged(DocumentComment comment)
        {
        }

        [SpecialName]
        public XTextDocument GetOwnerDocument()
        {
            return this.document;
        }

        /// <summary>
        /// Records a comment's layout fields at construction time so that Changed can later report
        /// whether any of them now differ on the live comment.
        /// </summary>
        private class CommentState
        {
            private float contentHeight;
            private bool anchorElementValid;
            private float width;
            private DocumentComment comment;
            private float textContentHeight;
            private float anchorTop;
            private float left;
            private float top;
            private float commentHeight;
            private float height;

            public bool Changed()
            {
                // Floats are compared exactly, so any nonzero difference in any of the nine
                // tracked values counts as a change.
                return this.comment.AnchorElementValid != this.anchorElementValid || this.comment.Left != this.left || this.comment.Top != this.top || this.comment.Width != this.width || this.comment.Height != this.height || this.comment.TextContentHeight != this.textContentHeight || this.comment.AnchorTop != this.anchorTop || this.comment.CommentHeight != this.commentHeight || this.comment.ContentHeight != this.contentHeight;
            }

            public CommentState(DocumentComment documentComment)
            {
                this.anchorElementValid = documentComment.AnchorElementValid;
                this.left = documentComment.Left;
                this.top = documentComment.Top;
                this.width = documentComment.Width;
                this.height = documentComment.Height;
                this.textContentHeight = documentComment.TextContentHeight;
                this.anchorTop = documentComment.AnchorTop;
                this.commentHeight = documentComment.CommentHeight;
                this.contentHeight = documentComment.ContentHeight;
                this.comment = documentComment;
            }
        }
    }
}
