/*
 * Lays out print pages as stacked view items (header, optional repeated table header rows, body,
 * footer) and converts points between view and client coordinates. Each item gets a source
 * rectangle in page units and a view rectangle scaled by zoomRate, and layout runs top to bottom,
 * each item's bottom becoming the next one's top. WriterPageViewContainer has its own LayoutPage
 * that widens items over the side margins and registers them in an order set by the part being
 * edited. PrintPageViewContainer stacks every page in Pages through the virtual LayoutPage. When
 * _PageViewMode is set, its Transform and UnTransform overrides hit-test the laid-out items,
 * falling back to the nearest item above or below the point.
 */
using System;
using System.Collections;
using System.ComponentModel;
using RenraNia.Writer.Dom;

namespace zzz
{
    internal class WriterPageViewContainer : z0ZzZzlzj
    {
        /// <summary>
        /// Selects the branches where items start sideMargin pixels right of page.z0cdk() and their
        /// source rectangles reach out over both side margins, instead of starting at the scaled
        /// z0zfk margin.
        /// </summary>
        private static readonly bool compactSideMargin = true;

        /// <summary>
        /// Sets the item's view rectangle z0lsk to the source rectangle z0jsk scaled by zoomRate.
        /// Left is truncated to a whole number but top keeps its fraction. It returns the bottom so
        /// callers can chain the next item. Example: a 600 by 80 source at zoom 1.5 and top 100
        /// gives 900 by 120 and returns 220.
        /// </summary>
        private float LayoutItem(z0ZzZzocj item, float zoomRate, float left, float top)
        {
            System.Drawing.RectangleF rect = default(System.Drawing.RectangleF);
            rect.X = (int)left;
            rect.Y = top;
            rect.Width = item.z0jsk.Width * zoomRate;
            rect.Height = item.z0jsk.Height * zoomRate;
            item.z0lsk = rect;
            return rect.Bottom;
        }

        public override void LayoutPage(RenraNia.Printing.PrintPage page, float top, float zoomRate)
        {
            // Pages for which z0idk() reports true get no items.
            if (page.z0idk())
            {
                return;
            }
            // Starts at 30 and is clamped to the smaller of the two margins below. This keeps
            // viewLeft, computed as -z0zfk + sideMargin, at or below zero. Example: margins of 100
            // and 20 give sideMargin 20 and viewLeft -80.
            float sideMargin = 30f;
            RenraNia.Printing.XPageSettings pageSettings = page.z0gdk();
            z0ZzZzjzj margins = new z0ZzZzjzj(page, true);
            // bodyTop starts just below the z0rdk margin, but the LayoutItem calls further down
            // assign it again.
            int pageHeight = (int)(margins.z0jdk() * zoomRate);
            float bodyTop = (int)top + margins.z0rdk() * zoomRate;
            sideMargin = Math.Min(sideMargin, margins.z0zfk());
            sideMargin = Math.Min(sideMargin, margins.z0sdk());
            RenraNia.Writer.Dom.XTextDocument document = (RenraNia.Writer.Dom.XTextDocument)page.z0ndk();
            RenraNia.Writer.Dom.XTextDocumentContentElement header = document.Header;
            RenraNia.Writer.Dom.XTextDocumentContentElement footer = document.Footer;
            // The first-page header and footer apply only when the page is the same object the
            // document's page list returns from z0fdk(). An equal page index is not enough.
            if (document.PageSettings.z0wsk())
            {
                if (object.ReferenceEquals(page, document.z0rrk_caldavel20250110151206().z0fdk()))
                {
                    header = document.HeaderForFirstPage;
                    footer = document.FooterForFirstPage;
                }
            }

            // When pageSettings.z0rdk() is false, both heights are zero and the header and footer
            // regions collapse.
            float headerHeight = pageSettings.z0rdk() ? header.Height : 0f;
            float footerHeight = pageSettings.z0rdk() ? footer.Height : 0f;
            float viewWidth = page.BodyWidth;
            float viewLeft = 0f;
            RenraNia.Drawing.DocumentCommentSettings commentSettings = null;
            RenraNia.Writer.Controls.WriterControl control = document.z0srk_caldavel20250110151206();
            // Comment settings survive only if a control exists, it supplies settings, and
            // document.z0nsk() is non-null with z0im() true. Otherwise commentSettings stays null
            // and the plain margin layout below is used.
            if (control != null)
            {
                commentSettings = control.z0dak().z0ve();
                if (commentSettings != null)
                {
                    if (document.z0nsk() == null || !document.z0nsk().z0im())
                    {
                        commentSettings = null;
                    }
                }

                if (commentSettings != null)
                {
                    commentSettings = commentSettings.z0zfk();
                }
            }

            // With the comment area active, the right extent is the larger of z0sdk and the
            // comment width z0hdk. Example: BodyWidth 600, z0zfk 100, z0sdk 80, z0hdk 200 and
            // sideMargin 30 give viewLeft -70 and viewWidth 600+100+200-60 = 840. The plain branch
            // gives 720.
            if (z0ZzZzyzj.z0gdk && commentSettings != null && commentSettings.z0ldk())
            {
                if (compactSideMargin)
                {
                    viewLeft = -margins.z0zfk() + sideMargin;
                    viewWidth = page.BodyWidth + margins.z0zfk() + Math.Max(margins.z0sdk(), commentSettings.z0hdk()) - sideMargin * 2f;
                }
            }
            else
            {
                if (compactSideMargin)
                {
                    viewLeft = -margins.z0zfk() + sideMargin;
                    viewWidth = page.BodyWidth + margins.z0zfk() + margins.z0sdk() - sideMargin * 2f;
                }
            }

            float headerLimit = pageSettings.z0csk();
            z0ZzZzocj headerItem = new z0ZzZzocj();
            RenraNia.Drawing.PageContentPartyStyle currentStyle = document.CurrentContentPartyStyle;
            // z0kdk receives whether the document's current content part is this header's part.
            // Body and footer items get the same test below.
            headerItem.z0kdk(currentStyle == header.ContentPartyStyle);
            headerItem.z0ldk(page.PageIndex);
            headerItem.z0zfk((int)header.ContentPartyStyle);
            headerItem.z0ldk(page);
            headerItem.z0zfk(page.z0ndk());
            // The source height is never below headerLimit - 1, even for a shorter header.
            // Example: limit 50 and header height 30 give 49, and header height 70 gives 70.
            headerItem.z0jsk = new System.Drawing.RectangleF(viewLeft, 0f, viewWidth, Math.Max(headerLimit - 1f, headerHeight));
            if (headerHeight > headerLimit)
            {
                bodyTop = bodyTop + (int)((headerHeight - headerLimit) * zoomRate);
            }

            // The header's view top is the page top plus the scaled z0adk distance. Its left edge
            // matches the other items in the chosen branch.
            float headerDistance = margins.z0adk() * zoomRate;
            if (compactSideMargin)
            {
                this.LayoutItem(headerItem, zoomRate, page.z0cdk() + sideMargin * zoomRate, top + headerDistance);
            }
            else
            {
                this.LayoutItem(headerItem, zoomRate, margins.z0zfk() * zoomRate + page.z0cdk(), top + headerDistance);
            }

            headerItem.z0ldk(headerItem.z0hdk());
            int spacing = 0;
            float headerRowsHeight = 0f;
            z0ZzZzocj headerRowsItem = null;
            // Header rows exist only when page.z0lsk() has elements. Every element is cast to
            // XTextTableRowElement, so any other element type throws InvalidCastException.
            if (page.z0lsk() != null && page.z0lsk().Count > 0)
            {
                RenraNia.Writer.Dom.XTextElementList headerRows = (RenraNia.Writer.Dom.XTextElementList)page.z0lsk();
                headerRowsItem = new z0ZzZzocj();
                headerRowsItem.z0kdk(false);
                headerRowsItem.z0zfk(false);
                if (z0ZzZzmvj.z0zfk_caldavel20250110151206(currentStyle))
                {
                    headerRowsItem.z0zfk(true);
                }

                // The first row's z0hsk() sets the source top. The summed heights of all rows set
                // the source height.
                RenraNia.Writer.Dom.XTextTableRowElement firstRow = (RenraNia.Writer.Dom.XTextTableRowElement)headerRows[0];
                using (RenraNia.Common.DCList<RenraNia.Writer.Dom.XTextElement>.z0rkj enumerator = headerRows.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        RenraNia.Writer.Dom.XTextTableRowElement row = (RenraNia.Writer.Dom.XTextTableRowElement)enumerator.Current;
                        headerRowsHeight += row.Height;
                    }
                }

                headerRowsItem.z0ldk(page.PageIndex);
                // Header rows use the fixed part code 3, while header and footer use their
                // ContentPartyStyle value and the body uses 2.
                headerRowsItem.z0zfk(3);
                headerRowsItem.z0ldk(page);
                headerRowsItem.z0zfk(page.z0ndk());
                headerRowsItem.z0jdk(new System.Drawing.RectangleF(viewLeft, firstRow.z0hsk(),
                    viewWidth, headerRowsHeight));
                page.z0ldk(headerRowsItem.z0udk());
                // A header that comes within 10 units of its limit adds a 5 pixel gap before the
                // header rows. Example: limit 50 and header height 45 give 45 > 40, so spacing
                // becomes 5.
                if (headerHeight > headerLimit - 10f && spacing == 0)
                {
                    spacing = 5;
                }

                if (compactSideMargin)
                {
                    // Header rows sit directly under the header's view rectangle from z0edk(),
                    // plus the gap.
                    bodyTop = this.LayoutItem(headerRowsItem, zoomRate, page.z0cdk() + sideMargin * zoomRate, headerItem.z0edk().Bottom + spacing);
                }
                else
                {
                    bodyTop = this.LayoutItem(headerRowsItem, zoomRate, margins.z0zfk() * zoomRate + page.z0cdk(), headerItem.z0edk().Bottom + spacing);
                }

                // Resets the integer bounds to the rows' scaled total height, truncated. The view
                // rectangle set by LayoutItem is not changed.
                headerRowsItem.z0ldk(new System.Drawing.Rectangle((int)headerRowsItem.z0lsk.Left, (int)headerRowsItem.z0lsk.Top,
                    (int)headerRowsItem.z0lsk.Width, (int)(headerRowsHeight * zoomRate)));
            }

            // The last page is also found by reference against the document's page list. Its body
            // height becomes StandartPapeBodyHeight minus 5 instead of z0ddk(). Example: 900 gives
            // 895.
            bool isLastPage = object.ReferenceEquals(page, document.z0rrk_caldavel20250110151206().z0kdk());
            float bodyHeight = page.z0ddk();
            float standardBodyHeight = page.StandartPapeBodyHeight;
            if (isLastPage)
            {
                bodyHeight = standardBodyHeight - 5f;
            }

            z0ZzZzocj bodyItem = new z0ZzZzocj();
            bodyItem.z0kdk(currentStyle == RenraNia.Drawing.PageContentPartyStyle.Body);
            bodyItem.z0ldk(page.PageIndex);
            bodyItem.z0zfk(2);
            bodyItem.z0ldk(page);
            bodyItem.z0zfk(page.z0ndk());
            bodyItem.z0jsk = new System.Drawing.RectangleF(viewLeft, page.z0kdk(), viewWidth, bodyHeight);
            // The 3 pixel gap applies only when the header rows did not already set spacing to 5.
            if (headerHeight > headerLimit - 10f && spacing == 0)
            {
                spacing = 3;
            }

            // With header rows, the gap shrinks by one: 5 becomes 4, and 0 becomes -1, which
            // overlaps the rows by a pixel.
            if (headerRowsHeight > 0f)
            {
                spacing = spacing - 1;
            }

            if (compactSideMargin)
            {
                // The body starts below the header, the gap and the scaled header rows. Example:
                // header bottom 180, spacing 4 and rows 40 at zoom 1.5 give 180 + 4 + 60 = 244.
                bodyTop = this.LayoutItem(bodyItem, zoomRate, page.z0cdk() + sideMargin * zoomRate,
                    headerItem.z0edk().Bottom + spacing + headerRowsHeight * zoomRate);
            }
            else
            {
                bodyTop = this.LayoutItem(bodyItem, zoomRate, margins.z0zfk() * zoomRate + page.z0cdk(),
                    (float)Math.Floor((double)(headerItem.z0edk().Bottom + spacing + headerRowsHeight * zoomRate)));
            }

            // Both rectangles take the standard body height minus the header rows, scaled for the
            // integer bounds and unscaled for the source. Example: 900 minus 40 at zoom 1.5 gives
            // 1290.
            bodyItem.z0ldk(new System.Drawing.Rectangle((int)bodyItem.z0lsk.Left, (int)bodyItem.z0lsk.Top,
                (int)bodyItem.z0lsk.Width, (int)(standardBodyHeight * zoomRate - headerRowsHeight * zoomRate)));
            bodyItem.z0ldk(new System.Drawing.RectangleF(bodyItem.z0jsk.Left, bodyItem.z0jsk.Top, bodyItem.z0jsk.Width,
                page.StandartPapeBodyHeight - headerRowsHeight));
            z0ZzZzocj footerItem = new z0ZzZzocj();
            footerItem.z0kdk(currentStyle == footer.ContentPartyStyle);
            footerItem.z0ldk(page.PageIndex);
            footerItem.z0zfk((int)footer.ContentPartyStyle);
            footerItem.z0ldk(page);
            footerItem.z0zfk(page.z0ndk());
            // Unlike the header, the footer source has no minimum height.
            footerItem.z0jsk = new System.Drawing.RectangleF(viewLeft, 0f, viewWidth, footerHeight);
            float footerDistance = margins.z0qdk() * zoomRate;
            // Anchors the footer to the page bottom. Example: top 0, pageHeight 1500,
            // footerDistance 45 and footer height 60 at zoom 1.5 give 1500 - 45 - 90 = 1365. The
            // footer is then pushed down if it would start above the body's bottom.
            int footerTop = (int)(top + pageHeight - footerDistance - footerHeight * zoomRate);
            if (footerTop < bodyItem.z0edk().Bottom)
            {
                footerTop = bodyItem.z0edk().Bottom;
            }

            if (compactSideMargin)
            {
                this.LayoutItem(footerItem, zoomRate, (int)(page.z0cdk() + sideMargin * zoomRate), footerTop);
            }
            else
            {
                this.LayoutItem(footerItem, zoomRate, margins.z0zfk() * zoomRate + page.z0cdk(), footerTop);
            }

            // Enforces a minimum height of 25 pixels. footerBounds is a struct copy, so the item
            // only changes when the union is passed back below.
            System.Drawing.Rectangle footerBounds = footerItem.z0hdk();
            if (footerBounds.Height < 25)
            {
                footerBounds.Height = 25;
            }

            // Runs from the line z0gdk() above the page bottom. The union with footerBounds gives
            // the smallest rectangle covering both.
            System.Drawing.Rectangle footerArea = new System.Drawing.Rectangle((int)footerItem.z0lsk.Left,
                (int)(top + pageHeight - margins.z0gdk() * zoomRate), (int)footerItem.z0lsk.Width, (int)footerItem.z0lsk.Height);
            footerArea = System.Drawing.Rectangle.Union(footerArea, footerBounds);
            footerItem.z0ldk(footerArea);
            // Clears the collection returned by page.z0edk() before the items are registered
            // below.
            page.z0edk().Clear();
            // Header and footer are registered only if the page settings show them for this page
            // index and z0rdk() is true. Body and header rows are not affected.
            bool showHeaderFooter = page.z0gdk().ShowHeaderFooter(page.PageIndex) && pageSettings.z0rdk();
            // The part being edited is registered first and the others follow. Any other style
            // value registers nothing.
            switch (currentStyle)
            {
                case RenraNia.Drawing.PageContentPartyStyle.Header:
                case RenraNia.Drawing.PageContentPartyStyle.HeaderForFirstPage:
                    if (headerItem != null && showHeaderFooter)
                    {
                        this.z0zfk(headerItem);
                        page.z0ldk(headerItem);
                    }

                    if (headerRowsItem != null)
                    {
                        this.z0zfk(headerRowsItem);
                        page.z0ldk(headerRowsItem);
                    }

                    this.z0zfk(bodyItem);
                    page.z0ldk(bodyItem);
                    if (footerItem != null && showHeaderFooter)
                    {
                        this.z0zfk(footerItem);
                        page.z0ldk(footerItem);
                    }

                    break;
                case RenraNia.Drawing.PageContentPartyStyle.Body:
                    this.z0zfk(bodyItem);
                    page.z0ldk(bodyItem);
                    if (headerRowsItem != null)
                    {
                        this.z0zfk(headerRowsItem);
                        page.z0ldk(headerRowsItem);
                    }

                    if (headerItem != null && showHeaderFooter)
                    {
                        this.z0zfk(headerItem);
                        page.z0ldk(headerItem);
                    }

                    if (footerItem != null && showHeaderFooter)
                    {
                        this.z0zfk(footerItem);
                        page.z0ldk(footerItem);
                    }

                    break;
                case RenraNia.Drawing.PageContentPartyStyle.Footer:
                case RenraNia.Drawing.PageContentPartyStyle.FooterForFirstPage:
                    if (footerItem != null && showHeaderFooter)
                    {
                        this.z0zfk(footerItem);
                        page.z0ldk(footerItem);
                    }

                    if (headerItem != null && showHeaderFooter)
                    {
                        this.z0zfk(headerItem);
                        page.z0ldk(headerItem);
                    }

                    if (headerRowsItem != null)
                    {
                        this.z0zfk(headerRowsItem);
                        page.z0ldk(headerRowsItem);
                    }

                    this.z0zfk(bodyItem);
                    page.z0ldk(bodyItem);
                    break;
            }
        }

        /// <summary>
        /// Recomputes only the header rows rectangle on the page, without any view layout. It sets
        /// RectangleF.Empty when there are no rows. Unlike LayoutPage, x and width come from the
        /// rows' content element, not viewLeft and viewWidth.
        /// </summary>
        public static void UpdateHeaderRowsBounds(RenraNia.Printing.PrintPage page)
        {
            if (page.z0idk())
            {
                return;
            }

            if (page.z0lsk() == null || page.z0lsk().Count <= 0)
            {
                page.z0ldk(System.Drawing.RectangleF.Empty);
                return;
            }

            RenraNia.Writer.Dom.XTextElementList headerRows = (RenraNia.Writer.Dom.XTextElementList)page.z0lsk();
            RenraNia.Writer.Dom.XTextTableRowElement firstRow = (RenraNia.Writer.Dom.XTextTableRowElement)headerRows[0];
            float height = 0f;
            using (RenraNia.Common.DCList<RenraNia.Writer.Dom.XTextElement>.z0rkj enumerator = headerRows.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    RenraNia.Writer.Dom.XTextTableRowElement row = (RenraNia.Writer.Dom.XTextTableRowElement)enumerator.Current;
                    height += row.Height;
                }
            }

            RenraNia.Writer.Dom.XTextDocumentContentElement content = firstRow.DocumentContentElement;
            page.z0ldk(new System.Drawing.RectangleF(((RenraNia.Writer.Dom.XTextElement)content).z0wdk(),
                firstRow.z0hsk(), content.Width, height));
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PrintPageViewContainer : z0ZzZzscj
    {
        /// <summary>
        /// Pages stacked by LayoutPages. It must be set before that call, because foreach on null
        /// throws NullReferenceException.
        /// </summary>
        protected RenraNia.Printing.PrintPageCollection _Pages = null;
        protected bool _PageViewMode = false;
        private readonly int pageIndexFilter = -1;

        /// <summary>
        /// Scales the z0udk() source size and truncates width and height to integers. It stores the
        /// result through z0kdk and returns the integer bottom. Example: 595.5 by 80 at zoom 1.25
        /// and top 50 gives 744 by 100 and returns 150.
        /// </summary>
        private int LayoutItem(z0ZzZzocj item, float zoomRate, int left, int top)
        {
            System.Drawing.RectangleF rect = System.Drawing.RectangleF.Empty;
            rect.X = left;
            rect.Y = top;
            rect.Width = (int)(item.z0udk().Width * zoomRate);
            rect.Height = (int)(item.z0udk().Height * zoomRate);
            item.z0kdk(rect);
            return (int)rect.Bottom;
        }

        /// <summary>
        /// Only items whose z0wdk() is true take part. A containing item converts the point
        /// directly. Otherwise it picks the first item whose vertical band holds y, including its
        /// bottom edge. Failing that, it takes the nearest item above (largest bottom below y),
        /// then the nearest below (smallest top above y). Example: bands 0-100 and 120-220 with y
        /// 110 choose the first item. With no eligible items it returns PointF.Empty.
        /// </summary>
        public System.Drawing.PointF ViewPointToClientInPageMode(float x, float y)
        {
            z0ZzZzocj above = null;
            z0ZzZzocj below = null;
            z0ZzZzocj target = null;
            IEnumerator enumerator = GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    z0ZzZzocj item = (z0ZzZzocj)enumerator.Current;
                    if (!item.z0wdk())
                    {
                        continue;
                    }

                    System.Drawing.RectangleF bounds = item.z0sdk();
                    if (bounds.Contains(x, y))
                    {
                        return item.z0fq(x, y);
                    }

                    if (y >= bounds.Top && y <= bounds.Bottom)
                    {
                        target = item;
                        break;
                    }

                    if (y < bounds.Top)
                    {
                        if (below == null || bounds.Top < below.z0sdk().Top)
                        {
                            below = item;
                        }
                    }

                    if (y > bounds.Bottom)
                    {
                        if (above == null || bounds.Bottom > above.z0sdk().Bottom)
                        {
                            above = item;
                        }
                    }
                }
            }
            finally
            {
                // Disposes the enumerator as foreach would, whether or not the loop ended early.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null) z0ZzZzpvg.z0zfk(disposable);
            }

            if (target == null)
            {
                target = above != null ? above : below;
            }

            if (target == null)
            {
                return System.Drawing.PointF.Empty;
            }

            System.Drawing.PointF point = new System.Drawing.PointF(x, y);
            // Before conversion, the point and the target's z0sdk() bounds go through
            // z0ZzZzddf.z0stk.
            point = z0ZzZzddf.z0stk(point, target.z0sdk());
            return ((z0ZzZzmcj)target).z0zfk(point);
        }

        public override System.Drawing.PointF UnTransformPointF(float p0, float p1)
        {
            if (_PageViewMode)
            {
                return ClientPointToViewInPageMode(p0, p1);
            }
            else
            {
                return base.UnTransformPointF(p0, p1);
            }
        }

        /// <summary>
        /// Builds at most three items. A header is added when z0adk() is positive, with part code 4
        /// or 0 by page.z0fdk(). The body always uses code 2. A footer is added when z0tdk() is
        /// positive, with code 5 or 1. Each is passed to the inherited z0zfk.
        /// </summary>
        public virtual void LayoutPage(RenraNia.Printing.PrintPage page, float top, float zoomRate)
        {
            if (page.z0idk())
            {
                return;
            }

            int left = (int)(page.ViewLeftMargin * zoomRate);
            int topMargin = (int)(page.ViewTopMargin * zoomRate);
            int bottomMargin = (int)(page.ViewBottomMargin * zoomRate);
            int pageHeight = (int)(page.Height * zoomRate);
            int itemTop = (int)top + topMargin;
            z0ZzZzocj item = null;
            if (page.z0adk() > 0f)
            {
                item = new z0ZzZzocj();
                item.z0ldk(page.z0zdk());
                item.z0zfk(page.z0fdk() ? 4 : 0);
                item.z0ldk(page);
                item.z0zfk(page.z0ndk());
                // The header source stops one unit short of z0adk().
                item.z0jdk(new System.Drawing.RectangleF(0f, 0f, page.BodyWidth, page.z0adk() - 1f));
                itemTop = LayoutItem(item, zoomRate, left + page.z0cdk(), itemTop);
                z0zfk(item);
            }

            item = new z0ZzZzocj();
            item.z0ldk(page.z0zdk());
            item.z0zfk(2);
            item.z0ldk(page);
            item.z0zfk(page.z0ndk());
            item.z0jdk(new System.Drawing.RectangleF(0f, page.z0kdk(), page.BodyWidth, page.z0ddk()));
            itemTop = LayoutItem(item, zoomRate, left + page.z0cdk(), itemTop);
            z0zfk(item);
            // Ends the layout without a footer when z0tdk() is zero, negative or NaN.
            if (!(page.z0tdk() > 0f))
            {
                return;
            }

            item = new z0ZzZzocj();
            item.z0ldk(page.z0zdk());
            item.z0zfk(page.z0fdk() ? 5 : 1);
            item.z0ldk(page);
            item.z0zfk(page.z0ndk());
            // The footer source covers the last z0tdk() - 1 units of the page height.
            item.z0jdk(new System.Drawing.RectangleF(0f, page.Height - page.z0tdk() + 1f, page.BodyWidth,
                page.z0tdk() - 1f));
            // This first pass only fixes the footer's scaled size. Its position is replaced next
            // so the footer sits bottomMargin above the page's bottom edge.
            LayoutItem(item, zoomRate, left, itemTop);
            System.Drawing.Rectangle footerBounds = item.z0hdk();
            itemTop = (int)(top + pageHeight - bottomMargin - footerBounds.Height);
            item.z0kdk(new System.Drawing.RectangleF(left + page.z0cdk(), itemTop, footerBounds.Width,
                footerBounds.Height));
            z0zfk(item);
        }

        /// <summary>
        /// Lays out each page in turn from top + offset. Each page's bounds z0lak get their Y at
        /// the page's start. The next page begins after the scaled z0wak() height plus pageSpacing.
        /// Example: start 20, z0wak 1100, zoom 0.5 and spacing 10 give a next start of 580.
        /// </summary>
        public void LayoutPages(float zoomRate, int top, int pageSpacing, int offset)
        {
            float maxWidth = 0f;
            foreach (RenraNia.Printing.PrintPage page in Pages)
            {
                if (maxWidth < page.BodyWidth)
                {
                    maxWidth = page.BodyWidth;
                }
            }

            maxWidth = (int)(maxWidth * zoomRate);
            // Resets z0gdk and calls z0jdk() before any page is laid out again.
            z0gdk = System.Drawing.Point.Empty;
            z0jdk();
            float pageTop = top + offset;
            foreach (RenraNia.Printing.PrintPage page in Pages)
            {
                LayoutPage(page, pageTop, zoomRate);
                // System.Drawing.Rectangle is a value type, so the bounds are read into a local,
                // changed and assigned back.
                System.Drawing.Rectangle bounds = page.z0lak;
                bounds.Y = (int)pageTop;
                page.z0lak = bounds;
                pageTop = pageTop + page.z0gdk().z0wak() * zoomRate + pageSpacing;
            }
        }

        public override System.Drawing.PointF TransformPointF(float p0, float p1)
        {
            if (_PageViewMode)
            {
                return ViewPointToClientInPageMode(p0, p1);
            }
            else
            {
                return base.TransformPointF(p0, p1);
            }
        }

        public override bool ContainsPoint(int p0, int p1)
        {
            // In page view mode every point counts as inside.
            if (_PageViewMode) return true;
            else return base.ContainsPoint(p0, p1);
        }

        public bool PageViewMode
        {
            get
            {
                return _PageViewMode;
            }
            set
            {
                _PageViewMode = value;
            }
        }

        /// <summary>
        /// Mirrors ViewPointToClientInPageMode, but tests z0udk() bounds and converts with z0aq or
        /// z0ldk. A y on an item's bottom edge is not inside its band here. Items whose page index
        /// differs from a non-negative pageIndexFilter are skipped.
        /// </summary>
        public System.Drawing.PointF ClientPointToViewInPageMode(float x, float y)
        {
            z0ZzZzocj above = null;
            z0ZzZzocj below = null;
            z0ZzZzocj target = null;
            IEnumerator enumerator = GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    z0ZzZzocj item = (z0ZzZzocj)enumerator.Current;
                    if (!item.z0wdk())
                    {
                        continue;
                    }

                    if (pageIndexFilter >= 0 && item.z0idk() != pageIndexFilter)
                    {
                        continue;
                    }

                    System.Drawing.RectangleF bounds = item.z0udk();
                    if (bounds.Contains(x, y))
                    {
                        return item.z0aq(x, y);
                    }

                    if (y >= bounds.Top && y < bounds.Bottom)
                    {
                        target = item;
                        break;
                    }

                    if (y < bounds.Top)
                    {
                        if (below == null || bounds.Top < below.z0udk().Top)
                        {
                            below = item;
                        }
                    }

                    if (y > bounds.Bottom)
                    {
                        if (above == null || bounds.Bottom > above.z0udk().Bottom)
                        {
                            above = item;
                        }
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null) z0ZzZzpvg.z0zfk(disposable);
            }

            if (target == null)
            {
                target = above != null ? above : below;
            }

            if (target == null)
            {
                return System.Drawing.PointF.Empty;
            }

            System.Drawing.PointF point = new System.Drawing.PointF(x, y);
            point = z0ZzZzddf.z0stk(point, target.z0udk());
            return ((z0ZzZzmcj)target).z0ldk(point);
        }

        public RenraNia.Printing.PrintPageCollection Pages
        {
            get
            {
                return _Pages;
            }
            set
            {
                _Pages = value;
            }
        }

        public override System.Drawing.Point TransformPoint(int p0, int p1)
        {
            if (!_PageViewMode)
            {
                return base.TransformPoint(p0, p1);
            }

            // The float result is truncated toward zero.
            System.Drawing.PointF point = ViewPointToClientInPageMode(p0, p1);
            return new System.Drawing.Point((int)point.X, (int)point.Y);
        }

        public override System.Drawing.Point UnTransformPoint(int p0, int p1)
        {
            if (_PageViewMode)
            {
                System.Drawing.PointF point = ClientPointToViewInPageMode(p0, p1);
                return new System.Drawing.Point((int)point.X, (int)point.Y);
            }

            System.Drawing.Point result = System.Drawing.Point.Empty;
            // Outside page view mode, items are scanned from the last index down, so a later item
            // wins where bounds overlap. Point.Empty is returned when none contains the point.
            for (int index = z0kdk() - 1; index >= 0; index--)
            {
                z0ZzZzocj item = base.z0zfk(index);
                if (item.z0wdk() && item.z0udk().Contains(p0, p1))
                {
                    result = item.z0sq(p0, p1);
                    return result;
                }
            }

            return result;
        }
    }
}
