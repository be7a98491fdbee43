using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Table cell: a content element in a table row. A cell may span several rows and columns;
    /// the cells it covers stay in their rows and are marked overridden.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XTextTableCell")]
    public partial class XTextTableCellElement : XTextContentElement
    {
        /// <summary>
        /// Lay out the content of the cell again; the table then sizes the cell from its lines.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0by()
        {
            this.OnElementCollectionChanged();
            this.z0osk = false;
        }

        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextTableCellElement()
        {
        }

        /// <summary>
        /// Kind of the element
        /// </summary>
        public override ElementType _ElementType
        {
            get
            {
                return ElementType.TableCell;
            }
        }

        private bool _AutoFixFontSize = false;
        /// <summary>
        /// Whether the font shrinks so that the text fits the cell
        /// </summary>
        [DefaultValue(false)]
        public bool AutoFixFontSize
        {
            get
            {
                return this._AutoFixFontSize;
            }
            set
            {
                this._AutoFixFontSize = value;
            }
        }

        private ContentAutoFixFontSizeMode _AutoFixFontSizeMode = ContentAutoFixFontSizeMode.None;
        /// <summary>
        /// How the font shrinks to fit the cell
        /// </summary>
        [DefaultValue(ContentAutoFixFontSizeMode.None)]
        public ContentAutoFixFontSizeMode AutoFixFontSizeMode
        {
            get
            {
                return this._AutoFixFontSizeMode;
            }
            set
            {
                this._AutoFixFontSizeMode = value;
            }
        }

        private bool _BorderPrintedWhenJumpPrint = false;
        /// <summary>
        /// Whether the border is printed in jump printing
        /// </summary>
        [DefaultValue(false)]
        public bool BorderPrintedWhenJumpPrint
        {
            get
            {
                return this._BorderPrintedWhenJumpPrint;
            }
            set
            {
                this._BorderPrintedWhenJumpPrint = value;
            }
        }

        private TableRowCloneType _CloneType = TableRowCloneType.Default;
        /// <summary>
        /// How the cell is copied
        /// </summary>
        [DefaultValue(TableRowCloneType.Default)]
        public TableRowCloneType CloneType
        {
            get
            {
                return this._CloneType;
            }
            set
            {
                this._CloneType = value;
            }
        }

        private int _DesignColIndex = -1;
        /// <summary>
        /// Column index the cell had in the designer
        /// </summary>
        [DefaultValue(-1)]
        public int DesignColIndex
        {
            get
            {
                return this._DesignColIndex;
            }
            set
            {
                this._DesignColIndex = value;
            }
        }

        private int _DesignRowIndex = -1;
        /// <summary>
        /// Row index the cell had in the designer
        /// </summary>
        [DefaultValue(-1)]
        public int DesignRowIndex
        {
            get
            {
                return this._DesignRowIndex;
            }
            set
            {
                this._DesignRowIndex = value;
            }
        }

        private bool _EnabledTransprentEncrypt = false;
        /// <summary>
        /// Whether the cell's content is stored with transparent encryption
        /// </summary>
        [DefaultValue(false)]
        public bool EnabledTransprentEncrypt
        {
            get
            {
                return this._EnabledTransprentEncrypt;
            }
            set
            {
                this._EnabledTransprentEncrypt = value;
            }
        }

        private string _Expression = null;
        /// <summary>
        /// Expression that computes the cell's value
        /// </summary>
        [DefaultValue(null)]
        public string Expression
        {
            get
            {
                return this._Expression;
            }
            set
            {
                this._Expression = value;
            }
        }

        private bool _InnerRuntimeContentReadonly = false;
        /// <summary>
        /// Read-only state computed for the cell at run time
        /// </summary>
        [Browsable(false)]
        public bool InnerRuntimeContentReadonly
        {
            get
            {
                return this._InnerRuntimeContentReadonly;
            }
            set
            {
                this._InnerRuntimeContentReadonly = value;
            }
        }

        private bool _MirrorViewForCrossPage = false;
        /// <summary>
        /// Whether a cell split over two pages shows its content on both
        /// </summary>
        [DefaultValue(false)]
        public bool MirrorViewForCrossPage
        {
            get
            {
                return this._MirrorViewForCrossPage;
            }
            set
            {
                this._MirrorViewForCrossPage = value;
            }
        }

        private MoveFocusHotKeys _MoveFocusHotKey = MoveFocusHotKeys.Default;
        /// <summary>
        /// Key that moves the focus to the next cell
        /// </summary>
        [DefaultValue(MoveFocusHotKeys.Default)]
        public MoveFocusHotKeys MoveFocusHotKey
        {
            get
            {
                return this._MoveFocusHotKey;
            }
            set
            {
                this._MoveFocusHotKey = value;
            }
        }

        private RenraNia.Drawing.RectangleSlantSplitStyle _SlantSplitLineStyle = RenraNia.Drawing.RectangleSlantSplitStyle.None;
        /// <summary>
        /// Slant lines drawn across the cell
        /// </summary>
        [DefaultValue(RenraNia.Drawing.RectangleSlantSplitStyle.None)]
        public RenraNia.Drawing.RectangleSlantSplitStyle SlantSplitLineStyle
        {
            get
            {
                return this._SlantSplitLineStyle;
            }
            set
            {
                this._SlantSplitLineStyle = value;
            }
        }

        private bool _StressBorder = false;
        /// <summary>
        /// Whether the border is drawn stressed
        /// </summary>
        [DefaultValue(false)]
        public bool StressBorder
        {
            get
            {
                return this._StressBorder;
            }
            set
            {
                this._StressBorder = value;
            }
        }

        private bool _TabStop = true;
        /// <summary>
        /// Whether the Tab key stops at the cell
        /// </summary>
        [DefaultValue(true)]
        public bool TabStop
        {
            get
            {
                return this._TabStop;
            }
            set
            {
                this._TabStop = value;
            }
        }

        private bool _WebClientSelected = false;
        /// <summary>
        /// Whether the cell is selected in the web client
        /// </summary>
        [Browsable(false)]
        public bool WebClientSelected
        {
            get
            {
                return this._WebClientSelected;
            }
            set
            {
                this._WebClientSelected = value;
            }
        }

        private int _RowSpan = 1;
        /// <summary>
        /// Number of rows the cell spans
        /// </summary>
        [DefaultValue(1)]
        public int RowSpan
        {
            get
            {
                return this._RowSpan;
            }
            set
            {
                this._RowSpan = value < 1 ? 1 : value;
                XTextTableElement table = this.OwnerTable;
                if (table != null)
                {
                    table.UpdateSpanRequired = true;
                }
            }
        }

        private int _ColSpan = 1;
        /// <summary>
        /// Number of columns the cell spans
        /// </summary>
        [DefaultValue(1)]
        public int ColSpan
        {
            get
            {
                return this._ColSpan;
            }
            set
            {
                this._ColSpan = value < 1 ? 1 : value;
                XTextTableElement table = this.OwnerTable;
                if (table != null)
                {
                    table.UpdateSpanRequired = true;
                }
            }
        }

        /// <summary>
        /// Set the row span without marking the table's span state stale
        /// </summary>
        public void InternalSetRowSpan(int value)
        {
            this._RowSpan = value < 1 ? 1 : value;
        }

        /// <summary>
        /// Set the column span without marking the table's span state stale
        /// </summary>
        public void InternalSetColSpan(int value)
        {
            this._ColSpan = value < 1 ? 1 : value;
        }

        /// <summary>
        /// Copy the cell. The copy is covered by no cell until its table works out the spans.
        /// </summary>
        public override XTextElement Clone(bool Deeply)
        {
            XTextTableCellElement cell = (XTextTableCellElement)base.Clone(Deeply);
            cell._OverrideCell = null;
            return cell;
        }

        [NonSerialized]
        private XTextTableCellElement _OverrideCell = null;
        /// <summary>
        /// Cell whose span covers this cell, or null
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableCellElement OverrideCell
        {
            get
            {
                return this._OverrideCell;
            }
            set
            {
                this._OverrideCell = value;
            }
        }

        /// <summary>
        /// Whether another cell's span covers this cell
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsOverrided
        {
            get
            {
                return this._OverrideCell != null;
            }
        }

        /// <summary>
        /// Whether the cell is hidden because another cell's span covers it
        /// </summary>
        public bool IsHiddenBySpan()
        {
            return this._OverrideCell != null;
        }

        /// <summary>
        /// Row holding the cell
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableRowElement OwnerRow
        {
            get
            {
                return this.Parent as XTextTableRowElement;
            }
        }

        /// <summary>
        /// Table holding the cell
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableElement OwnerTable
        {
            get
            {
                XTextTableRowElement row = this.OwnerRow;
                return row == null ? null : row.OwnerTable;
            }
        }

        /// <summary>
        /// Index of the cell's row in the table, or -1
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int RowIndex
        {
            get
            {
                XTextTableRowElement row = this.OwnerRow;
                XTextTableElement table = this.OwnerTable;
                return table == null ? -1 : table.Rows.IndexOf(row);
            }
        }

        /// <summary>
        /// Index of the cell in its row, or -1
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int ColIndex
        {
            get
            {
                XTextTableRowElement row = this.OwnerRow;
                return row == null ? -1 : row.Cells.IndexOf(this);
            }
        }

        /// <summary>
        /// Column the cell starts in
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableColumnElement OwnerColumn
        {
            get
            {
                return GetColumn(this.ColIndex);
            }
        }

        /// <summary>
        /// Last column the cell spans
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableColumnElement LastOwnerColumn
        {
            get
            {
                return GetColumn(this.ColIndex + this._ColSpan - 1);
            }
        }

        /// <summary>
        /// Last row the cell spans
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableRowElement LastOwnerRow
        {
            get
            {
                XTextTableElement table = this.OwnerTable;
                if (table == null)
                {
                    return null;
                }
                int index = this.RowIndex + this._RowSpan - 1;
                if (index >= table.Rows.Count)
                {
                    index = table.Rows.Count - 1;
                }
                return index < 0 ? null : (XTextTableRowElement)table.Rows[index];
            }
        }

        private XTextTableColumnElement GetColumn(int index)
        {
            XTextTableElement table = this.OwnerTable;
            if (table == null || index < 0 || index >= table.Columns.Count)
            {
                return null;
            }
            return (XTextTableColumnElement)table.Columns[index];
        }

        /// <summary>
        /// Shown cell at a row and column offset from this cell; a covered cell gives the cell
        /// covering it.
        /// </summary>
        private XTextTableCellElement GetVisibleCell(int rowOffset, int colOffset)
        {
            XTextTableElement table = this.OwnerTable;
            if (table == null)
            {
                return null;
            }
            int rowIndex = this.RowIndex + rowOffset;
            int colIndex = this.ColIndex + colOffset;
            XTextTableCellElement cell = table.GetCell(rowIndex, colIndex, false);
            if (cell != null && cell._OverrideCell != null)
            {
                cell = cell._OverrideCell;
            }
            return cell == this ? null : cell;
        }

        /// <summary>
        /// Shown cell above this one
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableCellElement TopVisibleCell
        {
            get
            {
                return GetVisibleCell(-1, 0);
            }
        }

        /// <summary>
        /// Shown cell below this one (below the rows it spans)
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableCellElement BottomVisibleCell
        {
            get
            {
                return GetVisibleCell(this._RowSpan, 0);
            }
        }

        /// <summary>
        /// Shown cell left of this one
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableCellElement LeftVisibleCell
        {
            get
            {
                return GetVisibleCell(0, -1);
            }
        }

        /// <summary>
        /// Shown cell right of this one (right of the columns it spans)
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableCellElement RightVisibleCell
        {
            get
            {
                return GetVisibleCell(0, this._ColSpan);
            }
        }

        /// <summary>
        /// Name of the cell as in a spreadsheet: column letters and row number, e.g. "B3".
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string CellID
        {
            get
            {
                int col = this.ColIndex;
                int row = this.RowIndex;
                if (col < 0 || row < 0)
                {
                    return null;
                }
                string letters = string.Empty;
                col++;
                while (col > 0)
                {
                    int m = (col - 1) % 26;
                    letters = (char)('A' + m) + letters;
                    col = (col - 1) / 26;
                }
                return letters + (row + 1).ToString();
            }
        }

        /// <summary>
        /// Key that moves the focus to the next cell, as it applies now
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public MoveFocusHotKeys RuntimeMoveFocusHotKey
        {
            get
            {
                return this.MoveFocusHotKey;
            }
        }

        /// <summary>
        /// Give the cell's column a new width. Returns false when the cell has no column.
        /// </summary>
        /// <param name="width">New width</param>
        /// <param name="logUndo">Whether the change can be undone</param>
        public bool EditorSetCellWidthSingle(float width, bool logUndo)
        {
            XTextTableColumnElement column = this.OwnerColumn;
            if (column == null || width <= 0)
            {
                return false;
            }
            column.z0zfk(width, true, true);
            return true;
        }
        /// <summary>
        /// Laid-out lines of the cell's content
        /// </summary>
        public XTextLineList GetContentLines()
        {
            return this.PrivateLines;
        }

        private bool _IsSelected = false;
        /// <summary>
        /// Whether the cell is selected
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsSelected
        {
            get
            {
                return this._IsSelected;
            }
            set
            {
                this._IsSelected = value;
            }
        }

        /// <summary>
        /// Whether another cell's span covers this cell
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0rdk()
        {
            return this._OverrideCell != null;
        }

        /// <summary>
        /// Cell whose span covers this cell, or null
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new XTextTableCellElement z0jdk()
        {
            return this._OverrideCell;
        }

        /// <summary>
        /// Number of rows the cell spans
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0udk()
        {
            return this._RowSpan;
        }

        #region accessors the serializers use
        /// <summary>
        /// Set ContentReadonly (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ddk(RenraNia.Writer.ContentReadonlyState value)
        {
            this.ContentReadonly = value;
        }
        #endregion accessors the serializers use

    }
}
