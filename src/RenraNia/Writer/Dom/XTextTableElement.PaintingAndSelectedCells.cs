using System.Drawing;

namespace RenraNia.Writer.Dom
{
    public partial class XTextTableElement
    {
        /// <summary>
        /// Height of the header rows, which repeat at the top of every page the table runs on.
        /// </summary>
        internal new float z0ydk()
        {
            float height = 0f;
            foreach (XTextTableRowElement row in this.HeaderRows)
            {
                height += row.Height;
            }
            return height;
        }

        /// <summary>
        /// Before the data binding keeps the template rows as a snapshot: owner links fixed and
        /// the span state worked out again, so the snapshot holds the rows as they stand.
        /// </summary>
        internal void z0ri()
        {
            this.FixDomState();
            this.UpdateCellSpanState();
        }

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
            args.z0yqk.SetClip(clip, System.Drawing.Drawing2D.CombineMode.Replace);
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

        /// <summary>
        /// The rows and cells of this table in the document's selection, in table order (the RTF
        /// exporter writes only these when it writes the selection). With no cell of this table
        /// selected, the table is inside the selected content as a whole: every row and cell.
        /// </summary>
        public void z0gdk(out XTextElementList rows, out XTextElementList cells)
        {
            rows = new XTextElementList();
            cells = new XTextElementList();
            XTextElementList selected = null;
            if (this.OwnerDocument != null && this.OwnerDocument.Selection != null)
            {
                selected = this.OwnerDocument.Selection.Cells;
            }
            foreach (XTextTableRowElement row in this.Rows)
            {
                foreach (XTextElement element in row.Cells)
                {
                    XTextTableCellElement cell = (XTextTableCellElement)element;
                    if (selected != null && selected.Count > 0 && selected.IndexOf(cell) < 0)
                    {
                        continue;
                    }
                    cells.Add(cell);
                    if (rows.IndexOf(row) < 0)
                    {
                        rows.Add(row);
                    }
                }
            }
            if (rows.Count == 0)
            {
                foreach (XTextTableRowElement row in this.Rows)
                {
                    rows.Add(row);
                    foreach (XTextElement cell in row.Cells)
                    {
                        cells.Add(cell);
                    }
                }
            }
        }

        /// <summary>
        /// Puts a saved state's cell contents back (the cell-content undo step z0ZzZzrwj): each
        /// kept cell gets the elements it held; cells whose content was not kept stay as they are.
        /// </summary>
        internal void z0gdk(zzz.z0ZzZzuqj state)
        {
            foreach (zzz.z0ZzZziqj row in state.z0hdk())
            {
                foreach (zzz.z0ZzZzpqj saved in row.z0jdk())
                {
                    XTextElement[] elements = saved.z0ldk();
                    if (elements == null)
                    {
                        continue;
                    }
                    XTextTableCellElement cell = saved.z0hdk();
                    cell.Elements.Clear();
                    foreach (XTextElement element in elements)
                    {
                        element.Parent = cell;
                        cell.Elements.Add(element);
                    }
                    cell.UpdateContentVersion();
                }
            }
        }
    }
}
