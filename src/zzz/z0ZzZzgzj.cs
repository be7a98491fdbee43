/*
 * Lays out and paints a collection of print pages inside a scrollable control in the Page, Normal,
 * NormalCenter or AutoLine view mode, as read through EffectiveViewMode. RefreshLayout does the
 * main work. In Page mode it sizes each page from its settings, scaled by the inverse of
 * base.z0fdk(), widens pages for comments, centres and aligns them, and stacks them vertically;
 * the other modes build one area that spans all content. The page rectangles it stores in z0lak
 * are then read by painting, separator drawing, current-page tracking and the jump-print mask.
 * PaintContent renders either that single area or each visible page with its part areas and body,
 * while BuildRenderInfo collects per-page frame settings for DrawPage. The current page lives in
 * one field that scrolling, layout and MoveToPage update, and CurrentPageChanged is raised when
 * scrolling or a Page-mode layout changes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    [ComVisible(false)]
    [Guid("00012345-6789-ABCD-EF01-234567890005")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ToolboxItem(false)]
    public partial class z0ZzZzgzj : z0ZzZzvph
    {
        /// <summary>
        /// Marks a start or end position that DrawJumpPrintMask has not found; being far below
        /// zero, it also fails that method's startY &gt;= 0 test when no start was found.
        /// </summary>
        private const float NoPosition = -2.14748365E+09f;

        private RenraNia.Drawing.PageBorderBackgroundStyle pageBorderBackgroundStyle;
        private StringAlignment pagesAlignment;
        /// <summary>
        /// Stored through SetActiveArea or ActiveArea and only handed back by this class.
        /// </summary>
        private z0ZzZzocj activeArea;
        protected Color pageBackColor;
        private Color pageBorderColor;
        /// <summary>
        /// Set during a Page-mode RefreshLayout when any page receives extra width for comments.
        /// Each layout that gets past the empty-pages and reentrancy checks clears it first.
        /// </summary>
        private bool commentAreaVisible;
        /// <summary>
        /// Together with startPageIndex, bounds the range that MoveToPage clamps to and that
        /// EffectivePages returns; -1 leaves that side open.
        /// </summary>
        private int endPageIndex;
        private RenraNia.Printing.HeaderFooterFlagVisible headerFooterFlags;
        private bool compactMode;
        private RenraNia.Printing.PageViewMode viewMode;
        protected int pageShadowSize;
        private bool emphasizeContentParts;
        /// <summary>
        /// Static, so DrawPartLabel creates one font on first use and every instance of the control
        /// shares it.
        /// </summary>
        private static RenraNia.Drawing.XFontValue labelFont;
        private RenraNia.Drawing.DocumentCommentSettings commentSettings;
        /// <summary>
        /// Vertical gap between stacked pages in Page mode. Outside compact mode it is also the
        /// side margin added to the widest page; the constructor starts it at 20.
        /// </summary>
        protected int pageSpacing;
        private int startPageIndex;
        private Color currentPageBorderColor;
        protected RenraNia.Printing.PrintPageCollection pages;
        /// <summary>
        /// Reentrancy guard for RefreshLayout: a call that arrives while a layout is running
        /// returns at once instead of nesting.
        /// </summary>
        private bool layoutRunning;
        /// <summary>
        /// Backing field of CurrentPage. MoveToPage, UpdateCurrentPageFromView and
        /// ChangeCurrentPage write it directly, which skips the setter's call to base.z0kdk.
        /// </summary>
        private RenraNia.Printing.PrintPage currentPage;

        /// <summary>
        /// Raised with the control as sender and null event data, so handlers must not read the
        /// arguments.
        /// </summary>
        public event EventHandler CurrentPageChanged;

        /// <summary>
        /// Starts with an empty area list and no page range limit (both bounds open).
        /// </summary>
        public z0ZzZzgzj()
        {
            // Creates the z0ZzZzlzj instance that z0jq, z0kq and DrawJumpPrintMask later read back
            // from ej.
            this.ej = new z0ZzZzlzj();
            this.startPageIndex = -1;
            this.endPageIndex = -1;
            this.pageSpacing = 20;
            this.pageBackColor = Color.White;
            this.pageBorderColor = Color.Black;
            this.currentPageBorderColor = Color.Black;
        }

        public virtual RenraNia.Printing.PrintPage CurrentPage
        {
            get
            {
                return this.currentPage;
            }
            set
            {
                // The page is stored before any check, so outside Page mode, or for null, only the
                // field changes.
                this.currentPage = value;
                if (this.currentPage != null)
                {
                    // Only in Page mode does base.z0kdk receive a point built from the current
                    // z0xdk value and the page's top; the horizontal coordinate stays and only the
                    // vertical one follows the page. No event is raised here.
                    if (this.EffectiveViewMode != RenraNia.Printing.PageViewMode.Page)
                    {
                        return;
                    }
                    int top = this.currentPage.z0lak.Top;
                    base.z0kdk(new Point(base.z0xdk(), top));
                }
            }
        }

        /// <summary>
        /// Same effect as the ReadOnly setter; both forward the value to the area list's z0zfk.
        /// </summary>
        internal void SetReadOnly(bool value)
        {
            this.GetAreas().z0zfk(value);
        }

        internal RenraNia.Printing.PrintPageCollection GetPages()
        {
            return this.pages;
        }

        public Color CurrentPageBorderColor
        {
            get
            {
                return this.currentPageBorderColor;
            }
            set
            {
                this.currentPageBorderColor = value;
            }
        }

        /// <summary>
        /// Draws a dotted horizontal rule under every page, but only in Normal and NormalCenter,
        /// where pages share one continuous area.
        /// </summary>
        protected void DrawPageSeparators(z0ZzZzpvj args)
        {
            if (this.GetPages() != null
                && this.GetPages().Count > 0
                && (this.EffectiveViewMode == RenraNia.Printing.PageViewMode.Normal
                    || this.EffectiveViewMode == RenraNia.Printing.PageViewMode.NormalCenter))
            {
                using (Pen pen = z0ZzZzmvj.z0zfk_jiejie20250110151206(Color.Black, 1f, DashStyle.Dot))
                {
                    foreach (RenraNia.Printing.PrintPage page in this.GetPages())
                    {
                        // The page bottom from layout is shifted by base.z0jsk() and tested
                        // against the clip with inclusive bounds, so a line lying exactly on a
                        // clip edge is still drawn. Lines span from x 0 to base.z0adk().
                        int y = page.z0lak.Bottom + base.z0jsk();
                        Rectangle clip = args.z0zfk();
                        if (y >= clip.Top && y <= clip.Bottom)
                        {
                            args.z0ldk().DrawLine(pen, 0, y, base.z0adk(), y);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes a 1-based number, so 3 becomes index 2. Numbers out of range, including 0, are
        /// silently ignored. Unlike MoveToPage, it does not clamp to StartPageIndex/EndPageIndex,
        /// and it goes through the CurrentPage setter.
        /// </summary>
        public void SetCurrentPageNumber(int pageNumber)
        {
            pageNumber--;
            if (this.GetPages() != null && pageNumber >= 0 && pageNumber < this.GetPages().Count)
            {
                this.CurrentPage = this.GetPages()[pageNumber];
            }
        }

        internal Color GetPageBackColor()
        {
            return this.pageBackColor;
        }

        /// <summary>
        /// Factory hook for BuildRenderInfo; a subclass can return a derived render-info type here.
        /// </summary>
        protected virtual z0ZzZzqcj CreateRenderInfo()
        {
            return new z0ZzZzqcj();
        }

        public bool ReadOnly
        {
            get
            {
                return this.GetAreas().z0zfk();
            }
            set
            {
                this.GetAreas().z0zfk(value);
            }
        }

        /// <summary>
        /// Clamps the index into StartPageIndex..EndPageIndex, treating a negative bound as open.
        /// With start 2 and end 5, a request for 7 becomes 5 and a request for 0 becomes 2. The
        /// clamped index must still exist in Pages; otherwise the method returns false and nothing
        /// moves.
        /// </summary>
        public bool MoveToPage(int pageIndex)
        {
            if (this.GetStartPageIndex() >= 0 && pageIndex < this.GetStartPageIndex())
            {
                pageIndex = this.GetStartPageIndex();
            }
            if (this.GetEndPageIndex() >= 0 && pageIndex > this.GetEndPageIndex())
            {
                pageIndex = this.GetEndPageIndex();
            }
            if (this.GetPages() != null && pageIndex >= 0 && pageIndex < this.GetPages().Count)
            {
                RenraNia.Printing.PrintPage page = this.GetPages()[pageIndex];
                // Passes x 0 and the page top to base.z0kdk, then writes the field directly, so
                // CurrentPageChanged is not raised. Invalidate repaints so the new current page
                // gets its border colour.
                base.z0kdk(new Point(0, page.z0lak.Top));
                this.currentPage = page;
                this.Invalidate();
                return true;
            }
            return false;
        }

        protected override void OnResize(EventArgs e)
        {
            // Layout runs before the base resize handling, only at run time and once a window
            // handle exists, and with no reserved width.
            if (!this.DesignMode && this.IsHandleCreated)
            {
                this.RefreshLayout(0);
            }
            base.OnResize(e);
        }

        /// <summary>
        /// Border colour for every page except the current one; setting it does not repaint.
        /// </summary>
        public Color PageBorderColor
        {
            get
            {
                return this.pageBorderColor;
            }
            set
            {
                this.pageBorderColor = value;
            }
        }

        /// <summary>
        /// Painting is skipped in the designer and whenever base.z0ddk() is true. Otherwise the
        /// event's clip drives PaintContent without clipping the body to its content.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.DesignMode)
            {
                return;
            }
            if (base.z0ddk())
            {
                return;
            }
            this.PaintContent(new z0ZzZzpvj(e.Graphics, e.ClipRectangle), false);
        }

        /// <summary>
        /// The sub-range between StartPageIndex and EndPageIndex as computed by pages.z0zfk, or
        /// null when no collection is set. Page-mode layout positions only these pages.
        /// </summary>
        public RenraNia.Printing.PrintPageCollection EffectivePages
        {
            get
            {
                if (this.pages == null)
                {
                    return null;
                }
                return this.pages.z0zfk(this.GetStartPageIndex(), this.GetEndPageIndex());
            }
        }

        /// <summary>
        /// Content height in document units that AutoLine layout scales by rate; returning 0 here
        /// gives a zero-height area unless a subclass overrides it.
        /// </summary>
        [Browsable(false)]
        public virtual float GetContentHeight()
        {
            return 0f;
        }

        /// <summary>
        /// Only in Page mode, area positions are recomputed for the new scroll offset at 96 dpi and
        /// the page with the most visible height is chosen. When the choice changed, the old and
        /// new pages are redrawn at once, without background and with an empty clip, so their
        /// border colours switch; then the event is raised. DrawPage ignores a null old page.
        /// </summary>
        protected override void OnScrolled()
        {
            if (this.GetPages() != null && this.EffectiveViewMode == RenraNia.Printing.PageViewMode.Page)
            {
                this.z0kq(96f);
                RenraNia.Printing.PrintPage oldPage = this.currentPage;
                bool changed = this.UpdateCurrentPageFromView();
                if (changed)
                {
                    using (RenraNia.Drawing.DCGraphics graphics = base.z0kdk())
                    {
                        this.DrawPage(oldPage, graphics, Rectangle.Empty, false);
                        this.DrawPage(this.CurrentPage, graphics, Rectangle.Empty, false);
                    }
                    this.OnCurrentPageChanged();
                    this.OnViewUpdated();
                }
            }
            base.OnScrolled();
        }

        public virtual RenraNia.Drawing.DocumentCommentSettings CommentSettings
        {
            get
            {
                return this.commentSettings;
            }
            set
            {
                this.commentSettings = value;
            }
        }

        /// <summary>
        /// Fills the box, centres the text both ways when it is non-empty, and strokes the border
        /// last so the outline sits on top of the fill and text.
        /// </summary>
        private void DrawLabelBox(RenraNia.Drawing.DCGraphics graphics, RenraNia.Drawing.XFontValue font, string text, Color textColor, Color backColor, Color borderColor, Rectangle bounds)
        {
            using (SolidBrush brush = new SolidBrush(backColor))
            {
                graphics.z0zfk(brush, bounds);
            }
            if (text != null && text.Length > 0)
            {
                using (z0ZzZzqvj format = new z0ZzZzqvj())
                {
                    format.z0zfk_jiejie20250110151206(StringAlignment.Center);
                    format.z0ldk(StringAlignment.Center);
                    format.z0zfk_jiejie20250110151206((StringFormatFlags)z0ZzZzmvg.z0jeh);
                    graphics.z0qo(text, font, textColor, new RectangleF(bounds.Left, bounds.Top, bounds.Width, bounds.Height), format);
                }
            }
            using (Pen pen = new Pen(borderColor))
            {
                graphics.z0zfk(pen, bounds);
            }
        }

        /// <summary>
        /// Outlines the part with a dashed light-blue rectangle and attaches a text tab just
        /// outside it: below the bottom edge, or above the top edge when above is true. The tab is
        /// the measured text plus 10 pixels each way, inset 10 from the part's left. For 40 by 14
        /// text, that is a 50 by 24 tab at Left + 10, with its top at bounds.Top - 24 when above.
        /// </summary>
        private void DrawPartLabel(string text, Rectangle bounds, RenraNia.Drawing.DCGraphics graphics, bool above)
        {
            if (labelFont == null)
            {
                labelFont = new RenraNia.Drawing.XFontValue(RenraNia.Drawing.XFontValue.DefaultFontName, 10f);
            }
            SizeF textSize = graphics.MeasureString(text, labelFont);
            Size labelSize = new Size((int)textSize.Width + 10, (int)textSize.Height + 10);
            using (Pen pen = new Pen(Color.FromArgb(155, 187, 227)))
            {
                pen.DashStyle = DashStyle.Dash;
                graphics.z0zfk(pen, bounds);
            }
            Rectangle labelBounds;
            if (above)
            {
                labelBounds = new Rectangle(bounds.Left + 10, bounds.Top - labelSize.Height, labelSize.Width, labelSize.Height);
            }
            else
            {
                labelBounds = new Rectangle(bounds.Left + 10, bounds.Bottom, labelSize.Width, labelSize.Height);
            }
            this.DrawLabelBox(graphics, labelFont, text, Color.FromArgb(21, 66, 139), Color.FromArgb(216, 232, 245), Color.FromArgb(155, 187, 227), labelBounds);
        }

        /// <summary>
        /// Vertical offset placed before the first page in Page mode; 0 here and overridable.
        /// </summary>
        protected virtual int GetPagesTopOffset()
        {
            return 0;
        }

        public bool EmphasizeContentParts
        {
            get
            {
                return this.emphasizeContentParts;
            }
            set
            {
                this.emphasizeContentParts = value;
            }
        }

        protected z0ZzZzocj GetActiveArea()
        {
            return this.activeArea;
        }

        /// <summary>
        /// Recomputes page and area geometry for the effective mode. reservedWidth is space kept
        /// free when aligning pages in Page mode. Nothing happens without pages or while a layout
        /// is already running, and the finally block releases the guard even when a branch returns
        /// early or throws.
        /// </summary>
        public virtual void RefreshLayout(int reservedWidth = 0)
        {
            if (this.pages == null || this.pages.Count == 0)
            {
                return;
            }
            if (this.layoutRunning)
            {
                return;
            }
            this.layoutRunning = true;
            try
            {
                this.commentAreaVisible = false;
                // rate turns document units into pixels as the inverse of base.z0fdk(): a factor
                // of 2 gives 0.5 and halves every size below.
                float rate = (float)(1d / base.z0fdk());
                RenraNia.Printing.PageViewMode mode = this.EffectiveViewMode;
                if (mode == RenraNia.Printing.PageViewMode.Page)
                {
                    RenraNia.Drawing.DocumentCommentSettings comments = this.CommentSettings;
                    RenraNia.Printing.PrintPageCollection visiblePages = this.EffectivePages;
                    Size pageSize = Size.Empty;
                    RenraNia.Printing.XPageSettings lastSettings = null;
                    foreach (RenraNia.Printing.PrintPage page in visiblePages)
                    {
                        Rectangle bounds = Rectangle.Empty;
                        // Page sizes are cached by settings reference. Consecutive pages that
                        // share one XPageSettings object reuse the last size, and it is recomputed
                        // only when the object changes from the previous page.
                        if (page.z0gdk() != lastSettings)
                        {
                            lastSettings = page.z0gdk();
                            SizeF paperSize = lastSettings.z0bsk();
                            pageSize = new Size((int)(paperSize.Width * rate), (int)(paperSize.Height * rate));
                        }
                        bounds.Size = pageSize;
                        // Bounds start at the origin; only the size is set now, and the position
                        // is assigned once all widths are known.
                        page.z0lak = bounds;
                        z0ZzZzjzj pageInfo = new z0ZzZzjzj(page, true);
                        pageInfo.z0zfk(rate);
                        page.z0ysk = pageInfo;
                        // Built from the scaled page info in System.Drawing.Printing.Margins
                        // order: left, right, top, bottom.
                        page.z0rsk = new System.Drawing.Printing.Margins((int)pageInfo.z0zfk(), (int)pageInfo.z0sdk(), (int)pageInfo.z0rdk(), (int)pageInfo.z0gdk());
                        if (comments != null && comments.z0ldk())
                        {
                            // When z0ZzZzyzj.z0gdk is false, the whole comment width is added on
                            // the right. Otherwise only the part beyond the page's ViewRightMargin
                            // is added, and only when the comment width reaches that margin. With
                            // width 300, margin 100 and rate 0.5, that adds ceil(200 × 0.5) = 100
                            // pixels. page.z0rsk.Right grows by the same amount.
                            if (!z0ZzZzyzj.z0gdk)
                            {
                                this.commentAreaVisible = true;
                                int commentWidth = (int)Math.Ceiling((double)(comments.z0hdk() * rate));
                                page.z0lak = new Rectangle(page.z0lak.Left, page.z0lak.Top, page.z0lak.Width + commentWidth, page.z0lak.Height);
                                page.z0rsk.Right = page.z0rsk.Right + commentWidth;
                            }
                            else if (comments.z0hdk() >= page.ViewRightMargin)
                            {
                                this.commentAreaVisible = true;
                                int commentWidth = (int)Math.Ceiling((double)(comments.z0hdk() * rate - page.ViewRightMargin * rate));
                                page.z0lak = new Rectangle(page.z0lak.Left, page.z0lak.Top, page.z0lak.Width + commentWidth, page.z0lak.Height);
                                page.z0rsk.Right = page.z0rsk.Right + commentWidth;
                            }
                        }
                    }
                    // Takes the widest page, plus pageSpacing on each side outside compact mode,
                    // and gives each page half the leftover as its horizontal offset. With widest
                    // 800 and spacing 20, the total is 840, so a 600-wide page gets (840 - 600) /
                    // 2 = 120.
                    float totalWidth = 0f;
                    foreach (RenraNia.Printing.PrintPage page in visiblePages)
                    {
                        if (totalWidth < page.z0lak.Width)
                        {
                            totalWidth = page.z0lak.Width;
                        }
                    }
                    if (!this.IsCompactMode())
                    {
                        totalWidth += this.pageSpacing * 2;
                    }
                    foreach (RenraNia.Printing.PrintPage page in visiblePages)
                    {
                        page.z0ldk((int)(totalWidth - page.z0lak.Width) / 2);
                    }
                    // Rebuilds the area list from the visible pages and scales it by rate; the
                    // left spacing passed is 0 in compact mode.
                    z0ZzZzlzj areaList = (z0ZzZzlzj)base.z0ndk();
                    base.z0ie(this.GetPages().z0zfk());
                    areaList.z0zfk(visiblePages);
                    areaList.z0zfk(rate, this.IsCompactMode() ? 0 : this.pageSpacing, this.pageSpacing, this.GetPagesTopOffset());
                    // Width is measured again after the area list has been laid out, and this time
                    // spacing is added on both sides in every mode.
                    totalWidth = 0f;
                    foreach (RenraNia.Printing.PrintPage page in visiblePages)
                    {
                        if (totalWidth < page.z0lak.Width)
                        {
                            totalWidth = page.z0lak.Width;
                        }
                    }
                    totalWidth += this.pageSpacing * 2;
                    int viewWidth = base.z0adk();
                    int left = 0;
                    // Alignment applies only when the view is wider than the pages plus
                    // reservedWidth; otherwise pages start at 0. With view 1000, total 840 and
                    // reserved 0, Far gives left 160 and Center gives 80. Right-to-left layout
                    // swaps Near and Far first.
                    if (viewWidth > totalWidth + reservedWidth)
                    {
                        StringAlignment alignment = this.PagesAlignment;
                        if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                        {
                            if (alignment == StringAlignment.Near)
                            {
                                alignment = StringAlignment.Far;
                            }
                            else if (alignment == StringAlignment.Far)
                            {
                                alignment = StringAlignment.Near;
                            }
                        }
                        if (alignment == StringAlignment.Near)
                        {
                            left = 0;
                        }
                        else if (alignment == StringAlignment.Far)
                        {
                            left = (int)(viewWidth - totalWidth - reservedWidth);
                        }
                        else
                        {
                            left = (int)((viewWidth - totalWidth - reservedWidth) / 2f);
                        }
                    }
                    // Shifts the areas horizontally by left, then recomputes their positions at 96
                    // dpi.
                    areaList.z0ldk(left, 0, false);
                    this.z0kq(96f);
                    // Pages stack downward from the top offset, plus pageSpacing outside compact
                    // mode. A page whose z0lak already has a positive Top keeps it, and later
                    // pages continue below it. Each next top is the previous top plus height plus
                    // pageSpacing, and z0cdk supplies each page's horizontal offset added to left.
                    int top = 0;
                    if (this.IsCompactMode())
                    {
                        top = this.GetPagesTopOffset();
                    }
                    else
                    {
                        top = this.pageSpacing + this.GetPagesTopOffset();
                    }
                    foreach (RenraNia.Printing.PrintPage page in visiblePages)
                    {
                        if (page.z0lak.Top > 0)
                        {
                            top = page.z0lak.Top;
                        }
                        page.z0lak = new Rectangle(left + page.z0cdk(), top, page.z0lak.Width, page.z0lak.Height);
                        top = top + page.z0lak.Height + this.pageSpacing;
                    }
                    // In compact mode the gap after the last page is removed and the width handed
                    // to base.z0kdk becomes 0.
                    if (this.IsCompactMode())
                    {
                        totalWidth = 0f;
                        top -= this.pageSpacing;
                    }
                    base.z0kdk(new Size((int)totalWidth, top));
                    // After layout a different page may have the most visible height, so the
                    // current page is derived again and the event is raised when it changed.
                    bool changed = this.UpdateCurrentPageFromView();
                    if (changed)
                    {
                        this.OnCurrentPageChanged();
                    }
                }
                else if (mode == RenraNia.Printing.PageViewMode.AutoLine)
                {
                    // AutoLine layout is skipped when the view is narrower than 30 pixels; the
                    // finally block still releases the guard.
                    if (base.z0adk() < 30)
                    {
                        return;
                    }
                    // Clears the areas and builds one area for all content. Its view rectangle is
                    // the control width by the content height times rate; its document width is
                    // the view width divided by rate, so both sides span the same width.
                    this.GetAreas().z0jdk();
                    ((z0ZzZzscj)this.GetAreas()).z0zfk();
                    z0ZzZzocj lineArea = new z0ZzZzocj();
                    lineArea.z0ldk(0);
                    float contentHeight = this.GetContentHeight();
                    lineArea.z0kdk(new RectangleF(0f, 0f, base.z0adk(), contentHeight * rate));
                    lineArea.z0jdk(new RectangleF(0f, 0f, lineArea.z0sdk().Width / rate, contentHeight));
                    lineArea.z0ldk(this.GetPages()[0]);
                    lineArea.z0zfk(2);
                    lineArea.z0kdk(true);
                    lineArea.z0zfk(this.GetPages()[0].z0ndk());
                    this.GetAreas().z0zfk(lineArea);
                    ((z0ZzZzscj)this.GetAreas()).z0zfk();
                    this.z0kq(96f);
                    Size viewSize = new Size((int)Math.Ceiling((double)lineArea.z0sdk().Width), (int)Math.Ceiling((double)lineArea.z0sdk().Height));
                    // The width handed to base.z0kdk is forced to 0, so only the height is used.
                    viewSize.Width = 0;
                    base.z0kdk(viewSize);
                    this.CurrentPage = this.GetPages()[0];
                    // Page rectangles are stacked from unscaled heights and scaled at the end.
                    // With rate 0.5 and pages 1000 units tall, the tops are 0, 500 and 1000
                    // pixels. Every page starts at x 0.
                    float top = 0f;
                    foreach (RenraNia.Printing.PrintPage page in this.GetPages())
                    {
                        RectangleF pageBounds = page.Bounds;
                        page.z0lak = new Rectangle(0, (int)(top * rate), (int)(pageBounds.Width * rate), (int)(pageBounds.Height * rate));
                        top = top + page.Bounds.Height;
                    }
                }
                else if (mode == RenraNia.Printing.PageViewMode.Normal)
                {
                    this.GetAreas().z0jdk();
                    ((z0ZzZzscj)this.GetAreas()).z0zfk();
                    z0ZzZzocj normalArea = new z0ZzZzocj();
                    normalArea.z0ldk(0);
                    // Normal mode uses the content width plus 200 document units and the total
                    // height from pages.z0gdk(), then scales both by rate for the view rectangle.
                    normalArea.z0jdk(new RectangleF(0f, 0f, this.GetContentWidth() + 200f, this.GetPages().z0gdk()));
                    normalArea.z0kdk(new RectangleF(0f, 0f, normalArea.z0udk().Width * rate, normalArea.z0udk().Height * rate));
                    normalArea.z0ldk(this.GetPages()[0]);
                    normalArea.z0zfk(2);
                    normalArea.z0kdk(true);
                    normalArea.z0zfk(this.GetPages()[0].z0ndk());
                    this.GetAreas().z0zfk(normalArea);
                    ((z0ZzZzscj)this.GetAreas()).z0zfk();
                    this.z0kq(96f);
                    Size viewSize = new Size((int)Math.Ceiling((double)normalArea.z0sdk().Width), (int)Math.Ceiling((double)normalArea.z0sdk().Height));
                    // Compact mode hands base.z0kdk a width of 5 instead of the area's width.
                    if (this.IsCompactMode())
                    {
                        viewSize.Width = 5;
                    }
                    base.z0kdk(viewSize);
                    // The CurrentPage setter gets the first page; since the mode is not Page, only
                    // the field changes.
                    this.CurrentPage = this.GetPages()[0];
                    float top = 0f;
                    foreach (RenraNia.Printing.PrintPage page in this.GetPages())
                    {
                        RectangleF pageBounds = page.Bounds;
                        page.z0lak = new Rectangle(0, (int)(top * rate), (int)(pageBounds.Width * rate), (int)(pageBounds.Height * rate));
                        top = top + page.Bounds.Height;
                    }
                }
                else if (mode == RenraNia.Printing.PageViewMode.NormalCenter)
                {
                    this.GetAreas().z0jdk();
                    ((z0ZzZzscj)this.GetAreas()).z0zfk();
                    z0ZzZzocj centerArea = new z0ZzZzocj();
                    centerArea.z0ldk(0);
                    centerArea.z0jdk(new RectangleF(0f, 0f, this.GetContentWidth(), this.GetPages().z0gdk()));
                    RectangleF viewBounds = new RectangleF(0f, 0f, centerArea.z0udk().Width * rate, centerArea.z0udk().Height * rate);
                    // The area is centred horizontally when it is narrower than the view, so a
                    // 600-pixel area in a 1000-pixel view gets X 200. Wider areas stay at 0.
                    if (viewBounds.Width < base.z0adk())
                    {
                        viewBounds.X = (base.z0adk() - viewBounds.Width) / 2f;
                    }
                    centerArea.z0kdk(viewBounds);
                    centerArea.z0ldk(this.GetPages()[0]);
                    centerArea.z0zfk(2);
                    centerArea.z0kdk(true);
                    centerArea.z0zfk(this.GetPages()[0].z0ndk());
                    this.GetAreas().z0zfk(centerArea);
                    ((z0ZzZzscj)this.GetAreas()).z0zfk();
                    this.z0kq(96f);
                    Size viewSize = new Size((int)Math.Ceiling((double)centerArea.z0sdk().Width), (int)Math.Ceiling((double)centerArea.z0sdk().Height));
                    base.z0kdk(viewSize);
                    this.CurrentPage = this.GetPages()[0];
                    float top = 0f;
                    foreach (RenraNia.Printing.PrintPage page in this.GetPages())
                    {
                        RectangleF pageBounds = page.Bounds;
                        // Every page shares the area's X, which is the centring offset.
                        page.z0lak = new Rectangle((int)centerArea.z0sdk().X, (int)(top * rate), (int)(pageBounds.Width * rate), (int)(pageBounds.Height * rate));
                        top = top + page.Bounds.Height;
                    }
                }
            }
            finally
            {
                this.layoutRunning = false;
            }
        }

        public StringAlignment PagesAlignment
        {
            get
            {
                return this.pagesAlignment;
            }
            set
            {
                this.pagesAlignment = value;
            }
        }

        /// <summary>
        /// Takes effect at the next RefreshLayout; the setter neither lays out nor repaints.
        /// </summary>
        public int PageSpacing
        {
            get
            {
                return this.pageSpacing;
            }
            set
            {
                this.pageSpacing = value;
            }
        }

        /// <summary>
        /// Returns 0 when there is no current page, which reads the same as the first page. The
        /// setter goes through MoveToPage with its clamping.
        /// </summary>
        public int CurrentPageIndex
        {
            get
            {
                if (this.CurrentPage == null)
                {
                    return 0;
                }
                return this.CurrentPage.PageIndex;
            }
            set
            {
                this.MoveToPage(value);
            }
        }

        /// <summary>
        /// Picks the page whose rectangle overlaps the view by the greatest height, checking all
        /// pages rather than only EffectivePages. The view starts at the negated z0xdk and z0jsk
        /// values and measures z0adk by z0gsk. If page A shows 120 rows and page B 300, B wins;
        /// ties keep the earlier page, and with nothing visible the current page becomes null.
        /// Returns true only when the choice changed, and raises no event itself.
        /// </summary>
        public virtual bool UpdateCurrentPageFromView()
        {
            if (this.pages == null)
            {
                return false;
            }
            RenraNia.Printing.PrintPage bestPage = null;
            Rectangle viewBounds = new Rectangle(-base.z0xdk(), -base.z0jsk(), base.z0adk(), base.z0gsk());
            int bestHeight = 0;
            foreach (RenraNia.Printing.PrintPage page in this.pages)
            {
                Rectangle visible = Rectangle.Intersect(page.z0lak, viewBounds);
                if (visible.IsEmpty)
                {
                    continue;
                }
                if (bestHeight < visible.Height)
                {
                    bestPage = page;
                    bestHeight = visible.Height;
                }
            }
            if (bestPage != this.currentPage)
            {
                this.currentPage = bestPage;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Paints either the single content area (Normal, NormalCenter, AutoLine) or each page with
        /// its part areas and body (Page mode). The clip grows one pixel in height so the bottom
        /// row is included. Area positions are recomputed for the graphics' horizontal dpi before
        /// drawing, and nothing is drawn when there are no areas.
        /// </summary>
        protected void PaintContent(z0ZzZzpvj args, bool clipBodyToContent = false)
        {
            z0zfk(args.z0ldk());
            Rectangle clip = args.z0zfk();
            clip.Height += 1;
            Point scroll = this.AutoScrollPosition;
            this.z0kq(args.z0ldk().GetDpiX());
            if (this.GetAreas() == null || this.GetAreas().z0kdk() == 0)
            {
                return;
            }
            if (this.EffectiveViewMode == RenraNia.Printing.PageViewMode.Normal
                || this.EffectiveViewMode == RenraNia.Printing.PageViewMode.NormalCenter
                || this.EffectiveViewMode == RenraNia.Printing.PageViewMode.AutoLine)
            {
                // In these modes the first area holds all content. Its page's settings supply a
                // background image, tiled and shifted by the z0xdk and z0jsk values so it moves
                // with the content. Without an image, the page back colour is filled unless it is
                // fully transparent.
                z0ZzZzocj area = this.GetAreas().z0zfk(0);
                RenraNia.Printing.PrintPage page = (RenraNia.Printing.PrintPage)area.z0zfk();
                RenraNia.Printing.XPageSettings settings = page.z0gdk();
                RenraNia.Drawing.XImageValue backgroundImage = settings.GetBackgroundImage(0, false);
                if (backgroundImage != null && backgroundImage.HasContent)
                {
                    using (TextureBrush brush = new TextureBrush(backgroundImage.Value))
                    {
                        brush.WrapMode = WrapMode.Tile;
                        brush.TranslateTransform(base.z0xdk(), base.z0jsk());
                        args.z0ldk().z0zfk(brush, args.z0zfk());
                    }
                }
                else if (this.GetPageBackColor().A != 0)
                {
                    using (SolidBrush brush = new SolidBrush(this.GetPageBackColor()))
                    {
                        args.z0ldk().z0zfk(brush, args.z0zfk());
                    }
                }
                // The area is widened by 30 pixels before clipping; if it still misses the clip,
                // nothing is rendered and the graphics state is left alone.
                Rectangle areaBounds = area.z0hdk();
                areaBounds.Width = areaBounds.Width + 30;
                areaBounds = Rectangle.Intersect(clip, areaBounds);
                if (areaBounds.IsEmpty)
                {
                    return;
                }
                // The object returned by z0wo is handed back to z0co after rendering, bracketing
                // the area-specific setup done by z0zfk.
                object state = args.z0ldk().z0wo();
                z0ZzZzpvj areaArgs = z0zfk(args, area, true);
                if (areaArgs != null)
                {
                    z0ZzZzcxj renderArgs = new z0ZzZzcxj(areaArgs.z0ldk(), areaArgs.z0zfk(), page.z0ndk(), null, (RenraNia.Drawing.PageContentPartyStyle)area.z0jdk(), area);
                    renderArgs.z0zfk(area.z0adk());
                    if (this.EmphasizeContentParts)
                    {
                        renderArgs.z0kdk(2);
                    }
                    else
                    {
                        renderArgs.z0kdk(0);
                    }
                    renderArgs.z0zfk(this.GetPages().Count);
                    renderArgs.z0zfk(this.EffectiveViewMode);
                    this.RenderDocument(page.z0ndk(), renderArgs, args);
                }
                args.z0ldk().z0co(state);
                return;
            }
            // Page mode: each page is tested against the clip using its rectangle shifted by the
            // scroll position, widened by 20 pixels on each side and 5 more to the right and
            // bottom. A clip that touches only the space just beside a page therefore still
            // repaints it.
            z0ZzZzlzj areas = (z0ZzZzlzj)base.z0ndk();
            foreach (RenraNia.Printing.PrintPage page in this.GetPages())
            {
                Rectangle pageBounds = page.z0lak;
                pageBounds.Offset(scroll);
                pageBounds.Offset(-20, 0);
                pageBounds.Width = pageBounds.Width + 40;
                if (!clip.IntersectsWith(new Rectangle(pageBounds.Left, pageBounds.Top, pageBounds.Width + 5, pageBounds.Height + 5)))
                {
                    continue;
                }
                this.DrawPage(page, args.z0ldk(), clip, true);
                // Areas are walked from last to first, and only those whose z0tdk() is true and
                // whose z0zfk() is this page are drawn.
                for (int index = areas.z0kdk() - 1; index >= 0; index--)
                {
                    z0ZzZzocj area = areas.z0zfk(index);
                    if (!area.z0tdk() || area.z0zfk() != page)
                    {
                        continue;
                    }
                    // Part labels depend on HeaderFooterFlags. z0jdk() values 0 and 4 get a label
                    // below the part when Header or HeaderFooter is set; values 1 and 5 get one
                    // above it when Footer or HeaderFooter is set. Value 0 is tested on its own,
                    // so the else chain that follows starts at 4.
                    if (area.z0jdk() == 0)
                    {
                        bool headerVisible = this.HeaderFooterFlags == RenraNia.Printing.HeaderFooterFlagVisible.Header
                            || this.HeaderFooterFlags == RenraNia.Printing.HeaderFooterFlagVisible.HeaderFooter;
                        if (headerVisible)
                        {
                            this.DrawPartLabel(z0ZzZzfzj.z0qdk(), area.z0edk(), args.z0ldk(), false);
                        }
                    }
                    if (area.z0jdk() == 4)
                    {
                        bool headerVisible = this.HeaderFooterFlags == RenraNia.Printing.HeaderFooterFlagVisible.Header
                            || this.HeaderFooterFlags == RenraNia.Printing.HeaderFooterFlagVisible.HeaderFooter;
                        if (headerVisible)
                        {
                            this.DrawPartLabel(z0ZzZzfzj.z0odk(), area.z0edk(), args.z0ldk(), false);
                        }
                    }
                    else if (area.z0jdk() == 1)
                    {
                        bool footerVisible = this.HeaderFooterFlags == RenraNia.Printing.HeaderFooterFlagVisible.Footer
                            || this.HeaderFooterFlags == RenraNia.Printing.HeaderFooterFlagVisible.HeaderFooter;
                        if (footerVisible)
                        {
                            this.DrawPartLabel(z0ZzZzfzj.z0kdk(), area.z0edk(), args.z0ldk(), true);
                        }
                    }
                    else if (area.z0jdk() == 5)
                    {
                        bool footerVisible = this.HeaderFooterFlags == RenraNia.Printing.HeaderFooterFlagVisible.Footer
                            || this.HeaderFooterFlags == RenraNia.Printing.HeaderFooterFlagVisible.HeaderFooter;
                        if (footerVisible)
                        {
                            this.DrawPartLabel(z0ZzZzfzj.z0adk(), area.z0edk(), args.z0ldk(), true);
                        }
                    }
                    // Draw bounds round the top down and the bottom up so fractional areas are
                    // fully covered: top 10.6 and bottom 50.2 give top 10 and height 41. With
                    // clipBodyToContent, an area with z0jdk() 2 and a non-empty z0edk uses that
                    // rectangle instead.
                    RectangleF partBounds = area.z0sdk();
                    Rectangle drawBounds = new Rectangle((int)partBounds.Left, (int)Math.Floor((double)partBounds.Top), (int)partBounds.Width, 0);
                    drawBounds.Height = (int)Math.Ceiling((double)(area.z0sdk().Bottom - drawBounds.Top));
                    if (clipBodyToContent && area.z0jdk() == 2 && !area.z0edk().IsEmpty)
                    {
                        drawBounds = area.z0edk();
                    }
                    // Areas outside the clip are skipped before any graphics state is taken.
                    drawBounds = Rectangle.Intersect(clip, drawBounds);
                    if (drawBounds.IsEmpty)
                    {
                        continue;
                    }
                    object partState = args.z0ldk().z0wo();
                    z0ZzZzpvj partArgs = z0zfk(args, area, true);
                    if (partArgs != null)
                    {
                        z0ZzZzcxj renderArgs = new z0ZzZzcxj(partArgs.z0ldk(), partArgs.z0zfk(), page.z0ndk(), page, (RenraNia.Drawing.PageContentPartyStyle)area.z0jdk(), area);
                        renderArgs.z0zfk(area.z0adk());
                        renderArgs.z0zfk(area.z0udk());
                        // z0gdk is passed only when non-empty, leaving the render arguments' own
                        // value otherwise.
                        if (!area.z0gdk().IsEmpty)
                        {
                            renderArgs.z0zfk(area.z0gdk());
                        }
                        if (this.EmphasizeContentParts)
                        {
                            renderArgs.z0kdk(2);
                        }
                        else
                        {
                            renderArgs.z0kdk(0);
                        }
                        renderArgs.z0ldk(page.PageIndex);
                        renderArgs.z0zfk(this.GetPages().Count);
                        renderArgs.z0zfk(this.EffectiveViewMode);
                        // Rendering needs a document; either way, the state is handed back and the
                        // highlight is drawn.
                        if (page.z0ndk() != null)
                        {
                            this.RenderDocument(page.z0ndk(), renderArgs, args);
                        }
                    }
                    args.z0ldk().z0co(partState);
                    this.DrawAreaHighlight(args, area);
                }
                // After the part areas, the page body is rendered through a temporary area that
                // maps the scrolled page rectangle onto 0,0,Width,Height in page units, with Body
                // style and z0kdk set to 0.
                object bodyState = args.z0ldk().z0wo();
                z0ZzZzocj bodyArea = new z0ZzZzocj();
                Rectangle bodyBounds = page.z0lak;
                bodyBounds.Offset(scroll);
                bodyArea.z0kdk((RectangleF)bodyBounds);
                bodyArea.z0jdk(new RectangleF(0f, 0f, page.Width, page.Height));
                z0ZzZzpvj bodyArgs = z0zfk(args, bodyArea, true);
                // When area setup returns null, the loop moves straight on to the next page.
                if (bodyArgs == null)
                {
                    continue;
                }
                z0ZzZzcxj bodyRenderArgs = new z0ZzZzcxj(args.z0ldk(), bodyArgs.z0zfk(), page.z0ndk(), page, RenraNia.Drawing.PageContentPartyStyle.Body, bodyArea);
                bodyRenderArgs.z0zfk(new Rectangle(0, 0, (int)page.Width, (int)page.Height));
                bodyRenderArgs.z0zfk(new RectangleF(0f, 0f, page.Width, page.Height));
                bodyRenderArgs.z0kdk(0);
                page.z0ndk().z0ldk(bodyRenderArgs);
                args.z0ldk().z0co(bodyState);
            }
            this.OnViewUpdated();
        }

        /// <summary>
        /// Read through EffectiveViewMode; changing it does not start a layout.
        /// </summary>
        public RenraNia.Printing.PageViewMode ViewMode
        {
            get
            {
                return this.viewMode;
            }
            set
            {
                this.viewMode = value;
            }
        }

        public virtual RenraNia.Printing.HeaderFooterFlagVisible HeaderFooterFlags
        {
            get
            {
                return this.headerFooterFlags;
            }
            set
            {
                this.headerFooterFlags = value;
            }
        }

        /// <summary>
        /// Also turns AutoLine into Normal through EffectiveViewMode; takes effect at the next
        /// layout.
        /// </summary>
        public bool CompactMode
        {
            get
            {
                return this.compactMode;
            }
            set
            {
                this.compactMode = value;
            }
        }

        /// <summary>
        /// Redraws one page frame through BuildRenderInfo. A null page, or one not in Pages, is
        /// ignored, which lets OnScrolled pass a missing old page.
        /// </summary>
        protected virtual void DrawPage(object pageObject, RenraNia.Drawing.DCGraphics graphics, Rectangle clipRectangle, bool drawBackground)
        {
            RenraNia.Printing.PrintPage page = (RenraNia.Printing.PrintPage)pageObject;
            if (page == null || !this.pages.Contains(page))
            {
                return;
            }
            z0ZzZzqcj info = this.BuildRenderInfo(page, graphics, clipRectangle, drawBackground);
            if (info != null)
            {
                info.z0zfk(graphics, clipRectangle);
            }
        }

        /// <summary>
        /// Compact mode turns AutoLine into Normal, and every other mode passes through unchanged.
        /// Layout, painting and content width all read this rather than ViewMode.
        /// </summary>
        public virtual RenraNia.Printing.PageViewMode EffectiveViewMode
        {
            get
            {
                if (this.IsCompactMode() && this.ViewMode == RenraNia.Printing.PageViewMode.AutoLine)
                {
                    return RenraNia.Printing.PageViewMode.Normal;
                }
                return this.ViewMode;
            }
        }

        /// <summary>
        /// Content width in document units. Normal and NormalCenter use pages.z0jdk(); AutoLine
        /// uses the view width times base.z0fdk(), the inverse of layout's rate. Page uses the
        /// widest paper width from z0xdk plus any comment width beyond the right margin, so paper
        /// 800 with comment 300 and margin 100 counts as 1000. Other modes give 0.
        /// </summary>
        [Browsable(false)]
        public virtual float GetContentWidth()
        {
            if (this.EffectiveViewMode == RenraNia.Printing.PageViewMode.Normal
                || this.EffectiveViewMode == RenraNia.Printing.PageViewMode.NormalCenter)
            {
                return this.GetPages().z0jdk();
            }
            if (this.EffectiveViewMode == RenraNia.Printing.PageViewMode.AutoLine)
            {
                return (float)(base.z0adk() * base.z0fdk());
            }
            if (this.EffectiveViewMode == RenraNia.Printing.PageViewMode.Page)
            {
                RenraNia.Drawing.DocumentCommentSettings comments = this.CommentSettings;
                float width = 0f;
                foreach (RenraNia.Printing.PrintPage page in this.GetPages())
                {
                    float pageWidth = page.z0gdk().z0xdk();
                    if (comments != null && comments.z0ldk() && comments.z0hdk() >= page.ViewRightMargin)
                    {
                        pageWidth += comments.z0hdk() - page.ViewRightMargin;
                    }
                    if (width < pageWidth)
                    {
                        width = pageWidth;
                    }
                }
                return width;
            }
            return 0f;
        }

        internal int GetStartPageIndex()
        {
            return this.startPageIndex;
        }

        /// <summary>
        /// Besides the base behaviour, invalidates each area's share of the rectangle after mapping
        /// it through that area's z0zfk; areas that do not overlap are skipped.
        /// </summary>
        public override void z0jq(Rectangle clipRectangle)
        {
            base.z0jq(clipRectangle);
            z0ZzZzlzj areas = ej as z0ZzZzlzj;
            if (areas != null)
            {
                foreach (z0ZzZzocj area in areas)
                {
                    Rectangle rectangle = Rectangle.Intersect(area.z0adk(), clipRectangle);
                    if (!rectangle.IsEmpty)
                    {
                        rectangle = ((z0ZzZzmcj)area).z0zfk(rectangle);
                        this.Invalidate(rectangle);
                    }
                }
            }
        }

        /// <summary>
        /// Gathers what DrawPage needs for one page: its scrolled frame, body bounds, margins,
        /// optional page-info values, border colour, background, comment width, border style,
        /// shadow and margin flag. Body bounds are the union of the z0edk rectangles of the page's
        /// areas with z0jdk() 2 or 3. Returns null for a null page or one outside Pages.
        /// </summary>
        protected virtual z0ZzZzqcj BuildRenderInfo(RenraNia.Printing.PrintPage page, RenraNia.Drawing.DCGraphics graphics, Rectangle clipRectangle, bool drawBackground)
        {
            if (page == null || !this.pages.Contains(page))
            {
                return null;
            }
            Rectangle bounds = page.z0lak;
            bounds.Offset(this.AutoScrollPosition);
            z0ZzZzqcj info = this.CreateRenderInfo();
            info.z0kdk(1);
            info.z0ldk(bounds);
            Rectangle bodyBounds = Rectangle.Empty;
            foreach (z0ZzZzocj area in this.GetAreas())
            {
                if (area.z0zfk() != page)
                {
                    continue;
                }
                if (area.z0jdk() == 3 || area.z0jdk() == 2)
                {
                    if (bodyBounds.IsEmpty)
                    {
                        bodyBounds = area.z0edk();
                    }
                    else
                    {
                        bodyBounds = Rectangle.Union(area.z0edk(), bodyBounds);
                    }
                }
            }
            info.z0zfk(bodyBounds);
            info.z0zfk(page.z0rsk);
            // Values from the scaled page info are copied only when the page has one, its
            // settings' z0jsk() is true and z0idk() is false.
            if (page.z0ysk != null && page.z0gdk().z0jsk() && !page.z0idk())
            {
                info.z0ldk(page.z0ysk.z0ldk());
                info.z0jdk(page.z0ysk.z0fdk());
                info.z0kdk(page.z0ysk.z0hdk());
                info.z0hdk(page.z0ysk.z0tdk());
            }
            // The current page gets CurrentPageBorderColor, or light grey when the control is
            // disabled; other pages get PageBorderColor.
            if (page == this.CurrentPage)
            {
                if (this.Enabled)
                {
                    info.z0ldk(this.CurrentPageBorderColor);
                    info.z0kdk(1);
                }
                else
                {
                    info.z0ldk(Color.LightGray);
                    info.z0kdk(1);
                }
            }
            else
            {
                info.z0kdk(1);
                info.z0ldk(this.PageBorderColor);
            }
            info.z0kdk(drawBackground);
            info.z0kdk(this.GetPageBackColor());
            // The background image is fetched only when a background is wanted and the settings
            // report one for this page index.
            if (drawBackground && page.z0gdk().z0kdk(page.PageIndex, false))
            {
                info.z0zfk(page.z0gdk().GetBackgroundImage(page.PageIndex, false));
                info.z0zfk(page.z0gdk().z0lak());
            }
            info.z0zfk(this.CommentSettings);
            if (this.CommentSettings != null && this.CommentSettings.z0ldk())
            {
                // The comment width is divided by base.z0fdk(), which is the same as multiplying
                // by layout's rate: 300 at a factor of 2 becomes 150 pixels.
                info.z0osk = (int)(this.CommentSettings.z0hdk() / base.z0fdk());
            }
            info.z0zfk(this.PageBorderBackgroundStyle);
            // When the graphics unit differs from z0oe(), the border style is cloned before its
            // z0gsk value is converted, so the object held by PageBorderBackgroundStyle keeps its
            // own unit.
            if (graphics.z0po() != z0oe() && info.z0sdk() != null)
            {
                info.z0zfk((RenraNia.Drawing.PageBorderBackgroundStyle)info.z0sdk().Clone());
                info.z0sdk().z0zdk(RenraNia.Drawing.GraphicsUnitConvert.Convert(info.z0sdk().z0gsk(), z0oe(), graphics.z0po()));
            }
            // Pages for which z0idk() is true get no shadow.
            if (page.z0idk())
            {
                info.z0gdk(0);
            }
            else
            {
                info.z0gdk(this.pageShadowSize);
            }
            info.z0ldk(this.ShowPageMargin());
            info.z0zfk(base.z0hsk());
            return info;
        }

        public bool CommentAreaVisible
        {
            get
            {
                return this.commentAreaVisible;
            }
        }

        protected void SetActiveArea(z0ZzZzocj area)
        {
            this.activeArea = area;
        }

        /// <summary>
        /// Shades the view outside a jump-print range: above the start position and below the end
        /// position, each with a 2-pixel blue edge line. Returns when the info is missing or
        /// invalid, or when both page indexes are negative.
        /// </summary>
        protected void DrawJumpPrintMask(RenraNia.Drawing.DCGraphics graphics, Rectangle clipRectangle, RenraNia.Printing.JumpPrintInfo info, Color maskColor)
        {
            if (info == null || !info.HasValidateInfo)
            {
                return;
            }
            if (info.z0ldk() < 0 && info.z0fdk() < 0)
            {
                return;
            }
            z0ZzZzlzj areas = (z0ZzZzlzj)ej;
            RenraNia.Printing.PrintPage startPage = null;
            float startY = NoPosition;
            float endY = NoPosition;
            // Only areas with z0jdk() 2 are searched, stopping once both positions are found. A
            // start on page 0 at offset 0 counts as the document start, so no start is looked up;
            // the end follows the same rule.
            foreach (z0ZzZzocj area in areas)
            {
                if (area.z0jdk() != 2)
                {
                    continue;
                }
                bool fromDocumentStart = info.z0ldk() == 0 && info.z0gdk() == 0f;
                if (!fromDocumentStart
                    && info.z0ldk() >= 0
                    && area.z0zfk() == this.GetPages().SafeGet(info.z0ldk()))
                {
                    // The offset within the page, plus the area's document top, is mapped to view
                    // space through area.z0aq.
                    startY = area.z0aq(0f, info.z0gdk() + (int)area.z0udk().Top).Y;
                    startPage = this.GetPages().SafeGet(info.z0ldk());
                    // An offset below 1 on any page after the first is placed halfway in the gap
                    // between pages and then shifted by base.z0jsk(). A previous bottom of 1100
                    // and this top of 1120 give 1110 plus that value. The start test uses the
                    // absolute offset, the end test the signed one.
                    if (Math.Abs(info.z0gdk()) < 1f && info.z0ldk() > 0)
                    {
                        RenraNia.Printing.PrintPage previousPage = this.GetPages()[info.z0ldk() - 1];
                        startY = (previousPage.z0lak.Bottom + this.GetPages()[info.z0ldk()].z0lak.Top) / 2 + base.z0jsk();
                    }
                }
                bool toDocumentStart = info.z0fdk() == 0 && info.z0hdk() == 0f;
                if (!toDocumentStart
                    && info.z0fdk() >= 0
                    && area.z0zfk() == this.GetPages().SafeGet(info.z0fdk()))
                {
                    endY = area.z0aq(0f, info.z0hdk() + (int)area.z0udk().Top).Y;
                    if (info.z0hdk() < 1f && info.z0fdk() > 0)
                    {
                        RenraNia.Printing.PrintPage previousPage = this.GetPages()[info.z0fdk() - 1];
                        endY = (previousPage.z0lak.Bottom + this.GetPages()[info.z0fdk()].z0lak.Top) / 2 + base.z0jsk();
                    }
                }
                if (startY != NoPosition && endY != NoPosition)
                {
                    break;
                }
            }
            int viewWidth = base.z0adk();
            // The start mask runs from the view top down to startY, and nothing is shaded above
            // when startY is negative. An empty clip rectangle means no clipping.
            if (startY >= 0f)
            {
                RectangleF maskBounds = new RectangleF(0f, 0f, viewWidth, startY);
                RectangleF fillBounds;
                if (clipRectangle.IsEmpty)
                {
                    fillBounds = maskBounds;
                }
                else
                {
                    fillBounds = RectangleF.Intersect(maskBounds, clipRectangle);
                }
                if (!fillBounds.IsEmpty)
                {
                    // The graphics is switched to pixel units through z0vo before filling.
                    graphics.z0dp();
                    graphics.z0vo(GraphicsUnit.Pixel);
                    graphics.z0jp();
                    using (SolidBrush brush = new SolidBrush(maskColor))
                    {
                        graphics.z0zfk(brush, fillBounds);
                    }
                    using (Pen pen = new Pen(Color.Blue, 2f))
                    {
                        graphics.z0bo(pen, 0f, maskBounds.Bottom - 1f, viewWidth, maskBounds.Bottom - 1f);
                    }
                    // When info.z0zfk() is 2, a red vertical ruler is drawn on the start page from
                    // its top down to startY. It sits 10 millimetres (converted to pixels) or 30%
                    // of the page width from the left edge, whichever is smaller.
                    if (info.z0zfk() == 2)
                    {
                        Rectangle pageBounds = startPage.z0lak;
                        pageBounds.Offset(base.z0xdk(), base.z0jsk());
                        float step = (float)RenraNia.Drawing.GraphicsUnitConvert.Convert(10d, GraphicsUnit.Millimeter, GraphicsUnit.Pixel);
                        int rulerX = pageBounds.Left + (int)Math.Min((double)step, pageBounds.Width * 0.3);
                        graphics.z0bo(Pens.Red, rulerX, pageBounds.Top, rulerX, startY - 1f);
                        RenraNia.Drawing.XFontValue font = new RenraNia.Drawing.XFontValue();
                        float fontHeight = graphics.z0ey(font);
                        // Ticks come every 10 millimetres, labelled with their count followed by
                        // z0ZzZznzg.z0wak, stop once past startY and are capped at 1000. Each
                        // label is centred on its tick except the first, which hangs below the
                        // page top.
                        for (int index = 0; index < 1000; index++)
                        {
                            float y = pageBounds.Top + index * step;
                            if (y > startY)
                            {
                                break;
                            }
                            graphics.z0bo(Pens.Red, rulerX, y, rulerX + step, y);
                            float offset = -fontHeight / 2f;
                            if (index == 0)
                            {
                                offset = 0f;
                            }
                            graphics.DrawString(index.ToString() + z0ZzZznzg.z0wak, font, Color.Red, rulerX + step, y + offset);
                        }
                    }
                }
            }
            // The end mask runs from endY down to the view height z0gsk. It is drawn only when
            // endY was found and lies above that height, and an empty intersection ends the
            // method.
            if (endY != NoPosition && endY < base.z0gsk())
            {
                RectangleF maskBounds = new RectangleF(0f, endY, viewWidth, base.z0gsk() - endY);
                RectangleF fillBounds;
                if (clipRectangle.IsEmpty)
                {
                    fillBounds = maskBounds;
                }
                else
                {
                    fillBounds = RectangleF.Intersect(maskBounds, clipRectangle);
                }
                if (fillBounds.IsEmpty)
                {
                    return;
                }
                graphics.z0dp();
                graphics.z0vo(GraphicsUnit.Pixel);
                graphics.z0jp();
                using (SolidBrush brush = new SolidBrush(maskColor))
                {
                    graphics.z0zfk(brush, fillBounds);
                }
                using (Pen pen = new Pen(Color.Blue, 2f))
                {
                    graphics.z0bo(pen, 0f, maskBounds.Top, viewWidth, maskBounds.Top);
                }
            }
        }

        internal bool IsCompactMode()
        {
            return this.compactMode;
        }

        /// <summary>
        /// Passes null as event data.
        /// </summary>
        public virtual void OnCurrentPageChanged()
        {
            if (this.CurrentPageChanged != null)
            {
                this.CurrentPageChanged(this, null);
            }
        }

        internal int GetEndPageIndex()
        {
            return this.endPageIndex;
        }

        /// <summary>
        /// Hook that lets subclasses wrap document rendering; the base simply hands the render
        /// arguments to the document when there is one.
        /// </summary>
        protected virtual void RenderDocument(z0ZzZzzxj document, z0ZzZzcxj renderArgs, z0ZzZzpvj paintArgs)
        {
            if (document != null)
            {
                document.z0zfk(renderArgs);
            }
        }

        /// <summary>
        /// Setting pages does not lay them out; painting reads z0lak, so RefreshLayout has to run
        /// first.
        /// </summary>
        public RenraNia.Printing.PrintPageCollection Pages
        {
            get
            {
                return this.pages;
            }
            set
            {
                this.pages = value;
            }
        }

        /// <summary>
        /// Margin flag handed to the render info; false here.
        /// </summary>
        protected virtual bool ShowPageMargin()
        {
            return false;
        }

        /// <summary>
        /// Veils an area with the page back colour at alpha 140 when z0wdk() is false and z0qdk()
        /// is true. It covers the area's z0hdk rectangle enlarged by 2 pixels in each dimension.
        /// </summary>
        protected virtual void DrawAreaHighlight(z0ZzZzpvj args, z0ZzZzocj area)
        {
            if (!area.z0wdk() && area.z0qdk())
            {
                Rectangle bounds = area.z0hdk();
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(140, this.GetPageBackColor())))
                {
                    args.z0ldk().z0ry(brush, bounds.Left, bounds.Top, bounds.Width + 2, bounds.Height + 2);
                }
            }
        }

        /// <summary>
        /// 0 when no collection is set.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (this.pages != null)
                {
                    return this.pages.Count;
                }
                return 0;
            }
        }

        public Color PageBackColor
        {
            get
            {
                return this.pageBackColor;
            }
            set
            {
                // Repaints only when the colour actually changes.
                if (this.pageBackColor != value)
                {
                    this.pageBackColor = value;
                    this.Invalidate();
                }
            }
        }

        private void OnViewUpdated()
        {
        }

        /// <summary>
        /// Drops references to pages, settings and event handlers before base disposal, so
        /// listeners are detached.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.pages = null;
            this.currentPage = null;
            this.pageBorderBackgroundStyle = null;
            this.commentSettings = null;
            this.activeArea = null;
            this.CurrentPageChanged = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Recomputes area positions for a dpi value. The scale given to the area list is the rate
        /// from z0oe() units to pixels times 96 / dpi, so 192 dpi halves it. The areas are then
        /// shifted by the current AutoScrollPosition. Nothing happens without an area list.
        /// </summary>
        public override void z0kq(float dpi = 96f)
        {
            z0ZzZzlzj areas = (z0ZzZzlzj)ej;
            if (areas == null)
            {
                return;
            }
            z0ie(this.pages.z0zfk());
            areas.z0zfk(RenraNia.Drawing.GraphicsUnitConvert.GetRate(z0oe(), GraphicsUnit.Pixel) * 96d / dpi);
            Point scroll = this.AutoScrollPosition;
            areas.z0zfk(scroll.X, scroll.Y, true);
        }

        /// <summary>
        /// Sets the field without moving the view or raising the event; the result tells the caller
        /// whether either is needed.
        /// </summary>
        public bool ChangeCurrentPage(RenraNia.Printing.PrintPage page)
        {
            if (this.currentPage != page)
            {
                this.currentPage = page;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The cast throws if the base area list is not a z0ZzZzlzj.
        /// </summary>
        internal z0ZzZzlzj GetAreas()
        {
            return (z0ZzZzlzj)base.z0ndk();
        }

        public RenraNia.Drawing.PageBorderBackgroundStyle PageBorderBackgroundStyle
        {
            get
            {
                return this.pageBorderBackgroundStyle;
            }
            set
            {
                this.pageBorderBackgroundStyle = value;
            }
        }

        /// <summary>
        /// 0 without a current page, otherwise that page's z0zdk value.
        /// </summary>
        public int CurrentPageOffset
        {
            get
            {
                if (this.currentPage == null)
                {
                    return 0;
                }
                return this.currentPage.z0zdk();
            }
        }

        /// <summary>
        /// Changing it neither lays out nor moves the view; it is used by the next RefreshLayout,
        /// MoveToPage or EffectivePages read.
        /// </summary>
        public int EndPageIndex
        {
            get
            {
                return this.endPageIndex;
            }
            set
            {
                this.endPageIndex = value;
            }
        }

        /// <summary>
        /// Lets subclasses run the base resize handling without the layout this class's OnResize
        /// adds.
        /// </summary>
        protected void RaiseBaseResize(EventArgs e)
        {
            base.OnResize(e);
        }

        public z0ZzZzlzj Areas
        {
            get
            {
                return (z0ZzZzlzj)base.z0ndk();
            }
        }

        /// <summary>
        /// Like EndPageIndex, -1 leaves this side open, and changing it neither lays out nor moves
        /// the view.
        /// </summary>
        public int StartPageIndex
        {
            get
            {
                return this.startPageIndex;
            }
            set
            {
                this.startPageIndex = value;
            }
        }

        /// <summary>
        /// EffectiveViewMode, under the name the editor view uses.
        /// </summary>
        public new RenraNia.Printing.PageViewMode z0rdk()
        {
            return this.EffectiveViewMode;
        }

        /// <summary>
        /// The pages, under the name the editor view uses.
        /// </summary>
        public new RenraNia.Printing.PrintPageCollection z0ldk()
        {
            return this.pages;
        }

        /// <summary>
        /// CurrentPage, under the name the editor view uses.
        /// </summary>
        public new RenraNia.Printing.PrintPage z0zfk()
        {
            return this.CurrentPage;
        }

        /// <summary>
        /// Setter-style alias for HeaderFooterFlags.
        /// </summary>
        public void z0zfk(RenraNia.Printing.HeaderFooterFlagVisible flags)
        {
            this.HeaderFooterFlags = flags;
        }

        /// <summary>
        /// Moves to the page with the index (MoveToPage).
        /// </summary>
        public void z0hdk(int pageIndex)
        {
            this.MoveToPage(pageIndex);
        }

        /// <summary>
        /// Same field as GetActiveArea and SetActiveArea.
        /// </summary>
        protected z0ZzZzocj ActiveArea
        {
            get
            {
                return this.activeArea;
            }
            set
            {
                this.activeArea = value;
            }
        }
    }
}
