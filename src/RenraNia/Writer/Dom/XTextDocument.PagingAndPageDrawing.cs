using System;
using RenraNia.Printing;
using System.Drawing;
using System.Drawing.Imaging;
using RenraNia.Writer.Script;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// Splits the laid-out body into pages of the page settings' client height (paper height
        /// without the top and bottom margins), breaking between lines; a line taller than a page
        /// runs over. An empty body still gives one page. The pages are numbered from 0.
        /// </summary>
        private void DividePages()
        {
            XPageSettings settings = this.PageSettings;
            float pageHeight = settings.z0bsk().Height - settings.z0pdk() - settings.z0cdk();
            if (pageHeight <= 0)
            {
                pageHeight = 1;
            }
            XTextDocumentBodyElement body = this.Body;
            float bodyHeight = Math.Max(body.Height, 0);
            PrintPageCollection pages = new PrintPageCollection();
            float pageTop = 0;
            XTextLineList lines = body.PrivateLines;
            if (lines != null)
            {
                for (int index = 0; index < lines.Count; index++)
                {
                    XTextLine line = lines[index];
                    float lineTop = line.z0tdk();
                    if (lineTop > pageTop && lineTop + line.ViewHeight > pageTop + pageHeight)
                    {
                        pages.Add(new PrintPage(this, settings, this.z0lwk(), pageTop, lineTop - pageTop));
                        pageTop = lineTop;
                    }
                }
            }
            while (bodyHeight - pageTop > pageHeight)
            {
                pages.Add(new PrintPage(this, settings, this.z0lwk(), pageTop, pageHeight));
                pageTop += pageHeight;
            }
            pages.Add(new PrintPage(this, settings, this.z0lwk(), pageTop, Math.Max(bodyHeight - pageTop, pageHeight)));
            // Into the document's own page list: the editor view holds that list.
            this.Pages.Clear();
            this.Pages.AddRange(pages);
            for (int index = 0; index < pages.Count; index++)
            {
                pages[index].PageIndex = index;
            }
        }

        /// <summary>
        /// Drops the undo history before a new content is read into the document.
        /// </summary>
        internal void z0trk()
        {
            if (this._UndoList != null)
            {
                this._UndoList.Clear();
            }
        }

        /// <summary>
        /// The pages of the document (a page refers to its document through this interface).
        /// </summary>
        PrintPageCollection zzz.z0ZzZzzxj.z0ldk()
        {
            return this.Pages;
        }

        /// <summary>
        /// Where a position of the document lies on its pages.
        /// </summary>
        JumpPrintInfo zzz.z0ZzZzzxj.z0zfk(float position)
        {
            return this.GetJumpPrintInfo(position);
        }

        /// <summary>
        /// A part of a page drawn by a printer or view (DrawPagePart).
        /// </summary>
        void zzz.z0ZzZzzxj.z0zfk(zzz.z0ZzZzcxj args)
        {
            this.DrawPagePart(args);
        }

        /// <summary>
        /// What lies over a whole printed page: the document adds nothing of its own.
        /// </summary>
        void zzz.z0ZzZzzxj.z0ldk(zzz.z0ZzZzcxj args)
        {
        }

        // The members the PDF exporter (z0ZzZzbfj) asks of the document under its own names.
        /// <summary>
        /// Whether a line is drawn under a header that has content: the document's own
        /// ShowHeaderBottomLine, or the view option of that name when the document inherits it.
        /// </summary>
        internal bool z0nwk()
        {
            DCBooleanValue value = this.DocumentInfo.ShowHeaderBottomLine;
            if (value == DCBooleanValue.Inherit)
            {
                return this.ViewOptions.ShowHeaderBottomLine;
            }
            return value == DCBooleanValue.True;
        }

        /// <summary>
        /// Bitmap of the page at pageIndex drawn at zoomRate (see CreatePageBmp); the page is
        /// drawn through the print path whatever the render mode asked.
        /// </summary>
        internal Bitmap z0ddk(int pageIndex, bool showMarginLine, float zoomRate, DocumentRenderMode mode)
        {
            return this.CreatePageBmpZoom(pageIndex, showMarginLine, zoomRate);
        }

        private float _JumpPrintOffset = 0f;

        /// <summary>
        /// The offset the view keeps in offset jump-print mode: the document position where
        /// printing starts; 0 when there is none.
        /// </summary>
        internal float z0jrk()
        {
            return this._JumpPrintOffset;
        }

        /// <summary>
        /// Sets the offset the view keeps in offset jump-print mode (read by z0jrk()).
        /// </summary>
        internal void z0ddk(float offset)
        {
            this._JumpPrintOffset = offset;
        }

        /// <summary>
        /// The jump-print position of an element in the document: its top, or its bottom when
        /// useTopPosition is false.
        /// </summary>
        internal float z0sdk(XTextElement element, bool useTopPosition)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            return useTopPosition ? element.AbsTop : element.AbsTop + element.Height;
        }

        private RenraNia.Printing.BoundsSelectionPrintInfo _BoundsSelectionPrintInfo = null;

        /// <summary>
        /// The bounds-selection print information the view set (z0ddk); null when none.
        /// </summary>
        internal new RenraNia.Printing.BoundsSelectionPrintInfo z0vsk()
        {
            return this._BoundsSelectionPrintInfo;
        }

        /// <summary>
        /// Sets the bounds-selection print information (read by z0vsk()).
        /// </summary>
        internal void z0ddk(RenraNia.Printing.BoundsSelectionPrintInfo info)
        {
            this._BoundsSelectionPrintInfo = info;
        }

        // The page images come from CreatePageBmp / CreateLongBmp (XTextDocument.FieldValuesCommentsAndPageImages.cs), which
        // draw the pages through the print document.

        /// <summary>
        /// 向图象文件中保存指定页的图形（PNG格式）; nothing is written for an index outside the
        /// pages.
        /// </summary>
        public void SavePageImageFile(int pageIndex, string fileName)
        {
            using (Bitmap bmp = this.CreatePageBmp(pageIndex, false))
            {
                if (bmp != null)
                {
                    bmp.Save(fileName, ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// 将文档内容的打印图形保存为长图片并获得其BASE64字符串; null when there are no pages.
        /// </summary>
        public string SaveLongImageToBase64StringInPrintMode(string format)
        {
            return this.SaveLongImageToBase64String(format);
        }

        /// <summary>
        /// 为本文档新建一个脚本运行器(与 ScriptEngine 同样通过 API 扩展创建，但每次都是新的);
        /// null when the script host is off or no extension gives one.
        /// </summary>
        public IDocumentScriptEngine CreateExpressionRunner()
        {
            if (EnableScriptHost == false)
            {
                return null;
            }
            zzz.DocumentEditorAPIExt ext = GetEditorAPIExt();
            return ext == null ? null : ext.CreateScriptEngine(this);
        }

        /// <summary>
        /// Draws one part of a page for a view or a printer: the header, footer or body content
        /// lying in the part's bounds (document units; the surface is placed and clipped to them).
        /// </summary>
        internal void DrawPagePart(zzz.z0ZzZzcxj args)
        {
            XTextDocumentContentElement part;
            switch (args.ContentStyle)
            {
                case RenraNia.Drawing.PageContentPartyStyle.Body:
                    part = this.Body;
                    break;
                case RenraNia.Drawing.PageContentPartyStyle.Header:
                case RenraNia.Drawing.PageContentPartyStyle.HeaderForFirstPage:
                    part = this.Header;
                    break;
                case RenraNia.Drawing.PageContentPartyStyle.Footer:
                case RenraNia.Drawing.PageContentPartyStyle.FooterForFirstPage:
                    part = this.Footer;
                    break;
                default:
                    part = null;
                    break;
            }
            if (part == null || args.Page == null || args.PageClipBounds.IsEmpty)
            {
                return;
            }
            System.Drawing.RectangleF bounds = args.PageClipBounds;
            zzz.z0ZzZzbaj paintArgs = new zzz.z0ZzZzbaj(this, args.z0ldk(), bounds, zzz.z0ZzZznaj.Paint);
            paintArgs.z0zfk(part);
            paintArgs.z0kdk(new System.Drawing.RectangleF(this.Left, this.Top, this.Width, part.Height));
            paintArgs.z0ldk(bounds);
            paintArgs.z0hdk(bounds);
            paintArgs.z0zfk(args.Page);
            paintArgs.z0swk = ((XTextElement)part).z0cdk();
            part.PaintElement(paintArgs);
        }

        /// <summary>
        /// 添加撤销信息：adds a step to the open undo transaction of the document.
        /// </summary>
        public void AddUndo(RenraNia.Writer.Undo.IUndoable undo)
        {
            this.UndoList.AddUndo(undo);
        }
    }
}
