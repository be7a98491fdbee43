using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using RenraNia.Drawing;
using zzz;

namespace RenraNia.Printing
{
    /// <summary>
    /// 打印文档：把文档的页面逐页打印到打印机或打印预览上。
    /// </summary>
    /// <remarks>
    /// Each printed sheet holds one page of the page list. A page is drawn part by part (header,
    /// header rows, body, footer) through its document (z0ZzZzzxj.z0zfk), each part's document
    /// rectangle translated to its place on the sheet as the page gives it. The print
    /// preview reads back where each page's body landed (z0vdk) and which pages each sheet holds
    /// (z0bdk).
    /// </remarks>
    [ComVisible(false)]
    [ToolboxItem(false)]
    public class XPrintDocument : PrintDocument
    {
        /// <summary>
        /// Where one page's body landed on a printed sheet.
        /// </summary>
        public class z0dgj
        {
            /// <summary>
            /// The page printed.
            /// </summary>
            public PrintPage z0gdk;

            /// <summary>
            /// Index of the printed sheet (the preview image) the page is on.
            /// </summary>
            public int z0ddk;

            /// <summary>
            /// The page's strip in the preview's layout (pixels); set by the preview.
            /// </summary>
            public Rectangle z0fdk;

            /// <summary>
            /// The whole sheet image in the preview's layout (pixels); set by the preview.
            /// </summary>
            public Rectangle z0hdk;

            /// <summary>
            /// Maps the body's document coordinates to sheet coordinates (document unit).
            /// </summary>
            public z0ZzZzocj z0adk;

            /// <summary>
            /// Index of the page in its document.
            /// </summary>
            public int z0kdk()
            {
                return this.z0gdk.PageIndex;
            }
        }

        public XPrintDocument(PrintPageCollection pages)
        {
            this.Pages = pages;
        }

        /// <summary>
        /// 要打印的页面
        /// </summary>
        public PrintPageCollection Pages { get; set; }

        private DCPrintDocumentOptions options = new DCPrintDocumentOptions();

        /// <summary>
        /// 打印选项：打印范围、指定页码、续打、区域选择打印
        /// </summary>
        public DCPrintDocumentOptions Options
        {
            get { return this.options; }
            set { this.options = value ?? new DCPrintDocumentOptions(); }
        }

        public DCPrintDocumentOptions z0rdk()
        {
            return this.options;
        }

        /// <summary>
        /// 当前页面：打印范围为 CurrentPage 时打印的页面
        /// </summary>
        public PrintPage CurrentPage { get; set; }

        /// <summary>
        /// 正在为打印预览生成页面
        /// </summary>
        public bool GeneratingPreviewContent { get; set; }

        private bool previewMode;

        /// <summary>
        /// Set around a print the preview control runs: the sheets are drawn from the page's top
        /// left corner, not from the printer's hard margins.
        /// </summary>
        public void z0zfk(bool value)
        {
            this.previewMode = value;
        }

        /// <summary>
        /// 当前打印的结果
        /// </summary>
        public PrintResult CurrentPrintResult { get; set; }

        /// <summary>
        /// The unit the pages are measured in.
        /// </summary>
        public GraphicsUnit z0fdk()
        {
            if (this.Pages == null)
            {
                return GraphicsUnit.Document;
            }
            return this.Pages.GraphicsUnit;
        }

        private List<z0dgj> pageInfos = new List<z0dgj>();

        /// <summary>
        /// Where each printed page's body landed, in print order.
        /// </summary>
        public List<z0dgj> z0vdk
        {
            get { return this.pageInfos; }
        }

        private List<List<PrintPage>> sheetPages = new List<List<PrintPage>>();

        /// <summary>
        /// The pages of each printed sheet, in print order.
        /// </summary>
        public List<List<PrintPage>> z0bdk
        {
            get { return this.sheetPages; }
        }

        private List<PrintPage> pagesToPrint;
        private int printIndex;

        /// <summary>
        /// The pages this print covers: the print range, the page numbers given, the jump-print
        /// range and the bounds selection all narrow the page list.
        /// </summary>
        public List<PrintPage> GetPagesToPrint()
        {
            List<PrintPage> result = new List<PrintPage>();
            if (this.Pages == null)
            {
                return result;
            }
            PrintRange range = this.options.PrintRange;
            if (range == PrintRange.AllPages && this.PrinterSettings.PrintRange != PrintRange.AllPages)
            {
                range = this.PrinterSettings.PrintRange;
            }
            JumpPrintInfo jump = this.options.JumpPrint;
            for (int index = 0; index < this.Pages.Count; index++)
            {
                PrintPage page = this.Pages[index];
                if (range == PrintRange.CurrentPage && this.CurrentPage != null && page != this.CurrentPage)
                {
                    continue;
                }
                if (range == PrintRange.SomePages)
                {
                    if (this.options.SpecifyPageIndexs != null)
                    {
                        if (!this.options.IsPageSpecified(index))
                        {
                            continue;
                        }
                    }
                    else if (index + 1 < this.PrinterSettings.FromPage
                        || (this.PrinterSettings.ToPage > 0 && index + 1 > this.PrinterSettings.ToPage))
                    {
                        continue;
                    }
                }
                if (jump != null && jump.HasValidateInfo)
                {
                    if (jump.z0ldk() >= 0 && page.PageIndex < jump.z0ldk())
                    {
                        continue;
                    }
                    if (jump.z0fdk() >= 0 && page.PageIndex > jump.z0fdk())
                    {
                        continue;
                    }
                }
                if (this.options.HasBoundSelection && this.GetSelectionBounds(page).Count == 0)
                {
                    continue;
                }
                result.Add(page);
            }
            return result;
        }

        private List<RectangleF> GetSelectionBounds(PrintPage page)
        {
            List<RectangleF> list = new List<RectangleF>();
            foreach (BoundsSelectionPrintInfoItem item in this.options.BoundsSelection)
            {
                if (item.z0zfk() == page.PageIndex)
                {
                    list.Add(item.z0ldk());
                }
            }
            return list;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            this.pageInfos = new List<z0dgj>();
            this.sheetPages = new List<List<PrintPage>>();
            this.pagesToPrint = this.GetPagesToPrint();
            this.printIndex = 0;
            this.CurrentPrintResult = new PrintResult();
            if (this.pagesToPrint.Count == 0)
            {
                e.Cancel = true;
            }
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            base.OnQueryPageSettings(e);
            if (this.pagesToPrint != null && this.printIndex < this.pagesToPrint.Count)
            {
                XPageSettings settings = this.pagesToPrint[this.printIndex].PageSettings;
                if (settings != null)
                {
                    e.PageSettings.Landscape = settings.Landscape;
                }
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (e.Cancel || this.pagesToPrint == null || this.printIndex >= this.pagesToPrint.Count)
            {
                e.HasMorePages = false;
                return;
            }
            PrintPage page = this.pagesToPrint[this.printIndex];
            PointF origin = PointF.Empty;
            if (!this.previewMode && !this.PrintController.IsPreview)
            {
                // The printer's graphics starts at its hard margins (hundredths of an inch).
                origin = new PointF(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
            }
            using (DCGraphics g = new DCGraphics(e.Graphics))
            {
                this.DrawPrintPage(page, g, origin, this.sheetPages.Count);
            }
            this.sheetPages.Add(new List<PrintPage>(new PrintPage[] { page }));
            this.printIndex++;
            if (this.CurrentPrintResult != null)
            {
                this.CurrentPrintResult.Position = this.printIndex;
            }
            e.HasMorePages = this.printIndex < this.pagesToPrint.Count;
        }

        /// <summary>
        /// Draws one page on a sheet. origin is in hundredths of an inch, the offset of the
        /// sheet's top left corner from the graphics' origin.
        /// </summary>
        public void DrawPrintPage(PrintPage page, DCGraphics g, PointF origin, int sheetIndex)
        {
            z0ZzZzzxj document = page.z0ndk();
            if (document == null)
            {
                return;
            }
            GraphicsUnit unit = page.GraphicsUnit;
            float originX = GraphicsUnitConvert.Convert(origin.X / 100f, GraphicsUnit.Inch, unit);
            float originY = GraphicsUnitConvert.Convert(origin.Y / 100f, GraphicsUnit.Inch, unit);
            float left = page.ViewLeftMargin + originX;
            g.SetPageUnit(unit);
            JumpPrintInfo jump = this.options.JumpPrint;
            bool jumping = jump != null && jump.HasValidateInfo;
            bool headerFooter = page.PageSettings == null || page.PageSettings.ShowHeaderFooter(page.PageIndex);
            if (page.HeaderHeight > 0f && headerFooter)
            {
                // The header starts at the header distance from the top of the sheet.
                float headerTop = page.PageSettings == null ? page.ViewTopMargin
                    : GraphicsUnitConvert.Convert(page.PageSettings.HeaderDistance / 100f, GraphicsUnit.Inch, unit);
                RectangleF part = new RectangleF(0f, 0f, page.BodyWidth, page.HeaderHeight);
                this.DrawPart(g, document, page, PageContentPartyStyle.Header, part, left, headerTop + originY, null);
            }
            // BodyTop is the body's top on the sheet; the repeated header rows sit right above it.
            RectangleF headerRows = page.HeaderRowsBounds;
            if (!headerRows.IsEmpty)
            {
                this.DrawPart(g, document, page, PageContentPartyStyle.HeaderRows, headerRows,
                    left - headerRows.Left, page.BodyTop - headerRows.Height - headerRows.Top + originY, null);
            }
            // The body's document rectangle starts at the page's top in the document.
            RectangleF body = new RectangleF(0f, page.Top, page.BodyWidth, page.BodyHeight);
            float bodyOffsetY = page.BodyTop - page.Top + originY;
            List<RectangleF> clips = null;
            if (this.options.HasBoundSelection)
            {
                clips = this.GetSelectionBounds(page);
            }
            else if (jumping)
            {
                // Jump print: the start page is cut above the start position, the end page below
                // the end position (both measured from the top of the page's body).
                float top = body.Top;
                float bottom = body.Bottom;
                if (page.PageIndex == jump.z0ldk() && jump.z0gdk() > 0f)
                {
                    top = Math.Max(top, body.Top + jump.z0gdk());
                }
                if (page.PageIndex == jump.z0fdk() && jump.z0hdk() > 0f)
                {
                    bottom = Math.Min(bottom, body.Top + jump.z0hdk());
                }
                clips = new List<RectangleF>();
                clips.Add(new RectangleF(body.Left, top, body.Width, Math.Max(0f, bottom - top)));
            }
            z0ZzZzocj bodyArea = this.DrawPart(g, document, page, PageContentPartyStyle.Body, body, left, bodyOffsetY, clips);
            if (page.FooterHeight > 0f && headerFooter)
            {
                // The footer ends at the footer distance from the bottom of the sheet.
                RectangleF part = new RectangleF(0f, 0f, page.BodyWidth, page.FooterHeight);
                this.DrawPart(g, document, page, PageContentPartyStyle.Footer, part,
                    left, page.FooterBottom - page.FooterHeight + originY, null);
            }
            // What lies over the whole page comes last, in page coordinates.
            object state = g.z0wo();
            g.ResetClip();
            g.ResetTransform();
            g.TranslateTransform(originX, originY);
            z0ZzZzcxj pageArgs = new z0ZzZzcxj(g, new Rectangle(0, 0, (int)page.Width, (int)page.Height), document, page, PageContentPartyStyle.Body, null);
            pageArgs.z0zfk(new Rectangle(0, 0, (int)page.Width, (int)page.Height));
            pageArgs.z0zfk(new RectangleF(0f, 0f, page.Width, page.Height));
            pageArgs.z0zfk(this.Pages == null ? 0 : this.Pages.Count);
            document.z0ldk(pageArgs);
            g.z0co(state);

            z0dgj info = new z0dgj();
            info.z0gdk = page;
            info.z0ddk = sheetIndex;
            info.z0adk = bodyArea;
            this.pageInfos.Add(info);
        }

        /// <summary>
        /// Draws one part of a page: the part's document rectangle is placed at (offsetX, offsetY)
        /// on the sheet; clips (document coordinates) limit what is drawn of it.
        /// </summary>
        private z0ZzZzocj DrawPart(DCGraphics g, z0ZzZzzxj document, PrintPage page, PageContentPartyStyle style,
            RectangleF part, float offsetX, float offsetY, List<RectangleF> clips)
        {
            z0ZzZzocj area = new z0ZzZzocj();
            area.z0zfk(page);
            area.z0jdk(part);
            area.z0kdk(new RectangleF(part.Left + offsetX, part.Top + offsetY, part.Width, part.Height));
            object state = g.z0wo();
            try
            {
                g.ResetClip();
                g.ResetTransform();
                g.TranslateTransform(offsetX, offsetY);
                if (clips != null)
                {
                    using (Region region = new Region())
                    {
                        region.MakeEmpty();
                        foreach (RectangleF clip in clips)
                        {
                            region.Union(RectangleF.Intersect(clip, part));
                        }
                        g.SetClip(region, CombineMode.Replace);
                    }
                }
                else
                {
                    g.SetClip(part, CombineMode.Replace);
                }
                Rectangle bounds = Rectangle.Ceiling(part);
                z0ZzZzcxj args = new z0ZzZzcxj(g, bounds, document, page, style, area);
                args.z0zfk(bounds);
                args.z0zfk(part);
                args.z0kdk(0);
                args.z0ldk(page.PageIndex);
                args.z0zfk(this.Pages == null ? 0 : this.Pages.Count);
                document.z0zfk(args);
            }
            finally
            {
                g.z0co(state);
            }
            return area;
        }
    }
}
