using System.Drawing;

namespace RenraNia.Writer.Dom
{
    public partial class XTextTableElement
    {
        /// <summary>
        /// Paints the table in the bounds the render state holds for it: each shown cell's
        /// background, its content (the cell paints its lines) and the border its style asks for.
        /// </summary>
        public override void z0rt(zzz.z0ZzZzbaj args)
        {
            RectangleF tableBounds = args.z0swk;
            if (tableBounds.IsEmpty)
            {
                tableBounds = this.GetAbsBounds();
            }
            // The line's clip ends at the table's edges: widen it a little, within the area being
            // drawn, so that the borders drawn on the edges show whole.
            RectangleF clip = tableBounds;
            clip.Inflate(4, 4);
            RectangleF view = args.z0gdk_jiejie20250110151206();
            if (!view.IsEmpty)
            {
                view.Inflate(4, 4);
                clip = RectangleF.Intersect(clip, view);
            }
            args.z0yqk.z0zfk(clip, System.Drawing.Drawing2D.CombineMode.Replace);
            foreach (XTextTableRowElement row in this.Rows)
            {
                if (row.Visible == false)
                {
                    continue;
                }
                foreach (XTextTableCellElement cell in row.Cells)
                {
                    if (cell.IsOverrided || cell.RuntimeVisible == false || cell.Width <= 0 || cell.Height <= 0)
                    {
                        continue;
                    }
                    RectangleF cellBounds = new RectangleF(
                        tableBounds.Left + row.Left + cell.Left,
                        tableBounds.Top + row.Top + cell.Top,
                        cell.Width,
                        cell.Height);
                    RuntimeDocumentContentStyle style = cell.RuntimeStyle;
                    if (style != null && style.BackgroundColor.A != 0)
                    {
                        args.z0yqk.FillRectangle(style.BackgroundColor, cellBounds);
                    }
                    zzz.z0ZzZzbaj cellArgs = args.z0hdk();
                    cellArgs.z0swk = cellBounds;
                    cell.PaintElement(cellArgs);
                    if (style != null)
                    {
                        style.z0zfk(args.z0yqk, cellBounds);
                    }
                }
            }
        }
    }
}
