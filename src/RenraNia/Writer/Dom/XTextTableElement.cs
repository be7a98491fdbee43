using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Table: its child elements are the rows, each row's child elements are the cells; the
    /// columns are kept in a list of their own.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XTextTable")]
    public partial class XTextTableElement : XTextContainerElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextTableElement()
        {
        }

        /// <summary>
        /// Kind of the element
        /// </summary>
        public override ElementType _ElementType
        {
            get
            {
                return ElementType.Table;
            }
        }

        private DCTableAlignment _Alignment = DCTableAlignment.Default;
        /// <summary>
        /// Horizontal alignment of the table in its container
        /// </summary>
        [DefaultValue(DCTableAlignment.Default)]
        public DCTableAlignment Alignment
        {
            get
            {
                return this._Alignment;
            }
            set
            {
                this._Alignment = value;
            }
        }

        private bool _AllowReBindingDataSource = false;
        /// <summary>
        /// Whether the table may be bound to its data source again
        /// </summary>
        [DefaultValue(false)]
        public bool AllowReBindingDataSource
        {
            get
            {
                return this._AllowReBindingDataSource;
            }
            set
            {
                this._AllowReBindingDataSource = value;
            }
        }

        private bool _AllowUserDeleteRow = true;
        /// <summary>
        /// Whether the user may delete rows
        /// </summary>
        [DefaultValue(true)]
        public bool AllowUserDeleteRow
        {
            get
            {
                return this._AllowUserDeleteRow;
            }
            set
            {
                this._AllowUserDeleteRow = value;
            }
        }

        private bool _AllowUserInsertRow = true;
        /// <summary>
        /// Whether the user may insert rows
        /// </summary>
        [DefaultValue(true)]
        public bool AllowUserInsertRow
        {
            get
            {
                return this._AllowUserInsertRow;
            }
            set
            {
                this._AllowUserInsertRow = value;
            }
        }

        private bool _AllowUserToResizeColumns = true;
        /// <summary>
        /// Whether the user may resize columns
        /// </summary>
        [DefaultValue(true)]
        public bool AllowUserToResizeColumns
        {
            get
            {
                return this._AllowUserToResizeColumns;
            }
            set
            {
                this._AllowUserToResizeColumns = value;
            }
        }

        private bool _AllowUserToResizeEvenInFormViewMode = false;
        /// <summary>
        /// Whether the user may resize even in form view mode
        /// </summary>
        [DefaultValue(false)]
        public bool AllowUserToResizeEvenInFormViewMode
        {
            get
            {
                return this._AllowUserToResizeEvenInFormViewMode;
            }
            set
            {
                this._AllowUserToResizeEvenInFormViewMode = value;
            }
        }

        private bool _AllowUserToResizeRows = true;
        /// <summary>
        /// Whether the user may resize rows
        /// </summary>
        [DefaultValue(true)]
        public bool AllowUserToResizeRows
        {
            get
            {
                return this._AllowUserToResizeRows;
            }
            set
            {
                this._AllowUserToResizeRows = value;
            }
        }

        private bool _CompressOwnerLineSpacing = false;
        /// <summary>
        /// Whether the line holding the table keeps no extra line spacing
        /// </summary>
        [DefaultValue(false)]
        public bool CompressOwnerLineSpacing
        {
            get
            {
                return this._CompressOwnerLineSpacing;
            }
            set
            {
                this._CompressOwnerLineSpacing = value;
            }
        }

        private bool _HoldWholeLine = true;
        /// <summary>
        /// Whether the table takes a whole line of its own
        /// </summary>
        [DefaultValue(true)]
        public bool HoldWholeLine
        {
            get
            {
                return this._HoldWholeLine;
            }
            set
            {
                this._HoldWholeLine = value;
            }
        }

        private DCBooleanValue _ShowCellNoneBorder = DCBooleanValue.Inherit;
        /// <summary>
        /// Whether cells without border show a faint border
        /// </summary>
        [DefaultValue(DCBooleanValue.Inherit)]
        public DCBooleanValue ShowCellNoneBorder
        {
            get
            {
                return this._ShowCellNoneBorder;
            }
            set
            {
                this._ShowCellNoneBorder = value;
            }
        }

        private TableSubfieldMode _SubfieldMode = TableSubfieldMode.None;
        /// <summary>
        /// How the table is split into side-by-side parts
        /// </summary>
        [DefaultValue(TableSubfieldMode.None)]
        public TableSubfieldMode SubfieldMode
        {
            get
            {
                return this._SubfieldMode;
            }
            set
            {
                this._SubfieldMode = value;
            }
        }

        private int _SubfieldNumber = 1;
        /// <summary>
        /// Number of side-by-side parts
        /// </summary>
        [DefaultValue(1)]
        public int SubfieldNumber
        {
            get
            {
                return this._SubfieldNumber;
            }
            set
            {
                this._SubfieldNumber = value;
            }
        }

        private bool _UpdateSpanRequired = false;
        /// <summary>
        /// Whether the span state must be computed again before use
        /// </summary>
        [Browsable(false)]
        public bool UpdateSpanRequired
        {
            get
            {
                return this._UpdateSpanRequired;
            }
            set
            {
                this._UpdateSpanRequired = value;
            }
        }

        private XTextElementList _Columns = new XTextElementList();
        /// <summary>
        /// Columns of the table
        /// </summary>
        [XmlArrayItem("Column", typeof(XTextTableColumnElement))]
        public XTextElementList Columns
        {
            get
            {
                return this._Columns;
            }
            set
            {
                this._Columns = value == null ? new XTextElementList() : value;
                foreach (XTextElement column in this._Columns)
                {
                    column.Parent = this;
                }
            }
        }

        /// <summary>
        /// Rows of the table (the table's child elements)
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList Rows
        {
            get
            {
                return this.Elements;
            }
            set
            {
                this.Elements = value;
                if (value != null)
                {
                    foreach (XTextElement row in value)
                    {
                        row.Parent = this;
                    }
                }
            }
        }

        private int _NumOfRows = 0;
        /// <summary>
        /// Number of rows. Before the rows are loaded this is the number the file gave.
        /// </summary>
        [DefaultValue(0)]
        public int NumOfRows
        {
            get
            {
                return this.Elements != null && this.Elements.Count > 0 ? this.Elements.Count : this._NumOfRows;
            }
            set
            {
                this._NumOfRows = value;
            }
        }

        private int _NumOfColumns = 0;
        /// <summary>
        /// Number of columns. Before the columns are loaded this is the number the file gave.
        /// </summary>
        [DefaultValue(0)]
        public int NumOfColumns
        {
            get
            {
                return this._Columns.Count > 0 ? this._Columns.Count : this._NumOfColumns;
            }
            set
            {
                this._NumOfColumns = value;
            }
        }

        /// <summary>
        /// All cells, row by row
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList Cells
        {
            get
            {
                XTextElementList list = new XTextElementList();
                foreach (XTextTableRowElement row in this.Rows)
                {
                    foreach (XTextElement cell in row.Cells)
                    {
                        list.Add(cell);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Rows that take part in the layout: the visible ones
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList RuntimeRows
        {
            get
            {
                XTextElementList list = new XTextElementList();
                foreach (XTextElement row in this.Rows)
                {
                    if (row.Visible)
                    {
                        list.Add(row);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Header rows: the leading rows marked as header, which repeat on each page
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList HeaderRows
        {
            get
            {
                XTextElementList list = new XTextElementList();
                foreach (XTextTableRowElement row in this.Rows)
                {
                    if (row.HeaderStyle == false)
                    {
                        break;
                    }
                    list.Add(row);
                }
                return list;
            }
        }

        /// <summary>
        /// Cells that are shown: visible and not covered by another cell's span
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList VisibleCells
        {
            get
            {
                XTextElementList list = new XTextElementList();
                foreach (XTextTableRowElement row in this.RuntimeRows)
                {
                    foreach (XTextTableCellElement cell in row.Cells)
                    {
                        if (cell.Visible && cell.IsOverrided == false)
                        {
                            list.Add(cell);
                        }
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// First cell of the first row
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableCellElement FirstCell
        {
            get
            {
                if (this.Rows.Count > 0)
                {
                    XTextTableRowElement row = (XTextTableRowElement)this.Rows[0];
                    if (row.Cells.Count > 0)
                    {
                        return (XTextTableCellElement)row.Cells[0];
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Last shown cell
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableCellElement LastVisibleCell
        {
            get
            {
                XTextElementList cells = this.VisibleCells;
                return cells.Count > 0 ? (XTextTableCellElement)cells[cells.Count - 1] : null;
            }
        }

        /// <summary>
        /// Position of the table in its container
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public PointF Location
        {
            get
            {
                return new PointF(this.Left, this.Top);
            }
        }

        /// <summary>
        /// Create a row of the kind this table uses
        /// </summary>
        public virtual XTextTableRowElement CreateRowInstance()
        {
            XTextTableRowElement row = new XTextTableRowElement();
            row.OwnerDocument = this.OwnerDocument;
            row.Parent = this;
            return row;
        }

        /// <summary>
        /// Create a cell of the kind this table uses
        /// </summary>
        public virtual XTextTableCellElement CreateCellInstance()
        {
            XTextTableCellElement cell = new XTextTableCellElement();
            cell.OwnerDocument = this.OwnerDocument;
            return cell;
        }

        /// <summary>
        /// Create a column of the kind this table uses
        /// </summary>
        public virtual XTextTableColumnElement CreateColumnInstance()
        {
            XTextTableColumnElement column = new XTextTableColumnElement();
            column.OwnerDocument = this.OwnerDocument;
            column.Parent = this;
            return column;
        }

        /// <summary>
        /// Cell at a row and column index
        /// </summary>
        /// <param name="rowIndex">Row index</param>
        /// <param name="colIndex">Column index</param>
        /// <param name="throwException">Whether an index out of range throws; else null is returned</param>
        public XTextTableCellElement GetCell(int rowIndex, int colIndex, bool throwException)
        {
            if (rowIndex >= 0 && rowIndex < this.Rows.Count)
            {
                XTextTableRowElement row = (XTextTableRowElement)this.Rows[rowIndex];
                if (colIndex >= 0 && colIndex < row.Cells.Count)
                {
                    return (XTextTableCellElement)row.Cells[colIndex];
                }
            }
            if (throwException)
            {
                throw new ArgumentOutOfRangeException("RowIndex:" + rowIndex + " ColIndex:" + colIndex);
            }
            return null;
        }

        /// <summary>
        /// Shown cell at a point given relative to the table, or null
        /// </summary>
        public XTextTableCellElement GetCell(float x, float y)
        {
            foreach (XTextTableCellElement cell in this.VisibleCells)
            {
                if (x >= cell.Left && x < cell.Left + cell.Width && y >= cell.Top && y < cell.Top + cell.Height)
                {
                    return cell;
                }
            }
            return null;
        }

        /// <summary>
        /// Work out which cells other cells' row and column spans cover. A covered cell gets the
        /// covering cell as its OverrideCell; every other cell gets null.
        /// </summary>
        public void UpdateCellSpanState()
        {
            XTextElementList rows = this.Rows;
            foreach (XTextTableRowElement row in rows)
            {
                foreach (XTextTableCellElement cell in row.Cells)
                {
                    cell.OverrideCell = null;
                }
            }
            for (int r = 0; r < rows.Count; r++)
            {
                XTextTableRowElement row = (XTextTableRowElement)rows[r];
                for (int c = 0; c < row.Cells.Count; c++)
                {
                    XTextTableCellElement cell = (XTextTableCellElement)row.Cells[c];
                    if (cell.OverrideCell != null || (cell.RowSpan <= 1 && cell.ColSpan <= 1))
                    {
                        continue;
                    }
                    for (int r2 = r; r2 < r + cell.RowSpan && r2 < rows.Count; r2++)
                    {
                        XTextTableRowElement row2 = (XTextTableRowElement)rows[r2];
                        for (int c2 = c; c2 < c + cell.ColSpan && c2 < row2.Cells.Count; c2++)
                        {
                            if (r2 != r || c2 != c)
                            {
                                ((XTextTableCellElement)row2.Cells[c2]).OverrideCell = cell;
                            }
                        }
                    }
                }
            }
            this.UpdateSpanRequired = false;
        }

        /// <summary>
        /// Mark rows as header rows or normal rows
        /// </summary>
        /// <param name="rows">Rows with their new header state</param>
        /// <param name="logUndo">Whether the change can be undone</param>
        public void EditorSetHeaderRow(Dictionary<XTextTableRowElement, bool> rows, bool logUndo)
        {
            if (rows == null)
            {
                return;
            }
            foreach (KeyValuePair<XTextTableRowElement, bool> item in rows)
            {
                item.Key.HeaderStyle = item.Value;
            }
        }

        /// <summary>
        /// Switch splitting the table into side-by-side parts on or off
        /// </summary>
        public void Subfield(bool enabled)
        {
            if (enabled == false)
            {
                this.SubfieldMode = TableSubfieldMode.None;
                this.SubfieldNumber = 1;
            }
            else if (this.SubfieldMode == TableSubfieldMode.None)
            {
                this.SubfieldMode = TableSubfieldMode.LeftRightAndUpDown;
            }
        }

        /// <summary>
        /// Copy the table. A deep copy copies the columns too.
        /// </summary>
        public override XTextElement Clone(bool Deeply)
        {
            XTextTableElement table = (XTextTableElement)base.Clone(Deeply);
            table._Columns = new XTextElementList();
            if (Deeply)
            {
                foreach (XTextElement column in this._Columns)
                {
                    XTextElement c = column.Clone(true);
                    c.Parent = table;
                    table._Columns.Add(c);
                }
                table.UpdateCellSpanState();
            }
            return table;
        }
        /// <summary>
        /// Set when a table still has layout work to do; the web service clears it before each
        /// request.
        /// </summary>
        public static bool HasPendingLayout = false;

        /// <summary>
        /// Nesting depth of the table: 1 for a table in the document's content, 2 for a table in
        /// a cell of that table, and so on.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int NeastLevel
        {
            get
            {
                int level = 1;
                XTextElement p = this.Parent;
                while (p != null)
                {
                    if (p is XTextTableElement)
                    {
                        level++;
                    }
                    p = p.Parent;
                }
                return level;
            }
        }

        /// <summary>
        /// Whether the table lays out its content page by page on its own. It does not: its rows
        /// are laid out with the lines of its container.
        /// </summary>
        public bool SupportsPageLayout()
        {
            return false;
        }

        /// <summary>
        /// Lay out the content of each shown cell for the page being loaded
        /// </summary>
        public void LoadContentForPage(LoadElementPaintContext context)
        {
            foreach (XTextTableCellElement cell in this.VisibleCells)
            {
                cell.LoadContent(context);
            }
        }

        /// <summary>
        /// Align the content of every visible cell again, each in its own vertical alignment,
        /// growing at the bottom only (the alignment a content element runs on its nested tables
        /// before it adds their heights); p0 aligns the data area, p1 the locked area. Returns
        /// whether a cell changed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0fdk(bool p0, bool p1)
        {
            bool changed = false;
            foreach (XTextTableRowElement row in this.Rows)
            {
                if (row.z0rsk == false)
                {
                    continue;
                }
                foreach (XTextTableCellElement cell in row.Cells)
                {
                    if (cell.RuntimeVisible
                        && cell.z0ldk(cell.RuntimeStyle.VerticalAlign, p0, p1, true))
                    {
                        changed = true;
                    }
                }
            }
            return changed;
        }

        /// <summary>
        /// Columns of the table
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new XTextElementList z0wdk()
        {
            return this._Columns;
        }

        /// <summary>
        /// Number of row elements the table holds
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ssk()
        {
            return this.Rows.Count;
        }

        [NonSerialized]
        private bool _LayoutInvalid = true;
        /// <summary>
        /// Whether the positions of rows and cells must be worked out again
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool z0nsk
        {
            get
            {
                return this._LayoutInvalid;
            }
            set
            {
                this._LayoutInvalid = value;
            }
        }

        /// <summary>
        /// Height of a cell's content: its laid-out lines, or its height before it has lines
        /// </summary>
        private static float GetCellContentHeight(XTextTableCellElement cell)
        {
            XTextLineList lines = cell.PrivateLines;
            if (lines == null || lines.Count == 0)
            {
                return cell.Height;
            }
            return lines.Height;
        }

        /// <summary>
        /// Work out the positions and sizes of rows and cells from the column widths and the
        /// heights of the cells' content. A row is as tall as its fixed height or its tallest
        /// cell of one row; a cell spanning rows that is taller than them makes the last of them
        /// taller. Covered cells get no size.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0by()
        {
            if (this.UpdateSpanRequired)
            {
                this.UpdateCellSpanState();
            }
            XTextElementList columns = this._Columns;
            int colCount = columns.Count;
            float[] lefts = new float[colCount + 1];
            for (int i = 0; i < colCount; i++)
            {
                lefts[i + 1] = lefts[i] + (columns[i].Visible ? columns[i].Width : 0);
            }
            XTextElementList rows = this.Rows;
            float[] heights = new float[rows.Count];
            for (int r = 0; r < rows.Count; r++)
            {
                XTextTableRowElement row = (XTextTableRowElement)rows[r];
                if (row.Visible == false)
                {
                    continue;
                }
                float h = row.SpecifyHeight;
                foreach (XTextTableCellElement cell in row.Cells)
                {
                    if (cell.IsOverrided == false && cell.RowSpan <= 1)
                    {
                        h = Math.Max(h, GetCellContentHeight(cell));
                    }
                }
                heights[r] = h;
            }
            for (int r = 0; r < rows.Count; r++)
            {
                XTextTableRowElement row = (XTextTableRowElement)rows[r];
                foreach (XTextTableCellElement cell in row.Cells)
                {
                    if (cell.IsOverrided || cell.RowSpan <= 1)
                    {
                        continue;
                    }
                    int last = Math.Min(r + cell.RowSpan, rows.Count) - 1;
                    float sum = 0;
                    for (int i = r; i <= last; i++)
                    {
                        sum += heights[i];
                    }
                    float need = GetCellContentHeight(cell);
                    if (need > sum)
                    {
                        heights[last] += need - sum;
                    }
                }
            }
            float top = 0;
            for (int r = 0; r < rows.Count; r++)
            {
                XTextTableRowElement row = (XTextTableRowElement)rows[r];
                row.Left = 0;
                row.Top = top;
                row.Width = lefts[colCount];
                row.Height = heights[r];
                for (int c = 0; c < row.Cells.Count; c++)
                {
                    XTextTableCellElement cell = (XTextTableCellElement)row.Cells[c];
                    int start = Math.Min(c, colCount);
                    cell.Left = lefts[start];
                    cell.Top = 0;
                    if (cell.IsOverrided)
                    {
                        cell.Width = 0;
                        cell.Height = 0;
                        continue;
                    }
                    int end = Math.Min(c + cell.ColSpan, colCount);
                    cell.Width = lefts[end] - lefts[start];
                    float h = 0;
                    int lastRow = Math.Min(r + cell.RowSpan, rows.Count);
                    for (int i = r; i < lastRow; i++)
                    {
                        h += heights[i];
                    }
                    cell.Height = h;
                }
                top += heights[r];
            }
            this.Width = lefts[colCount];
            this.Height = top;
            this._LayoutInvalid = false;
        }

        /// <summary>
        /// Bring the table up to date after its rows, cells or columns were replaced: the cell
        /// spans are worked out again; p1 also lays out rows and cells, p0 also repaints.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(bool p0, bool p1)
        {
            this.UpdateCellSpanState();
            if (p1)
            {
                this.z0by();
            }
            if (p0)
            {
                this.InvalidateView();
            }
        }

        /// <summary>
        /// Remove count rows from startIndex (as many as there are), logging the removal for undo
        /// when p2 is set and the document logs undo; the table is then brought up to date.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(int startIndex, int count, bool p2)
        {
            XTextElementList rows = this.Rows;
            if (startIndex < 0 || count <= 0 || startIndex >= rows.Count)
            {
                return;
            }
            count = Math.Min(count, rows.Count - startIndex);
            XTextElementList removed = new XTextElementList();
            for (int index = 0; index < count; index++)
            {
                removed.Add(rows[startIndex + index]);
            }
            XTextDocument document = this.OwnerDocument;
            if (p2 && document != null && document.CanLogUndo)
            {
                document.z0kek().AddRemoveElements(this, startIndex, removed);
            }
            for (int index = startIndex + count - 1; index >= startIndex; index--)
            {
                rows.RemoveAt(index);
            }
            this.z0gdk(false, true);
        }

        /// <summary>
        /// Bring the table up to date without repainting: the cell spans are worked out again,
        /// and with p0 the rows and cells are laid out again too.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(bool p0)
        {
            this.z0gdk(false, p0);
        }

        /// <summary>
        /// Work out the positions and sizes of rows and cells again
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0xdk()
        {
            this.z0by();
        }

        #region accessors the serializers use
        /// <summary>
        /// Alignment as its DCTableAlignment number (the serializers read it under this name;
        /// the container's z0cdk is CanSplit)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int z0cdk()
        {
            return (int)this.Alignment;
        }

        private string _SerializedText = null;

        /// <summary>
        /// A text setting of the table that the XML format writes under this name and reads back
        /// through z0gdk(string); kept as it was read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0qsk()
        {
            return this._SerializedText;
        }

        /// <summary>
        /// Set the text setting read by z0qsk() (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(string value)
        {
            this._SerializedText = value;
        }

        /// <summary>
        /// StyleIndex (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0kdk()
        {
            return this.StyleIndex;
        }

        /// <summary>
        /// Set StyleIndex (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(int value)
        {
            this.StyleIndex = value;
        }

        /// <summary>
        /// Set Alignment from its DCTableAlignment number (the importers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(int value)
        {
            this.Alignment = (DCTableAlignment)value;
        }
        #endregion accessors the serializers use

    }
}
