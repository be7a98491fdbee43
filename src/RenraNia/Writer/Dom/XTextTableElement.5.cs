namespace RenraNia.Writer.Dom
{
    public partial class XTextTableElement
    {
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
    }
}
