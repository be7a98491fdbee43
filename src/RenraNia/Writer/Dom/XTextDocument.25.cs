namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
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
