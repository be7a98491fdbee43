/*
 * Renders a print document into page images by running its Print call through a
 * PreviewPrintController, then lays those images out in columns and paints them on a scrolling
 * surface. Page size on screen comes from each image's physical size, the zoom rate and the screen
 * DPI. When the document is an XPrintDocument, its per-page info list is kept after generation and
 * used to convert between client pixels and page coordinates, to paint bounds-selection and
 * jump-print overlays, and to edit those options with the mouse. Layout is lazy: setters only mark
 * it stale, and UpdateLayout recomputes it on the next paint, scroll, or page change. Pages exist
 * only after InvalidatePreview runs on a set document.
 */
using System;
using zzz;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Printing;
using RenraNia.Common;
namespace zzz
{
    /// <summary>
    /// Scrolling preview surface; dragging, the wheel, and SetCurrentPageIndex all move
    /// AutoScrollPosition, and OnScroll derives the current page from it.
    /// </summary>
    [ToolboxItem(false)]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class PrintPagePreviewControl : UserControl
    {
        /// <summary>
        /// Backing delegate for the current-page notification, changed only through the add and
        /// remove methods and raised by OnCurrentPageIndexChanged.
        /// </summary>
        private EventHandler currentPageIndexChanged;
        /// <summary>
        /// Index into pages of the page nearest the top of the view, kept up to date by OnScroll
        /// and SetCurrentPageIndex.
        /// </summary>
        private int currentPageIndex;
        private bool antiAlias;
        /// <summary>
        /// Scale over physical size: 1 shows a page at its printed size, 2 at twice that, once the
        /// screen DPI is applied in UpdateLayout.
        /// </summary>
        private double zoomRate;
        /// <summary>
        /// Pixel shift added when drawing page images and when mapping page positions to client Y;
        /// recomputed in UpdateLayout.
        /// </summary>
        private Point pageImageOffset;
        /// <summary>
        /// One item per preview image, in print order; null until the first InvalidatePreview and
        /// emptied when the document is removed.
        /// </summary>
        private List<PreviewPageItem> pages;
        private EventHandler zoomRateChanged;
        private int columns;
        private RenraNia.Printing.DCPrintDocumentOptions options;
        /// <summary>
        /// Raised at the end of OnPaint, after pages and overlays, unless the blocking check at the
        /// top of OnPaint returned early.
        /// </summary>
        public event PaintEventHandler AfterPaint;
        private bool layoutFlag;
        /// <summary>
        /// True only while InvalidatePreview is running; exposed through IsGeneratingPreview.
        /// </summary>
        private bool generatingPreview;
        private bool enablePrintSelection;
        /// <summary>
        /// Info list copied from the document when preview generation finishes; GetPageInfos
        /// prefers it to the document's live list.
        /// </summary>
        private List<XPrintDocument.z0dgj> cachedPageInfos;
        private bool printingPreview;
        private Color pageBackColor;
        private bool enableMouseBehavior;
        private Color jumpPrintMaskColor;
        private int pageSpacing;
        /// <summary>
        /// When true, the next UpdateLayout recomputes page positions; set by InvalidateLayout and
        /// cleared at the start of UpdateLayout.
        /// </summary>
        private bool layoutInvalid;
        /// <summary>
        /// Client point of the last drag step; X below zero means no left-button drag is in
        /// progress, so OnMouseMove does not scroll.
        /// </summary>
        private Point lastMousePosition;
        private System.Drawing.Printing.PrintDocument document;
        private bool enableJumpPrint;

        /// <summary>
        /// One column of pages at physical size, 20 pixels apart on white page backs, scrolling
        /// by dragging; no drag is in progress and the first paint lays the pages out.
        /// </summary>
        public PrintPagePreviewControl()
        {
            this.columns = 1;
            this.zoomRate = 1d;
            this.pageSpacing = 20;
            this.pageBackColor = Color.White;
            this.jumpPrintMaskColor = Color.FromArgb(100, Color.Gray);
            this.enableMouseBehavior = true;
            this.lastMousePosition = new Point(-1, -1);
            this.layoutInvalid = true;
            this.AutoScroll = true;
            this.DoubleBuffered = true;
            this.BackColor = SystemColors.AppWorkspace;
        }

        public void SetDocument(System.Drawing.Printing.PrintDocument value)
        {
            // Only stores the document; the page images are built later by InvalidatePreview.
            this.document = value;
            this.InvalidateLayout();
        }

        public void InvalidatePreview()
        {
            // Dropping the cache makes GetPageInfos read the document's live list until this
            // regeneration stores a new copy.
            this.cachedPageInfos = null;
            // With no document, the existing page list is emptied rather than replaced, so
            // GetPageCount returns 0 and painting draws nothing.
            if (this.GetDocumentCore() == null)
            {
                if (this.pages != null)
                {
                    this.pages.Clear();
                }
                this.SetCurrentPrintResult(null);
                RenraNia.Drawing.XImageValue.z0idk();
                this.InvalidateLayout();
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(new EventHandler(delegate(object sender, EventArgs args) { }), new object[2]);
                }
                return;
            }
            // If this check returns false, generation stops and the previous pages and layout are
            // left as they were.
            if (z0ZzZzyzj.z0zfk(this, true) == false)
            {
                return;
            }
            // The outer finally resets this flag even when Print throws; the exception still
            // propagates, leaving pages as the new empty list.
            this.generatingPreview = true;
            try
            {
                this.SetCurrentPrintResult(null);
                this.pages = new List<PreviewPageItem>();
                // The document's own controller is saved so the finally block can restore it; the
                // preview controller records each printed page as an image instead of sending it
                // to a printer.
                System.Drawing.Printing.PrintController printController1 = this.GetDocumentCore().PrintController;
                System.Drawing.Printing.PreviewPrintController printController = new System.Drawing.Printing.PreviewPrintController();
                this.GetDocumentCore().PrintController = printController;
                try
                {
                    this.printingPreview = true;
                    if (this.GetDocumentCore() is RenraNia.Printing.XPrintDocument)
                    {
                        ((RenraNia.Printing.XPrintDocument)this.GetDocumentCore()).GeneratingPreviewContent = true;
                    }
                    // Update paints any invalidated area now, before the Print call that follows,
                    // which may take a long time.
                    this.Update();
                    try
                    {
                        // The z0zfk(true) call before Print is always matched by z0zfk(false) in
                        // the finally block, even if Print throws.
                        if (this.GetDocumentCore() is RenraNia.Printing.XPrintDocument)
                        {
                            ((RenraNia.Printing.XPrintDocument)this.GetDocumentCore()).z0zfk(true);
                        }
                        this.GetDocumentCore().Print();
                    }
                    finally
                    {
                        if (this.GetDocumentCore() is RenraNia.Printing.XPrintDocument)
                        {
                            ((RenraNia.Printing.XPrintDocument)this.GetDocumentCore()).z0zfk(false);
                        }
                    }
                    bool flag = this.GetDocumentCore() is RenraNia.Printing.XPrintDocument;
                    if (flag)
                    {
                        RenraNia.Printing.XPrintDocument document3 = (RenraNia.Printing.XPrintDocument)this.GetDocumentCore();
                        document3.CurrentPrintResult = null;
                    }
                }
                finally
                {
                    // Restored even on failure, so a later real print of the same document uses
                    // its original controller.
                    this.GetDocumentCore().PrintController = printController1;
                    this.printingPreview = false;
                    if (this.GetDocumentCore() is RenraNia.Printing.XPrintDocument)
                    {
                        ((RenraNia.Printing.XPrintDocument)this.GetDocumentCore()).GeneratingPreviewContent = false;
                    }
                }
                // Per-image lists of PrintPage objects; they are attached below only when their
                // count equals the number of images, so list index and image index match.
                List<List<RenraNia.Printing.PrintPage>> list = null;
                if (this.GetDocumentCore() is RenraNia.Printing.XPrintDocument)
                {
                    RenraNia.Printing.XPrintDocument document2 = (RenraNia.Printing.XPrintDocument)this.GetDocumentCore();
                    list = document2.z0bdk;
                }
                // One entry per printed page in print order; its index becomes the item's Index,
                // which page infos refer to through z0ddk.
                System.Drawing.Printing.PreviewPageInfo[] infoArray1 = printController.GetPreviewPageInfo();
                int index = 0;
                while (index < infoArray1.Length)
                {
                    System.Drawing.Printing.PreviewPageInfo info2 = infoArray1[index];
                    PreviewPageItem item = new PreviewPageItem();
                    item.Index = index;
                    item.Image = info2.Image;
                    item.PhysicalSize = info2.PhysicalSize;
                    if (this.GetDocumentCore() is RenraNia.Printing.XPrintDocument)
                    {
                        System.Drawing.GraphicsUnit unit1 = ((RenraNia.Printing.XPrintDocument)this.GetDocumentCore()).z0fdk();
                        // PhysicalSize is in hundredths of an inch, so it is divided by 100 to get
                        // inches and then converted to the document's own unit.
                        item.DocumentWidth = (int)RenraNia.Drawing.GraphicsUnitConvert.Convert(info2.PhysicalSize.Width / 100f, System.Drawing.GraphicsUnit.Inch, unit1);
                        item.DocumentHeight = (int)RenraNia.Drawing.GraphicsUnitConvert.Convert(info2.PhysicalSize.Height / 100f, System.Drawing.GraphicsUnit.Inch, unit1);
                    }
                    if (list != null && list.Count == infoArray1.Length)
                    {
                        item.Pages = list[index];
                    }
                    this.pages.Add(item);
                    index++;
                }
                this.SetCurrentPrintResult(null);
                // New images need new sizes and positions, so the next paint runs a full layout.
                this.InvalidateLayout();
                if (this.GetDocumentCore() is RenraNia.Printing.XPrintDocument)
                {
                    // The info list is cached only here, after all images are in place, so later
                    // mouse and paint work uses the list from this generation.
                    this.cachedPageInfos = ((RenraNia.Printing.XPrintDocument)this.GetDocumentCore()).z0vdk;
                }
            }
            finally
            {
                this.generatingPreview = false;
            }
        }

        public void SetPageSpacing(int value)
        {
            // Spacing is the gap between pages and the margin around them, so a change needs a new
            // layout.
            this.pageSpacing = value;
            this.InvalidateLayout();
        }

        public void SetLayoutFlag(bool value)
        {
            this.layoutFlag = value;
        }

        public void SetColumns(int value)
        {
            // Zero or negative counts become one column; the new count takes effect the next time
            // the layout is invalidated.
            if (value <= 0)
            {
                value = 1;
            }
            this.columns = value;
        }

        /// <summary>
        /// Returns the cached list, else the document's live list, else null for documents that are
        /// not XPrintDocument; callers treat null and empty the same way.
        /// </summary>
        private List<XPrintDocument.z0dgj> GetPageInfos()
        {
            if (this.cachedPageInfos != null)
            {
                return this.cachedPageInfos;
            }
            if (this.GetDocumentCore() is XPrintDocument)
            {
                return ((XPrintDocument)this.GetDocumentCore()).z0vdk;
            }
            return null;
        }

        /// <summary>
        /// Returns a page's layout rectangle grown by half the spacing on each side; for example,
        /// spacing 20 and a page at (100, 20) of 600 by 800 gives (90, 10, 620, 820). The result is
        /// in layout coordinates with no scroll offset, and is Empty for an index out of range or
        /// when there are no pages.
        /// </summary>
        private Rectangle GetPageBounds(int pageIndex)
        {
            if (this.pages == null)
            {
                return Rectangle.Empty;
            }
            if ((pageIndex >= 0) && (pageIndex < this.pages.Count))
            {
                PreviewPageItem item1 = this.pages[pageIndex];
                return new Rectangle(item1.Left - (this.GetPageSpacingCore() / 2), item1.Top - (this.GetPageSpacingCore() / 2), item1.Width + this.GetPageSpacingCore(), item1.Height + this.GetPageSpacingCore());
            }
            return Rectangle.Empty;
        }

        public bool GetEnablePrintSelection()
        {
            return this.enablePrintSelection;
        }

        /// <summary>
        /// Only an XPrintDocument holds a print result; for other documents the call does nothing.
        /// </summary>
        public void SetCurrentPrintResult(RenraNia.Printing.PrintResult value)
        {
            if (this.GetDocumentCore() is XPrintDocument)
            {
                RenraNia.Printing.XPrintDocument document1 = (RenraNia.Printing.XPrintDocument)this.GetDocumentCore();
                document1.CurrentPrintResult = value;
            }
        }

        /// <summary>
        /// Combines in a retry loop: if another thread replaced the field between the read and
        /// CompareExchange, the exchange fails, and the loop recombines from the newer value.
        /// </summary>
        public void AddCurrentPageIndexChanged(EventHandler value)
        {
            EventHandler handler1;
            EventHandler handler2 = this.currentPageIndexChanged;
            do
            {
                handler1 = handler2;
                EventHandler handler3 = (EventHandler)Delegate.Combine(handler1, value);
                handler2 = System.Threading.Interlocked.CompareExchange(ref this.currentPageIndexChanged, handler3, handler1);
            }
            while (handler2 != handler1);
        }

        public void SetPageBackColor(Color value)
        {
            this.pageBackColor = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public float JumpPrintPosition
        {
            get
            {
                // Reads 0 when no jump-print info exists.
                if (this.GetOptions().JumpPrint == null)
                {
                    return 0f;
                }
                return this.GetOptions().JumpPrint.z0gdk();
            }
            set
            {
                // The value is a position along all page infos laid end to end; each info's page
                // adds its z0ddk() span to the running total until the span containing the value
                // is found.
                List<XPrintDocument.z0dgj> list1 = this.GetPageInfos();
                if (list1 == null || list1.Count == 0)
                {
                    return;
                }
                // The clone keeps the previous values so they can be copied back once a matching
                // page is found; if none matches, the info is left in the reset state set just
                // below, and no repaint is requested.
                JumpPrintInfo info1 = this.GetOptions().JumpPrint.Clone();
                JumpPrintInfo info2 = this.GetOptions().JumpPrint;
                info2.z0ldk(-1);
                info2.z0zfk(0f);
                float single1 = 0f;
                foreach (XPrintDocument.z0dgj current in list1)
                {
                    PrintPage page = current.z0gdk;
                    // With spans 1000 and 1000, a value of 1500 skips the first page (1500 is not
                    // below 1000) and matches the second (1000 ≤ 1500 < 2000).
                    if ((value >= single1) && (value < (single1 + page.z0ddk())))
                    {
                        z0ZzZzzxj container = page.z0ndk();
                        if (container == null)
                        {
                            return;
                        }
                        info2.z0ldk(info1.z0ldk());
                        info2.z0zfk(info1.z0gdk());
                        info2.z0zfk(-1);
                        info2.NativeEndPosition = 0f;
                        // The position is made relative to the first info whose page shares this
                        // container, by subtracting the spans before it; if both pages above share
                        // a container, 1500 stays 1500, and if only the second does, it becomes
                        // 500.
                        float position = value;
                        foreach (XPrintDocument.z0dgj item in list1)
                        {
                            if (item.z0gdk.z0ndk() == container)
                            {
                                break;
                            }
                            position -= item.z0gdk.z0ddk();
                        }
                        // The container resolves the relative position; with no result, the start
                        // falls back to index 0 at the raw position with both native positions
                        // zeroed.
                        JumpPrintInfo info5 = container.z0zfk(position);
                        info2.Mode = RenraNia.Printing.JumpPrintMode.Normal;
                        if (info5 != null)
                        {
                            info2.z0ldk(info5.Page.z0zdk());
                            info2.z0zfk(info5.z0gdk());
                            info2.NativePosition = info5.NativeEndPosition;
                            info2.NativeEndPosition = info5.NativeEndPosition;
                        }
                        else
                        {
                            info2.z0ldk(0);
                            info2.z0zfk(position);
                            info2.NativePosition = 0f;
                            info2.NativeEndPosition = 0f;
                        }
                        this.Invalidate();
                        return;
                    }
                    single1 += page.z0ddk();
                }
            }
        }

        public void AddZoomRateChanged(System.EventHandler value)
        {
            EventHandler handler1;
            EventHandler handler2 = this.zoomRateChanged;
            do
            {
                handler1 = handler2;
                EventHandler handler3 = (EventHandler)Delegate.Combine(handler1, value);
                handler2 = System.Threading.Interlocked.CompareExchange(ref this.zoomRateChanged, handler3, handler1);
            }
            while (handler2 != handler1);
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.DesignMode == false)
            {
                // When this check returns true, all painting and the AfterPaint event are skipped.
                if (z0ZzZzncj.z0zfk(this, new z0ZzZzpvj(e.Graphics, e.ClipRectangle)))
                {
                    return;
                }
                this.UpdateLayout();
                if (this.pages != null)
                {
                    // AutoScrollPosition is zero or negative once scrolled, so adding it turns
                    // layout coordinates into client ones; a page with Top 840, scrolled 500 down,
                    // is drawn at 340.
                    System.Drawing.Point point1 = this.AutoScrollPosition;
                    List<RenraNia.Printing.XPrintDocument.z0dgj> list1 = this.GetPageInfos();
                    foreach (PreviewPageItem current in this.pages)
                    {
                        Rectangle rectangle2 = new Rectangle(current.Left + point1.X, current.Top + point1.Y, current.Width, current.Height);
                        Rectangle rectangle4 = System.Drawing.Rectangle.Intersect(rectangle2, e.ClipRectangle);
                        // Page tops never decrease through the list, so the first page that misses
                        // the clip and starts below it ends the loop; pages above or beside the
                        // clip are skipped.
                        if (rectangle4.IsEmpty)
                        {
                            if (rectangle2.Top > e.ClipRectangle.Bottom)
                            {
                                break;
                            }
                            continue;
                        }
                        using (System.Drawing.SolidBrush brush3 = new System.Drawing.SolidBrush(this.GetPageBackColor()))
                        {
                            e.Graphics.FillRectangle(brush3, rectangle2);
                        }
                        System.Drawing.RectangleF ef3 = new System.Drawing.RectangleF(rectangle2.Left + this.pageImageOffset.X, rectangle2.Top + this.pageImageOffset.Y, rectangle2.Width, rectangle2.Height);
                        e.Graphics.DrawImage(current.Image, ef3);
                        e.Graphics.DrawRectangle(System.Drawing.Pens.Black, rectangle2);
                        // For each info on this image, the info's own rectangle becomes a region;
                        // each selected area on that page is cut out, the remainder gets a
                        // translucent wash of the page color, and the selected areas stay clear.
                        if (this.IsBoundsSelectionMode())
                        {
                            foreach (RenraNia.Printing.XPrintDocument.z0dgj item in list1)
                            {
                                if (item.z0ddk != current.Index)
                                {
                                    continue;
                                }
                                Rectangle rectangle5 = item.z0fdk;
                                rectangle5.Offset(point1);
                                using (System.Drawing.Region region1 = new System.Drawing.Region(rectangle5))
                                {
                                    List<Rectangle> rectangles1 = new List<Rectangle>();
                                    foreach (RenraNia.Printing.BoundsSelectionPrintInfoItem info1 in this.GetOptions().BoundsSelection)
                                    {
                                        if (info1.z0zfk() != item.z0kdk())
                                        {
                                            continue;
                                        }
                                        // A selection stored in page coordinates is mapped back to
                                        // client pixels; an Empty point means the mapping failed,
                                        // and such items, like those with no positive width or
                                        // height, are not drawn.
                                        Point point2 = this.PageToClientPoint(info1.z0zfk(), info1.z0ldk().Left, info1.z0ldk().Top);
                                        Point point3 = this.PageToClientPoint(info1.z0zfk(), info1.z0ldk().Right, info1.z0ldk().Bottom);
                                        if ((point2.IsEmpty == false) && (point3.IsEmpty == false))
                                        {
                                            Rectangle rectangle6 = new Rectangle(point2.X, point2.Y, point3.X - point2.X, point3.Y - point2.Y);
                                            if ((rectangle6.Width > 0) && (rectangle6.Height > 0))
                                            {
                                                rectangles1.Add(rectangle6);
                                                region1.Exclude(rectangle6);
                                            }
                                        }
                                    }
                                    using (System.Drawing.SolidBrush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(140, this.GetPageBackColor())))
                                    {
                                        e.Graphics.FillRegion(brush2, region1);
                                    }
                                    if (rectangles1.Count > 0)
                                    {
                                        foreach (Rectangle rectangle7 in rectangles1)
                                        {
                                            // Width and height are reduced by one because
                                            // DrawRectangle strokes one pixel past them, which
                                            // keeps the red outline inside the selected area.
                                            e.Graphics.DrawRectangle(System.Drawing.Pens.Red, rectangle7.Left, rectangle7.Top, rectangle7.Width - 1, rectangle7.Height - 1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The mask is drawn once, after every page in the clip, so it lies above page
                    // images and selection outlines.
                    if (this.IsJumpPrintMode())
                    {
                        this.DrawJumpPrintMask(e.Graphics, e.ClipRectangle, this.GetOptions().JumpPrint, this.GetJumpPrintMaskColor());
                    }
                }
            }
            if (this.AfterPaint != null)
            {
                this.AfterPaint(this, e);
            }
        }

        /// <summary>
        /// The document's own options take priority; otherwise a local instance is created once and
        /// reused, so the result is never null. SetOptions replaces the local instance, which is
        /// used only while the document supplies none.
        /// </summary>
        public RenraNia.Printing.DCPrintDocumentOptions GetOptions()
        {
            RenraNia.Printing.DCPrintDocumentOptions options1 = null;
            if (this.GetDocumentCore() is RenraNia.Printing.XPrintDocument)
            {
                options1 = ((RenraNia.Printing.XPrintDocument)this.GetDocumentCore()).z0rdk();
            }
            if (options1 != null)
            {
                return options1;
            }
            if (this.options == null)
            {
                this.options = new RenraNia.Printing.DCPrintDocumentOptions();
            }
            return this.options;
        }

        /// <summary>
        /// Same retry pattern as the add method, using Delegate.Remove.
        /// </summary>
        public void RemoveZoomRateChanged(System.EventHandler value)
        {
            EventHandler handler1;
            EventHandler handler2 = this.zoomRateChanged;
            do
            {
                handler1 = handler2;
                EventHandler handler3 = (EventHandler)Delegate.Remove(handler1, value);
                handler2 = System.Threading.Interlocked.CompareExchange(ref this.zoomRateChanged, handler3, handler1);
            }
            while (handler2 != handler1);
        }

        public void SetAntiAlias(bool value)
        {
            this.antiAlias = value;
        }

        public int GetPageCount()
        {
            if (this.pages == null)
            {
                return 0;
            }
            return this.pages.Count;
        }

        public RenraNia.Printing.PrintResult GetCurrentPrintResult()
        {
            if (this.GetDocumentCore() is XPrintDocument)
            {
                RenraNia.Printing.XPrintDocument document1 = (RenraNia.Printing.XPrintDocument)this.GetDocumentCore();
                return document1.CurrentPrintResult;
            }
            return null;
        }

        public void RemoveCurrentPageIndexChanged(System.EventHandler value)
        {
            EventHandler handler1;
            EventHandler handler2 = this.currentPageIndexChanged;
            do
            {
                handler1 = handler2;
                EventHandler handler3 = (EventHandler)Delegate.Remove(handler1, value);
                handler2 = System.Threading.Interlocked.CompareExchange(ref this.currentPageIndexChanged, handler3, handler1);
            }
            while (handler2 != handler1);
        }

        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
        {
            Point point1;
            // Wheel scrolling moves a fixed 30 pixels per event, whatever the delta size.
            base.OnMouseWheel(e);
            if (this.EnableMouseBehavior == false)
            {
                return;
            }
            if (this.IsBlocked())
            {
                return;
            }
            // The getter returns negated offsets and the setter takes positive ones, hence the
            // sign flips; scrolled 200 down, the getter gives -200, and a wheel-up event sets 170.
            point1 = this.AutoScrollPosition;
            if (e.Delta > 0)
            {
                point1.Y = -point1.Y - 30;
            }
            else
            {
                point1.Y = -point1.Y + 30;
            }
            point1.X = -point1.X;
            this.AutoScrollPosition = point1;
            // Calling OnScroll directly makes the current page index follow the new position.
            this.OnScroll(null);
        }

        [DefaultValue(true), Category("Behavior")]
        public bool EnableMouseBehavior
        {
            get
            {
                return this.enableMouseBehavior;
            }
            set
            {
                this.enableMouseBehavior = value;
            }
        }

        public bool GetEnableJumpPrint()
        {
            return this.enableJumpPrint;
        }

        public void SetCurrentPageIndex(int value)
        {
            // An unchanged index returns before any layout work.
            if (this.currentPageIndex == value)
            {
                return;
            }
            this.UpdateLayout();
            if (this.pages == null)
            {
                return;
            }
            // Out-of-range indexes are ignored; before the handle exists the index is stored, but
            // the view does not scroll and no event is raised.
            if ((value >= 0) && (value < this.pages.Count))
            {
                this.currentPageIndex = value;
                if (this.IsHandleCreated)
                {
                    PreviewPageItem item1 = this.pages[this.currentPageIndex];
                    Point point1 = this.AutoScrollPosition;
                    // Scrolls so that the page's top edge is at the top of the view.
                    point1.Y = item1.Top;
                    this.AutoScrollPosition = point1;
                    this.OnCurrentPageIndexChanged(EventArgs.Empty);
                }
            }
        }

        private bool IsBoundsSelectionMode()
        {
            return this.GetOptions() != null && this.GetOptions().BoundsSelection != null && this.GetOptions().BoundsSelection.HasValidateInfo;
        }

        public int GetCurrentPageIndex()
        {
            return this.currentPageIndex;
        }

        protected override void OnScroll(System.Windows.Forms.ScrollEventArgs se)
        {
            base.OnScroll(se);
            if (this.IsBlocked())
            {
                return;
            }
            this.UpdateLayout();
            if (this.pages == null || this.pages.Count <= 0)
            {
                return;
            }
            Point point1 = this.AutoScrollPosition;
            // Negating the offset gives the layout Y at the top of the view.
            int num1 = -point1.Y;
            PreviewPageItem item1 = null;
            // The first page whose bottom is below the view top becomes current. With tops 20 and
            // 840, heights 800 and a view top of 830, the first bottom (820) fails and the second
            // (1640) wins, giving index 1. If every page ends above the view, the last page is
            // used.
            foreach (PreviewPageItem current in this.pages)
            {
                if ((current.Top + current.Height) > num1)
                {
                    item1 = current;
                    break;
                }
            }
            if (item1 == null)
            {
                item1 = this.pages[this.pages.Count - 1];
            }
            int index = this.pages.IndexOf(item1);
            if (this.currentPageIndex != index)
            {
                this.currentPageIndex = index;
                this.OnCurrentPageIndexChanged(EventArgs.Empty);
            }
        }

        internal bool IsGeneratingPreview()
        {
            return this.generatingPreview;
        }

        protected virtual void OnCurrentPageIndexChanged(System.EventArgs e)
        {
            if (this.currentPageIndexChanged != null)
            {
                this.currentPageIndexChanged(this, e);
            }
        }

        internal bool IsBlocked()
        {
            // True makes the mouse, scroll and resize handlers return without acting; GetIsBlocked
            // exposes the same check.
            return z0ZzZzncj.z0zfk(this);
        }

        public bool GetAntiAlias()
        {
            return this.antiAlias;
        }

        public System.Drawing.Color GetJumpPrintMaskColor()
        {
            return this.jumpPrintMaskColor;
        }

        public bool GetLayoutFlag()
        {
            return this.layoutFlag;
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.EnableMouseBehavior == false)
            {
                return;
            }
            if (this.IsBlocked())
            {
                return;
            }
            // Taking focus here lets later wheel events reach this control.
            this.Select();
            List<XPrintDocument.z0dgj> list1 = this.GetPageInfos();
            if (list1 == null || list1.Count == 0)
            {
                return;
            }
            // The selection branch does not return, so the jump-print and drag handling below
            // still run for the same click.
            if (this.IsBoundsSelectionMode() && this.GetEnablePrintSelection())
            {
                this.Cursor = System.Windows.Forms.Cursors.Cross;
                // A click without Shift replaces the existing selection, and a click with Shift
                // adds to it.
                Rectangle rectangle1 = z0ZzZzmmh.z0zfk(this, e.X, e.Y);
                if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) != System.Windows.Forms.Keys.Shift)
                {
                    this.GetOptions().BoundsSelection.Clear();
                }
                if (rectangle1.IsEmpty == false)
                {
                    // The rectangle is shifted into layout coordinates to match the info
                    // rectangles; its corners are shifted back before ClientToPagePoint, which
                    // subtracts the scroll offset again.
                    rectangle1.Offset(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y);
                    foreach (XPrintDocument.z0dgj item1 in list1)
                    {
                        Rectangle rectangle2 = item1.z0fdk;
                        if (rectangle2.Contains(e.X - this.AutoScrollPosition.X, e.Y - this.AutoScrollPosition.Y) == false)
                        {
                            continue;
                        }
                        Rectangle rectangle3 = System.Drawing.Rectangle.Intersect(rectangle1, rectangle2);
                        if (rectangle3.IsEmpty)
                        {
                            continue;
                        }
                        PointF point2 = this.ClientToPagePoint(item1.z0kdk(), rectangle3.X + this.AutoScrollPosition.X, rectangle3.Y + this.AutoScrollPosition.Y);
                        PointF point3 = this.ClientToPagePoint(item1.z0kdk(), rectangle3.Right + this.AutoScrollPosition.X, rectangle3.Bottom + this.AutoScrollPosition.Y);
                        if ((point2.IsEmpty == false) && (point3.IsEmpty == false))
                        {
                            this.GetOptions().BoundsSelection.AddItem(item1.z0kdk(), new System.Drawing.RectangleF(point2.X, point2.Y, point3.X - point2.X, point3.Y - point2.Y));
                            this.Invalidate();
                        }
                        // Only the first info containing the click is used, whether or not a
                        // selection was added.
                        break;
                    }
                }
            }
            if (this.IsJumpPrintMode() && this.GetEnablePrintSelection())
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // The clone is kept for comparison, and the live info is reset before the click is
                // applied.
                RenraNia.Printing.JumpPrintInfo info8 = this.GetOptions().JumpPrint.Clone();
                RenraNia.Printing.JumpPrintInfo info9 = this.GetOptions().JumpPrint;
                info9.z0ldk(-1);
                info9.z0zfk(0f);
                int num2 = e.Y - this.AutoScrollPosition.Y;
                int num3 = e.X - this.AutoScrollPosition.X;
                // Infos are scanned from last to first, and the first whose rectangle contains the
                // click is used; a click outside all of them leaves the info in its reset state.
                for (int num4 = list1.Count - 1; num4 >= 0; num4--)
                {
                    XPrintDocument.z0dgj item2 = list1[num4];
                    Rectangle rectangle5 = item2.z0fdk;
                    if (rectangle5.Contains(num3, num2) == false)
                    {
                        continue;
                    }
                    if (num2 <= (item2.z0fdk.Top - 2))
                    {
                        continue;
                    }
                    RenraNia.Printing.PrintPage page = item2.z0gdk;
                    z0ZzZzzxj container = page.z0ndk();
                    if (container == null)
                    {
                        return;
                    }
                    System.Drawing.PointF point4 = this.ClientToPagePoint(item2.z0kdk(), e.X, e.Y);
                    float position = point4.Y;
                    // Only the Control key, with no other modifier, takes this branch: the
                    // previous start pair is restored, and the end pair is taken from the
                    // container's result, but only when its NativeEndPosition is above the value
                    // just reset.
                    if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
                    {
                        info9.z0ldk(info8.z0ldk());
                        info9.z0zfk(info8.z0gdk());
                        info9.z0zfk(-1);
                        info9.NativeEndPosition = 0f;
                        RenraNia.Printing.JumpPrintInfo info10 = container.z0zfk(position);
                        if (info10 != null && info10.NativeEndPosition > info9.NativeEndPosition)
                        {
                            info9.z0zfk(info10.Page.z0zdk());
                            info9.NativeEndPosition = position;
                            info9.z0ldk(info10.z0gdk());
                        }
                    }
                    else
                    {
                        // A plain click sets the start pair from the container's result at the
                        // click position, or from the clicked page itself when the container
                        // returns nothing.
                        info9.z0ldk(container.z0ldk().IndexOf(page));
                        info9.z0kdk(position);
                        info9.z0zfk(-1);
                        info9.NativeEndPosition = 0f;
                        RenraNia.Printing.JumpPrintInfo info11 = container.z0zfk(position);
                        if (info11 != null)
                        {
                            info9.z0ldk(info11.Page.z0zdk());
                            info9.z0zfk(info11.z0gdk());
                        }
                        else
                        {
                            info9.z0ldk(page.z0zdk());
                            info9.z0zfk(position);
                        }
                    }
                    // The page repaints only when one of the four index and position values
                    // differs from the clone.
                    if (info9.z0ldk() != info8.z0ldk()
                        || info9.z0gdk() != info8.z0gdk()
                        || info9.z0fdk() != info8.z0fdk()
                        || info9.z0hdk() != info8.z0hdk())
                    {
                        this.Invalidate();
                    }
                    // In jump-print selection mode every path returns here, so a click never
                    // starts a drag scroll.
                    return;
                }
                return;
            }
            // Only the left button starts a drag; any other button clears the drag point so
            // OnMouseMove will not scroll.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.lastMousePosition = new Point(e.X, e.Y);
                this.Cursor = EditorCursors.z0wdk();
            }
            else
            {
                this.lastMousePosition = new Point(-1, -1);
            }
        }

        /// <summary>
        /// Maps a position on the page with index pageIndex to a client Y, and returns int.MinValue
        /// when no info matches. The position is offset by the page's z0kdk(), transformed through
        /// z0adk.z0aq, and converted from document units to pixels. The image top, the scroll
        /// offset and the image offset are then added. Only the first matching info is used.
        /// </summary>
        public int GetClientPositionY(int pageIndex, float position, bool adjust)
        {
            List<XPrintDocument.z0dgj> list1 = this.GetPageInfos();
            if (list1 == null || list1.Count == 0)
            {
                return int.MinValue;
            }
            RenraNia.Printing.XPrintDocument document1 = this.GetDocumentCore() as RenraNia.Printing.XPrintDocument;
            if (document1 != null)
            {
                foreach (XPrintDocument.z0dgj current in list1)
                {
                    if (current.z0kdk() == pageIndex)
                    {
                        float single1 = position + current.z0gdk.z0kdk();
                        System.Drawing.PointF ef1 = current.z0adk.z0aq(0f, single1);
                        float single2 = RenraNia.Drawing.GraphicsUnitConvert.Convert(ef1.Y, document1.z0fdk(), System.Drawing.GraphicsUnit.Pixel);
                        single2 += current.z0hdk.Top;
                        return (int)(single2 + this.AutoScrollPosition.Y + this.pageImageOffset.Y);
                    }
                }
            }
            return int.MinValue;
        }

        public System.Drawing.Color GetPageBackColor()
        {
            return this.pageBackColor;
        }

        private void UpdateLayout()
        {
            // The flag is cleared before the pages are checked, so with no pages the layout is
            // marked current and AutoScrollMinSize keeps its old value.
            if (this.layoutInvalid == false)
            {
                return;
            }
            this.layoutInvalid = false;
            if (this.pages == null)
            {
                return;
            }
            System.Drawing.Size size1 = new System.Drawing.Size(0, 0);
            // The graphics object supplies the screen DPI used to turn hundredths of an inch into
            // pixels.
            using (System.Drawing.Graphics graphics1 = this.CreateGraphics())
            {
                if (this.GetAntiAlias())
                {
                    graphics1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                }
                else
                {
                    graphics1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
                }
                int num1 = this.GetPageSpacingCore();
                int num2 = this.ClientSize.Width;
                System.Drawing.PointF point1 = new System.Drawing.PointF(0f, 0f);
                this.pageImageOffset.X = (int)(this.GetZoomRateCore() * point1.X * graphics1.DpiX / 100d);
                this.pageImageOffset.Y = (int)(this.GetZoomRateCore() * point1.Y * graphics1.DpiY / 100d);
                int num7 = 0;
                foreach (PreviewPageItem current in this.pages)
                {
                    // Pixels = zoom × hundredths × DPI / 100, truncated; a width of 827 at 96 DPI
                    // and zoom 1 gives 793, and a height of 1169 gives 1122.
                    current.Width = (int)(this.GetZoomRateCore() * current.PhysicalSize.Width * graphics1.DpiX / 100d);
                    current.Height = (int)(this.GetZoomRateCore() * current.PhysicalSize.Height * graphics1.DpiY / 100d);
                    num7 = Math.Max(num7, current.Width);
                }
                // Every column is as wide as the widest page, and there are never more columns
                // than pages.
                int num10 = Math.Min(this.pages.Count, this.GetColumns());
                int num8 = num7 * num10;
                int num3;
                // When the pages fit, the left margin centres them; a client width of 1000 with
                // one 793-pixel column gives 103. Otherwise the margin is the spacing, and a
                // minimum scroll width is set so a horizontal scroll bar appears.
                if (num2 >= num8)
                {
                    num3 = (num2 - num8) / 2;
                }
                else
                {
                    num3 = this.GetPageSpacingCore();
                    size1.Width = Math.Max(size1.Width, num8 + this.GetPageSpacingCore() * 2 + this.GetPageSpacingCore());
                }
                int num4 = 0;
                List<XPrintDocument.z0dgj> list1 = this.GetPageInfos();
                for (int num5 = 0; num5 < this.pages.Count; num5++)
                {
                    PreviewPageItem item1 = this.pages[num5];
                    int num6 = num5 % num10;
                    // Each page is centred in its column, and spacing is added per column index;
                    // with a column width of 800, margin 10, spacing 20 and a 780-wide page in
                    // column 1, Left = 10 + 800 + 10 + 20 = 840.
                    item1.Left = num3 + (num7 * num6) + ((num7 - item1.Width) / 2);
                    if (num6 > 0)
                    {
                        item1.Left += this.GetPageSpacingCore() * num6;
                    }
                    item1.Top = num1;
                    num4 = Math.Max(num4, item1.Height);
                    // With several columns, the row advances only after the page in the last
                    // column is placed. With one column, it advances after every page. For example, with
                    // spacing 20 and heights 800, the tops are 20, 840 and 1660.
                    if (num10 > 1)
                    {
                        if (num5 > 0 && num6 == num10 - 1)
                        {
                            num1 = num1 + num4 + this.GetPageSpacingCore();
                            num4 = 0;
                        }
                    }
                    else
                    {
                        num1 = num1 + num4 + this.GetPageSpacingCore();
                        num4 = 0;
                    }
                    // The scroll height follows the lowest bottom plus one spacing; one 800-high
                    // page with spacing 20 gives 840 + 0 + 20 = 860.
                    size1.Height = Math.Max(size1.Height, num1 + num4 + this.GetPageSpacingCore());
                    // Infos whose z0ddk equals this image's index belong to it; each gets the
                    // whole image rectangle in z0hdk, and the image records the first and last
                    // z0kdk it sees.
                    if (list1 != null)
                    {
                        int num9 = 0;
                        foreach (XPrintDocument.z0dgj item2 in list1)
                        {
                            if (item2.z0ddk != num5)
                            {
                                continue;
                            }
                            if (item1.FirstPageIndex < 0)
                            {
                                item1.FirstPageIndex = item2.z0kdk();
                            }
                            item1.LastPageIndex = item2.z0kdk();
                            item2.z0hdk = new Rectangle(item1.Left, item1.Top, item1.Width, item1.Height);
                            num9++;
                        }
                        if (num9 > 0)
                        {
                            // The image height is split equally among its infos in list order,
                            // which gives each info's z0fdk band; 1122 split between two gives
                            // bands of 561 at Top and Top + 561, and any remainder pixels at the
                            // bottom belong to no band.
                            int num11 = item1.Height / num9;
                            int num12 = item1.Top;
                            foreach (XPrintDocument.z0dgj item3 in list1)
                            {
                                if (item3.z0ddk != num5)
                                {
                                    continue;
                                }
                                item3.z0fdk = new Rectangle(item1.Left, num12, item1.Width, num11);
                                num12 += num11;
                            }
                        }
                    }
                }
            }
            this.AutoScrollMinSize = size1;
        }

        public int GetColumns()
        {
            return this.columns;
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            if (this.IsBlocked())
            {
                return;
            }
            if (this.DesignMode == false)
            {
                // Centring depends on the client width, so any resize needs a new layout.
                this.InvalidateLayout();
            }
        }

        public void SetJumpPrintMaskColor(System.Drawing.Color value)
        {
            this.jumpPrintMaskColor = value;
        }

        /// <summary>
        /// Converts a client point to coordinates on the page with index pageIndex. The scroll
        /// offset is removed first, then the point must fall inside one of that page's info bands;
        /// the offset from the image origin is converted to document units as whole numbers and
        /// transformed through z0adk.z0fq. Returns PointF.Empty when no band contains the point.
        /// </summary>
        public System.Drawing.PointF ClientToPagePoint(int pageIndex, int x, int y)
        {
            List<XPrintDocument.z0dgj> list1 = this.GetPageInfos();
            if (list1 == null || list1.Count == 0)
            {
                return System.Drawing.PointF.Empty;
            }
            x -= this.AutoScrollPosition.X;
            y -= this.AutoScrollPosition.Y;
            GraphicsUnit unit1 = this.GetDocumentUnit();
            foreach (XPrintDocument.z0dgj current in list1)
            {
                if (current.z0kdk() != pageIndex)
                {
                    continue;
                }
                if (current.z0fdk.Contains(x, y) == false)
                {
                    continue;
                }
                int num1 = RenraNia.Drawing.GraphicsUnitConvert.Convert(x - current.z0hdk.Left, System.Drawing.GraphicsUnit.Pixel, unit1);
                int num2 = RenraNia.Drawing.GraphicsUnitConvert.Convert(y - current.z0hdk.Top, System.Drawing.GraphicsUnit.Pixel, unit1);
                System.Drawing.PointF point1 = current.z0adk.z0fq(num1, num2);
                System.Drawing.RectangleF bounds = current.z0adk.z0udk();
                // Only Y is clamped, to the vertical range reported by z0udk(); X is returned as
                // transformed.
                if (point1.Y < bounds.Top)
                {
                    point1.Y = bounds.Top;
                }
                else if (point1.Y > bounds.Bottom)
                {
                    point1.Y = bounds.Bottom;
                }
                return point1;
            }
            return System.Drawing.PointF.Empty;
        }

        protected void DrawJumpPrintMask(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipRectangle, RenraNia.Printing.JumpPrintInfo info, System.Drawing.Color color)
        {
            // Nothing is drawn without valid info, or when both the start index and the end index
            // are negative.
            if (info == null || info.HasValidateInfo == false)
            {
                return;
            }
            bool flag1 = info.z0ldk() < 0 && info.z0fdk() < 0;
            if (flag1)
            {
                return;
            }
            List<XPrintDocument.z0dgj> list1 = this.GetPageInfos();
            if (list1 == null || list1.Count == 0)
            {
                return;
            }
            System.Drawing.SolidBrush brush1 = new System.Drawing.SolidBrush(color);
            try
            {
                // The clip, transform and unit are reset so drawing uses raw client pixels; the
                // clip passed in is honoured only through the explicit intersections below.
                graphics.ResetClip();
                graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;
                graphics.ResetTransform();
                foreach (RenraNia.Printing.XPrintDocument.z0dgj current in list1)
                {
                    System.Drawing.Rectangle rectangle1 = current.z0fdk;
                    // Info bands are in layout coordinates, so the scroll offset is added to reach
                    // client coordinates.
                    rectangle1.Offset(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
                    // On the start page, a position of more than one unit in either direction
                    // masks the area above it and draws a 2-pixel blue line at that Y.
                    if (current.z0kdk() == info.z0ldk() && Math.Abs(info.z0gdk()) > 1f)
                    {
                        int num1 = this.GetClientPositionY(info.z0ldk(), info.z0gdk(), true);
                        if (num1 != int.MinValue)
                        {
                            System.Drawing.Rectangle rectangle2 = new System.Drawing.Rectangle(rectangle1.Left, rectangle1.Top, rectangle1.Width, num1 - rectangle1.Top);
                            rectangle2 = System.Drawing.Rectangle.Intersect(rectangle2, clipRectangle);
                            if (rectangle2.IsEmpty == false)
                            {
                                graphics.FillRectangle(brush1, rectangle2);
                                using (System.Drawing.Pen pen1 = new System.Drawing.Pen(System.Drawing.Color.Blue, 2f))
                                {
                                    graphics.DrawLine(pen1, rectangle1.Left, num1, rectangle1.Left + rectangle1.Width, num1);
                                }
                            }
                        }
                    }
                    if (current.z0gdk.PageIndex == info.z0fdk())
                    {
                        // On the end page, a zero position masks the whole band; otherwise the
                        // area below the position is masked and a blue line marks the boundary.
                        if (info.z0hdk() == 0f)
                        {
                            graphics.FillRectangle(brush1, rectangle1);
                        }
                        else
                        {
                            int num2 = this.GetClientPositionY(info.z0fdk(), info.z0hdk(), true);
                            if (num2 != int.MinValue)
                            {
                                System.Drawing.Rectangle rectangle3 = new System.Drawing.Rectangle(rectangle1.Left, num2, rectangle1.Width, rectangle1.Bottom - num2);
                                rectangle3 = System.Drawing.Rectangle.Intersect(rectangle3, clipRectangle);
                                if (rectangle3.IsEmpty == false)
                                {
                                    graphics.FillRectangle(brush1, rectangle3);
                                    using (System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.Blue, 2f))
                                    {
                                        graphics.DrawLine(pen2, rectangle3.Left, num2, rectangle3.Right, num2);
                                    }
                                }
                            }
                        }
                    }
                    // Pages before the start index or after the end index are masked whole; with
                    // start 2 and end 4, bands with z0kdk 0, 1 and 5 or above are covered. A
                    // negative index leaves that side open.
                    bool flag3 = false;
                    if (info.z0ldk() >= 0)
                    {
                        if (current.z0kdk() < info.z0ldk())
                        {
                            flag3 = true;
                        }
                    }
                    if (info.z0fdk() >= 0)
                    {
                        if (current.z0kdk() > info.z0fdk())
                        {
                            flag3 = true;
                        }
                    }
                    if (flag3)
                    {
                        System.Drawing.Rectangle rectangle4 = System.Drawing.Rectangle.Intersect(rectangle1, clipRectangle);
                        if (rectangle4.IsEmpty == false)
                        {
                            graphics.FillRectangle(brush1, rectangle4);
                        }
                    }
                }
            }
            finally
            {
                // Disposed in finally, so the brush is released even if a drawing call throws.
                brush1.Dispose();
            }
        }

        /// <summary>
        /// Inverse of ClientToPagePoint: the page point goes through z0adk.z0aq, is converted from
        /// document units to pixels, and is offset by the image origin and the scroll position,
        /// then truncated to whole pixels. An Empty transform result moves on to the next info with
        /// the same index, and Point.Empty means no match.
        /// </summary>
        public Point PageToClientPoint(int pageIndex, float x, float y)
        {
            List<XPrintDocument.z0dgj> list1 = this.GetPageInfos();
            if (list1 == null || list1.Count == 0)
            {
                return Point.Empty;
            }
            GraphicsUnit unit1 = this.GetDocumentUnit();
            foreach (XPrintDocument.z0dgj current in list1)
            {
                if (current.z0kdk() != pageIndex)
                {
                    continue;
                }
                System.Drawing.PointF ef1 = current.z0adk.z0aq(x, y);
                if (ef1.IsEmpty)
                {
                    continue;
                }
                ef1 = RenraNia.Drawing.GraphicsUnitConvert.Convert(ef1, unit1, System.Drawing.GraphicsUnit.Pixel);
                float left = ef1.X + current.z0hdk.Left + this.AutoScrollPosition.X;
                float top = ef1.Y + current.z0hdk.Top + this.AutoScrollPosition.Y;
                return new Point((int)left, (int)top);
            }
            return Point.Empty;
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.EnableMouseBehavior == false)
            {
                return;
            }
            if (this.IsBlocked())
            {
                return;
            }
            // Releasing any button ends a drag.
            this.lastMousePosition = new Point(-1, -1);
            bool flag1 = false;
            if (this.IsJumpPrintMode())
            {
                flag1 = this.GetEnablePrintSelection();
            }
            if (flag1)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                this.Cursor = EditorCursors.z0zfk();
            }
        }

        public void SetEnableJumpPrint(bool value)
        {
            this.enableJumpPrint = value;
        }

        public void InvalidateLayout()
        {
            // Before the handle exists only the flag is set, and the first paint then performs the
            // layout.
            this.layoutInvalid = true;
            if (this.IsHandleCreated)
            {
                this.Invalidate();
            }
        }

        private GraphicsUnit GetDocumentUnit()
        {
            if (this.GetDocumentCore() is XPrintDocument)
            {
                return ((XPrintDocument)this.GetDocumentCore()).z0fdk();
            }
            // Documents that are not XPrintDocument are treated as measured in pixels.
            return GraphicsUnit.Pixel;
        }

        private bool IsJumpPrintMode()
        {
            // Jump-print mode needs both the enable flag and jump-print info that reports valid
            // data.
            if (this.GetEnableJumpPrint())
            {
                return (this.GetOptions() != null) && (this.GetOptions().JumpPrint != null) && this.GetOptions().JumpPrint.HasValidateInfo;
            }
            return false;
        }

        internal int GetPageSpacingCore()
        {
            return this.pageSpacing;
        }

        internal double GetZoomRateCore()
        {
            return this.zoomRate;
        }

        public void SetOptions(RenraNia.Printing.DCPrintDocumentOptions value)
        {
            this.options = value;
        }

        internal System.Drawing.Printing.PrintDocument GetDocumentCore()
        {
            return this.document;
        }

        public void SetEnablePrintSelection(bool value)
        {
            this.enablePrintSelection = value;
        }

        public void SetZoomRate(double value)
        {
            // The change event is raised on every call, even when the rate is unchanged.
            this.zoomRate = value;
            this.InvalidateLayout();
            if (this.zoomRateChanged != null)
            {
                this.zoomRateChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.EnableMouseBehavior == false)
            {
                return;
            }
            if (this.IsBlocked())
            {
                return;
            }
            // With print selection enabled, bounds-selection mode shows a cross cursor and
            // jump-print mode does nothing; in both cases no drag scrolling occurs.
            bool flag1 = this.GetEnablePrintSelection();
            if (flag1)
            {
                if (this.IsBoundsSelectionMode())
                {
                    this.Cursor = System.Windows.Forms.Cursors.Cross;
                    return;
                }
                if (this.IsJumpPrintMode())
                {
                    return;
                }
            }
            // Moving without the left button held ends any drag.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                this.lastMousePosition.X = -1;
                return;
            }
            if (this.lastMousePosition.X < 0)
            {
                return;
            }
            // The view offset moves opposite to the mouse, so the content follows the pointer;
            // dragging down 50 pixels at an offset of 300 sets 250.
            int num2 = e.X - this.lastMousePosition.X;
            int num1 = e.Y - this.lastMousePosition.Y;
            Point point1 = this.AutoScrollPosition;
            point1.X = -point1.X - num2;
            point1.Y = -point1.Y - num1;
            this.AutoScrollPosition = point1;
            this.OnScroll(null);
            // The point is updated after each step, so the next move scrolls only by the new
            // distance.
            this.lastMousePosition = new Point(e.X, e.Y);
        }

        public System.Drawing.Printing.PrintDocument GetDocument()
        {
            return this.document;
        }

        public double GetZoomRate()
        {
            return this.zoomRate;
        }

        public int GetPageSpacing()
        {
            return this.pageSpacing;
        }

        public bool GetIsBlocked()
        {
            return z0ZzZzncj.z0zfk(this);
        }

        /// <summary>
        /// Per-image state: Index is the position in the preview list, and PhysicalSize is in
        /// hundredths of an inch. Left, Top, Width and Height are layout pixels set by
        /// UpdateLayout. DocumentWidth and DocumentHeight are in the document's unit. The first and
        /// last page indexes stay -1 until layout finds infos for the image.
        /// </summary>
        private class PreviewPageItem
        {
            public int Width = 0;
            public int DocumentWidth = 0;
            public int Left = 0;
            public List<PrintPage> Pages = null;
            public int DocumentHeight = 0;
            public int Top = 0;
            public int FirstPageIndex = -1;
            public int Height = 0;
            public int LastPageIndex = -1;
            public Size PhysicalSize = Size.Empty;
            public Image Image = null;
            public int Index = 0;
        }
    }
}
