/*
 * Lays out one printable page and paints it onto a DCGraphics, optionally as a bitmap. Paint
 * clears the surface and draws the page frame, background and watermark. It then calls
 * DoPrintPage, which builds a scale-and-translate transform for each region in turn: border,
 * header, header rows, body and footer. Each region becomes a PageContentInfo added to the shared
 * renderers collection. Renderers must be assigned before painting, because its GraphicsUnit sets
 * the page unit and its Pages feed the page count. GetPageImage sizes a bitmap from the paper size
 * and scale factors, then runs the same Paint path.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Drawing;
using RenraNia.Printing;
namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
	public class DCPrintDocument
	{
        #region 对象属性
        private ContentRenderMode renderMode;
        public ContentRenderMode RenderMode
        {
            get
            {
                return this.renderMode;
            }
            set
            {
                this.renderMode = value;
            }
        }
        /// <summary>
        /// Raw horizontal scale factor. Paint multiplies margins and bounds by it as-is, while
        /// DoPrintPage and ScaleRectangle use the clamped PagesC.
        /// </summary>
        private float scaleWidth;
        public float ScaleWidth
        {
            get
            {
                return this.scaleWidth;
            }
            set
            {
                this.scaleWidth = value;
            }
        }
        private float scaleHeight;
        public float ScaleHeight
        {
            get
            {
                return this.scaleHeight;
            }
            set
            {
                this.scaleHeight = value;
            }
        }
        private string dataErrorMessage;
        public string DataErrorMessage
        {
            get
            {
                return this.dataErrorMessage;
            }
            set
            {
                this.dataErrorMessage = value;
            }
        }
        private string purposeText;
        public string PurposeText
        {
            get
            {
                return this.purposeText;
            }
            set
            {
                this.purposeText = value;
            }
        }
        private PrintPageRendererCollection renderers;
        public PrintPageRendererCollection Renderers
        {
            get
            {
                return this.renderers;
            }
            // Assigning a non-null collection also replaces the page list with its Pages.
            // Assigning null leaves the previous page list in place.
            set
            {
                this.renderers = value;
                if (value != null )
                {
                    this.pages = value.Pages;
                }
            }
        }
        private PageBorderBackgroundStyle pageBorderBackgroundStyle;
        public PageBorderBackgroundStyle PageBorderBackgroundStyle
        {
            get
            {
                return this.pageBorderBackgroundStyle;
            }
            set
            {
                this.pageBorderBackgroundStyle = value ;
            }
        }
        internal PageBorderBackgroundStyle GetPageBorderBackgroundStyle()
        {
            return this.pageBorderBackgroundStyle;
        }
        private PageDecoration decoration;
        public PageDecoration Decoration
        {
            get
            {
                return this.decoration;
            }
            set
            {
                this.decoration = value;
            }
        }
        private bool showHeader;
        public bool ShowHeader
        {
            get { return this.showHeader; }
            set { this.showHeader = value; }
        }
        private bool showFooter;
        public bool ShowFooter
        {
            get { return this.showFooter; }
            set { this.showFooter = value; }
        }
        /// <summary>
        /// Replaced with a fresh instance each time DoPrintPage lays out a non-empty body range.
        /// Otherwise it keeps its previous value, which may be null.
        /// </summary>
        protected PageHintInfo hintInfo;
        ///<summary>
        /// 页面的提示文档信息
        /// </summary>
        public PageHintInfo HintInfo
        {
            get
            {
                return this.hintInfo;
            }
        }
        /// <summary>
        /// GetPageImage(int) indexes this list, and DoPrintPage reads its Count as the page count
        /// for every region.
        /// </summary>
        private PrintPageCollection pages;
        /// <summary>
        /// 页面列表
        /// </summary>
        public PrintPageCollection Pages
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
        private PageSettings pageSettings;
        public PageSettings PageSettings
        {
            get
            {
                return this.pageSettings;
            }
            set
            {
                this.pageSettings = value;
            }
        }
        /// <summary>
        /// Read in hundredths of an inch. DoPrintPage divides each coordinate by 100 and converts
        /// from inches to the renderer unit, then subtracts the result from every region's
        /// translation to shift the visible window.
        /// </summary>
        private PointF position;
        public PointF Position
        {
            get
            {
                return this.position;
            }
            set
            {
                this.position = value;
            }
        }
        /// <summary>
        /// Only the header's PageContentInfo receives these options.
        /// </summary>
        private DCPrintDocumentOptions options;
        public DCPrintDocumentOptions Options
        {
            get
            {
                return this.options;
            }
            set
            {
                this.options = value;
            }
        }
        internal DCPrintDocumentOptions GetDCPrintDocumentOptions()
        {
            return this.options;
        }
        private XImageValue backImage;
        public XImageValue BackImage
        {
            get { return this.backImage; }
            set { this.backImage = value; }
        }
        private Color backColor;
        public Color BackColor
        {
            get { return this.backColor; }
            set { this.backColor = value; }
        }
        private int copies;
        public int Copies
        {
            get
            {
                return this.copies;
            }
            set
            {
                this.copies = value;
            }
        }
        /// <summary>
        /// A default Color has alpha 0, so Paint clears the surface only after this is set to a
        /// colour with non-zero alpha.
        /// </summary>
        private Color clearColor;
        public Color ClearColor
        {
            get { return this.clearColor; }
            set { this.clearColor = value; }
        }
        #endregion
        #region 辅助方法
        /// <summary>
        /// Multiplies X and Width by PagesC, and Y and Height by PagesB. Each axis is skipped when
        /// its factor is exactly 1.
        /// </summary>
        protected RectangleF ScaleRectangle(RectangleF pf)
        {
            float Pc = this.PagesC;
            float h = this.PagesB ;
            if (Pc != 1)
            {
                pf.X = (pf.X * Pc);
                pf.Width *= Pc;
            }
            if (h != 1)
            {
                pf.Y = (pf.Y * h);
                pf.Height *= h;
            }
            return pf;
        }
        /// <summary>
        /// Integer version: each product is truncated. For example, X = 15 with a factor of 1.5
        /// becomes 22.
        /// </summary>
        protected Rectangle ScaleRectangle(Rectangle pf)
        {
            float Pc = this.PagesC;
            float h = this.PagesB ;
            if (Pc != 1)
            {
                pf.X = (int)(pf.X * Pc);
                pf.Width = (int)(pf.Width * Pc);
            }
            if (h != 1)
            {
                pf.Y = (int)(pf.Y * h);
                pf.Height = (int)(pf.Height * h);
            }
            return pf;
        }

        /// <summary>
        /// 系数大于0.01才会起作用
        /// </summary>
        protected float PagesB
        {
            // Clamps ScaleHeight to the range 0.2 to 5, and treats any value of 0.01 or below,
            // including 0 and negatives, as 1. For example, 0 gives 1, 0.1 gives 0.2, 3 gives 3
            // and 8 gives 5.
            get
            {
                float ret = this.ScaleHeight;
                if (ret > 0.01)
                {
                    if (ret < 0.2F)
                    {
                        ret = 0.2F;
                    }
                }
                else
                {
                    return 1;
                }

                if (ret > 5)
                {
                    ret = 5;
                }
                return ret;
            }
        }

        protected float PagesC
        {
            // Same clamping as PagesB, applied to ScaleWidth. For example, 0.005 gives 1 and 7
            // gives 5.
            get
            {
                float ret = this.ScaleWidth;
                if (ret > 0.01)
                {
                    if (ret < 0.2F)
                    {
                        ret = 0.2F;
                    }
                }
                else
                {
                    return 1 ;
                }
                if (ret > 5)
                {
                    ret = 5;
                }
                return ret;
            }
        }
        #endregion
        #region 打印方法
        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="page"></param>
        /// <param name="gp"></param>
        /// <param name="screenMode"></param>
        public void Paint(PrintPage page, DCGraphics gp, bool screenMode)
        {
            // Page settings supply the fallback background image and the watermark.
            XPageSettings settings = page.Document;
            if (this.clearColor.A != 0)
            {
                gp.Clear(this.clearColor);
            }
            // Throws if Renderers has not been assigned.
            gp.PageUnit = this.renderers.GraphicsUnit;
            PageMetrics metrics = new PageMetrics(page, true);
            DCPrintPageInfo pageInfo = this.CreatePageInfo();
            pageInfo.ScreenMode = screenMode;
            pageInfo.Copies = this.Copies;
            pageInfo.BorderColor = Color.Transparent;
            pageInfo.BackColor = this.backColor;
            pageInfo.Zoom = 1;
            // Margins and bounds use the raw ScaleWidth and ScaleHeight, not the clamped values. A
            // scale of 0 therefore yields zero margins and an empty frame.
            pageInfo.LeftMargin = (int)(metrics.LeftMargin * this.ScaleWidth);
            pageInfo.TopMargin = (int)(metrics.TopMargin * this.ScaleHeight);
            pageInfo.RightMargin = (int)(metrics.RightMargin * this.ScaleWidth);
            pageInfo.BottomMargin = (int)(metrics.BottomMargin * this.ScaleHeight);
            pageInfo.BorderStyle = this.GetPageBorderBackgroundStyle();
            pageInfo.Bounds = new Rectangle(
                0,
                0,
                (int)(metrics.Width * this.ScaleWidth),
                (int)(metrics.Height * this.ScaleHeight));
            pageInfo.BackImage = this.BackImage;
            // The document-level BackImage takes precedence. The page settings' background image
            // for this page index is used only when none is set.
            if (pageInfo.BackImage == null)
            {
                pageInfo.BackImage = settings.GetBackgroundImage(page.PageIndex, true);
            }
            pageInfo.Watermark = settings.GetWatermark();
            pageInfo.Draw(gp, Rectangle.Empty);
            // The page's own bounds, rounded outward, act as the allowed print range, and the
            // background margins are applied.
            this.DoPrintPage(page, gp, Rectangle.Ceiling(page.Bounds), true);
            if (this.Decoration == null)
            {
                return;
            }
            // The decoration is drawn last, in untransformed page coordinates covering the whole
            // page, so earlier region transforms and clips must be cleared first.
            gp.ResetTransform();
            gp.ResetClip();
            this.Decoration.Draw(
                gp,
                new RectangleF(0f, 0f, page.Width, page.Height),
                true,
                RectangleF.Empty);
		}

        /// <summary>
        /// Each region resets the transform, scales by PagesC and PagesB, then translates by the
        /// margins minus the Position offset. The finished region is added to the renderers
        /// collection. The result starts with MinY equal to BodyHeight and lowers it to the
        /// smallest top seen among the regions drawn.
        /// </summary>
        public virtual PrintPageResult DoPrintPage(PrintPage page, DCGraphics g, 
            Rectangle allowPrintRange, 
            bool PrintBackGround )
        {
            PrintPageResult result = new PrintPageResult();
            result.Page = page;
            result.ContentHeight = page.BodyHeight;
            result.MinY = page.BodyHeight;
            int marginLeft = 0;
            int marginTop = 0;
            // Without background printing, margins stay 0, so content starts at the graphics
            // origin.
            if (PrintBackGround )
            {
                marginLeft = (int)page.ViewLeftMargin;
                marginTop = (int)page.ViewTopMargin;
            }
            float scaleX = this.PagesC;
            float scaleY = this.PagesB;
            g.PageUnit = this.renderers.GraphicsUnit;
            Rectangle range = Rectangle.Empty;
            // Drawn at (20, 20) in renderer units under whatever transform the caller left on g,
            // before any reset.
            if (this.dataErrorMessage != null)
            {
                g.DrawString(
                    this.dataErrorMessage,
                    XFontValue.CreateDefault(),
                    Color.Red,
                    20f,
                    20f,
                    TextFormats.NoWrap);
            }
            // Example: Position.X = 100 becomes 1 inch. In GraphicsUnit.Document, which is 1/300
            // inch, that gives clipX = 300.
            float clipX = (float)GraphicsUnitConvert.Convert(
                this.position.X / 100.0,
                GraphicsUnit.Inch,
                this.renderers.GraphicsUnit);
            float clipY = (float)GraphicsUnitConvert.Convert(
                this.position.Y / 100.0,
                GraphicsUnit.Inch,
                this.renderers.GraphicsUnit);
            #region 绘制边框和背景
            // The border rectangle is inset from the page by the style's four margins. For
            // example, with page width 850 and left and right margins of 25, it is 800 wide
            // starting at x = 25.
            if (this.GetPageBorderBackgroundStyle() != null)
            {
                using (Pen pen = this.GetPageBorderBackgroundStyle().CreatePen())
                {
                    g.ResetTransform();
                    g.ResetClip();
                    g.ScaleTransform(scaleX, scaleY);
                    g.TranslateTransform(marginLeft - clipX, marginTop - clipY);
                    Rectangle pbRange = new Rectangle(
                        (int)(0f + this.GetPageBorderBackgroundStyle().LeftMargin),
                        (int)(0f + this.GetPageBorderBackgroundStyle().TopMargin),
                        (int)(page.Width - this.GetPageBorderBackgroundStyle().LeftMargin - this.GetPageBorderBackgroundStyle().RightMargin),
                        (int)(page.Height - this.GetPageBorderBackgroundStyle().TopMargin - this.GetPageBorderBackgroundStyle().BottomMargin));
                    g.DrawRectangle(pen, pbRange);
                }
            }
            #endregion

            #region 打印页眉
            // The header-rows block also sits inside this condition, so turning ShowHeader off
            // suppresses repeated header rows too.
            if (this.ShowHeader)
            {
                if (page.HeaderHeight > 0f)
                {
                    g.ResetTransform();
                    g.ResetClip();
                    range = new Rectangle(
                        0,
                        0,
                        (int)Math.Ceiling((double)page.BodyWidth),
                        (int)Math.Ceiling((double)page.HeaderHeight));
                    // MinY uses the untransformed margin minus clipY, not a scaled coordinate.
                    result.MinY = Math.Min(result.MinY, marginTop - clipY);
                    g.ScaleTransform(scaleX, scaleY);
                    g.TranslateTransform(marginLeft - clipX, marginTop - clipY);
                    // The content border is one unit wider and taller than the range, and then
                    // scaled.
                    g.DrawContentBorder((RectangleF)this.ScaleRectangle(
                        new Rectangle(range.Left, range.Top, range.Width + 1, range.Height + 1)));
                    PageContentInfo pageHeader = new PageContentInfo(
                        g,
                        range,
                        this.renderers,
                        page,
                        page.ViewMode ? PageContentPartyStyle.ViewHeader : PageContentPartyStyle.Header,
                        null);
                    pageHeader.Options = this.GetDCPrintDocumentOptions();
                    pageHeader.SetClipRectangle(range);
                    pageHeader.SetBounds((RectangleF)range);
                    pageHeader.PageIndex = page.GlobalIndex;
                    pageHeader.PageCount = this.Pages.Count;
                    pageHeader.SetClipRectangle(range);
                    // The header region is built either way, but it is added only when the page
                    // settings allow a header and footer on this page index.
                    bool showPageHeader = page.Document.ShowHeaderFooter(page.PageIndex);
                    if (showPageHeader)
                    {
                        this.renderers.Add(pageHeader);
                    }
                }
                g.ResetClip();
                g.ResetTransform();
                // Repeated header rows are added whenever their bounds are non-empty, with no
                // per-page header/footer check.
                bool hasHeaderRows = !page.HeaderRowsBounds.IsEmpty;
                if (hasHeaderRows)
                {
                    g.ResetTransform();
                    g.ResetClip();
                    RectangleF headerRows = page.HeaderRowsBounds;
                    result.MinY = Math.Min(headerRows.Top, result.MinY);
                    // The range is moved one unit up and left and grown by one unit, so edge
                    // strokes at the bounds are not clipped.
                    range = new Rectangle(
                        (int)headerRows.Left - 1,
                        (int)headerRows.Top - 1,
                        (int)headerRows.Width + 1,
                        (int)headerRows.Height + 1);
                    g.ScaleTransform(scaleX, scaleY);
                    // Subtracting headerRows.Top maps the rows' own top edge onto the top margin.
                    g.TranslateTransform(marginLeft - clipX, marginTop - clipY - headerRows.Top);
                    g.DrawContentBorder((RectangleF)this.ScaleRectangle(
                        new Rectangle(range.Left, range.Top, range.Width + 1, range.Height + 1)));
                    PageContentInfo headerRowsContent = new PageContentInfo(
                        g,
                        range,
                        this.renderers,
                        page,
                        PageContentPartyStyle.Header,
                        null);
                    headerRowsContent.SetClipRectangle(range);
                    headerRowsContent.SetBounds((RectangleF)range);
                    headerRowsContent.PageIndex = page.GlobalIndex;
                    headerRowsContent.PageCount = this.Pages.Count;
                    headerRowsContent.SetClipRectangle(range);
                    this.renderers.Add(headerRowsContent);
                }
            }
            #endregion

            #region 绘制内容
            // Body range in page coordinates. The top is floored and the size is ceiled, so
            // fractional edges stay inside.
            range = new Rectangle(
                0,
                (int)Math.Floor((double)page.BodyTop),
                (int)Math.Ceiling((double)page.BodyWidth),
                (int)Math.Ceiling((double)page.BodyHeight));
            // An empty allowPrintRange means no limit. Otherwise the body is cut to the
            // intersection, and if they do not overlap the body is skipped entirely.
            if (allowPrintRange.IsEmpty == false)
            {
                range = Rectangle.Intersect(range, allowPrintRange);
            }
            if (range.IsEmpty == false)
            {
                g.ResetTransform();
                g.ResetClip();
                g.ScaleTransform(scaleX, scaleY);
                // Shifts the body so BodyTop lands below the header and header rows. For example,
                // with marginTop 50, BodyTop 200, HeaderHeight 80, header rows height 30 and clipY
                // 0, the offset is -40. Y = 200 then maps to 160, which is 50 + 80 + 30, before
                // scaling.
                g.TranslateTransform(
                    marginLeft - clipX,
                    marginTop - page.BodyTop + page.HeaderHeight + page.HeaderRowsBounds.Height - clipY);
                // The body corners are pushed through the current transform so the hint range and
                // MinY are in transformed coordinates.
                PointF[] points = new PointF[] {
                    new PointF(page.BodyLeft, page.BodyTop),
                    new PointF(page.BodyLeft + page.BodyWidth, page.BodyTop + page.BodyHeight)};
                g.Transform.TransformPoints(points);
                this.hintInfo = new PageHintInfo();
                this.hintInfo.SetRange(new RectangleF(
                    points[0].X,
                    points[0].Y,
                    points[1].X - points[0].X,
                    points[1].Y - points[0].Y));
                this.hintInfo.SetBodyRange(new RectangleF(page.BodyLeft, page.BodyTop, page.BodyWidth, page.BodyHeight));
                result.MinY = Math.Min(result.MinY, points[0].Y);
                RectangleF bodyBorder = GraphicsHelper.TransformRectangle(
                    g,
                    (float)range.Left,
                    (float)range.Top,
                    (float)range.Width,
                    (float)range.Height);
                // Grows the transformed body rectangle by 4 units on every side before drawing its
                // content border.
                bodyBorder.Offset(-4f, -4f);
                bodyBorder.Width += 8f;
                bodyBorder.Height += 8f;
                g.DrawContentBorder(this.ScaleRectangle(bodyBorder));
                PageContentInfo pageBody = new PageContentInfo(
                    g,
                    range,
                    this.renderers,
                    page,
                    PageContentPartyStyle.Body,
                    null);
                pageBody.PageIndex = page.GlobalIndex;
                pageBody.PageCount = this.Pages.Count;
                pageBody.SetClipRectangle(range);
                pageBody.SetBounds(new RectangleF(0f, page.BodyTop, page.BodyWidth, page.BodyHeight));
                // SetBounds is called twice: first with the full body, then with the possibly
                // intersected range.
                pageBody.SetBounds((RectangleF)range);
                this.renderers.Add(pageBody);
            }
            #endregion

            #region 打印页脚
            // The footer is positioned from the page bottom, not from the body.
            if (this.ShowFooter)
            {
                bool hasFooter = page.FooterHeight > 0f;
                if (hasFooter)
                {
                    g.ResetClip();
                    g.ResetTransform();
                    float footerBottom = page.FooterBottom;
                    // The footer range begins at FooterBottom minus FooterHeight, floored.
                    range = new Rectangle(
                        0,
                        (int)Math.Floor((double)(footerBottom - page.FooterHeight)),
                        (int)Math.Ceiling((double)page.BodyWidth),
                        (int)Math.Ceiling((double)page.FooterHeight));
                    // Example: Height 1100, ViewBottomMargin 100 and ViewTopMargin 100 give a
                    // footer top of 1000 with background and 900 without. Without background,
                    // marginTop is 0, so the top margin is subtracted here.
                    int footerTop = 0;
                    if (PrintBackGround)
                    {
                        footerTop = (int)(page.Height - page.ViewBottomMargin);
                    }
                    else
                    {
                        footerTop = (int)(page.Height - page.ViewBottomMargin - page.ViewTopMargin);
                    }
                    g.ScaleTransform(scaleX, scaleY);
                    g.TranslateTransform(marginLeft - clipX, footerTop - clipY);
                    g.DrawContentBorder((RectangleF)this.ScaleRectangle(
                        new Rectangle(range.Left, range.Top, range.Width + 1, range.Height + 1)));
                    PageContentInfo pageFooter = new PageContentInfo(
                        g,
                        range,
                        this.renderers,
                        page,
                        page.ViewMode ? PageContentPartyStyle.ViewFooter : PageContentPartyStyle.Footer,
                        null);
                    pageFooter.SetClipRectangle(range);
                    pageFooter.SetBounds((RectangleF)range);
                    pageFooter.PageIndex = page.GlobalIndex;
                    pageFooter.PageCount = this.Pages.Count;
                    // Like the header, the footer is added only when the page settings allow a
                    // header and footer on this page index.
                    if (page.Document.ShowHeaderFooter(page.PageIndex))
                    {
                        this.renderers.Add(pageFooter);
                    }
                }
            }
            #endregion
            return result;
        }

        /// <summary>
        /// Override to supply a DCPrintPageInfo subclass for the frame that Paint draws.
        /// </summary>
        protected virtual DCPrintPageInfo CreatePageInfo()
        {
            return new DCPrintPageInfo();
        }

        /// <summary>
        /// Throws if the index is outside Pages or Pages is null.
        /// </summary>
        public Bitmap GetPageImage(int pageIndex , bool screenMode)
        {
            return GetPageImage(this.pages[pageIndex], screenMode);
        }

        /// <summary>
        /// 获得页面的图像
        /// </summary>
        /// <param name="page">页面</param>
        public Bitmap GetPageImage(PrintPage page, bool screenMode)
        {
            XPageSettings  s = page.Document;
            // The paper size is divided by this renderer-to-pixel rate to get a pixel count, which
            // is rounded up and then multiplied by the raw scale factor and truncated.
            double rate = GraphicsUnitConvert.GetRate(this.renderers.GraphicsUnit, GraphicsUnit.Pixel);
            int xs = (int)(Math.Ceiling(s.PaperWidth / rate) * this.ScaleWidth);
            int vsc = (int)(Math.Ceiling(s.PaperHeight / rate) * this.ScaleHeight);
            // A non-positive size returns null. For example, a ScaleWidth of 0 makes xs 0, even
            // though Paint's clamped scaling would treat 0 as 1.
            if (xs > 0 && vsc > 0)
            {
                // The caller owns the returned bitmap. Only the graphics wrapper is disposed here.
                Bitmap bm = new Bitmap(xs, vsc);
                using (DCGraphics g = DCGraphics.FromImage(bm))
                {
                    this.Paint(page, g, screenMode);
                }
                return bm;
            }
            else
            {
                return null ;
            }
        }
        /// <summary>
        /// Casts the integer straight to ContentRenderMode with no range check.
        /// </summary>
        internal void SetRenderMode(int value)
        {
            this.renderMode = (ContentRenderMode)value ;
        }

        #endregion
    }
}
