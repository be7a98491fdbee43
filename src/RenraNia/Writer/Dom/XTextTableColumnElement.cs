using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Table column: holds the width of the cells under it.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XTextTableColumn")]
    public class XTextTableColumnElement : XTextElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextTableColumnElement()
        {
        }

        /// <summary>
        /// Kind of the element
        /// </summary>
        public override ElementType _ElementType
        {
            get
            {
                return ElementType.TableColumn;
            }
        }

        /// <summary>
        /// Width of the column, written to XML as the generated writer does (the base hides it
        /// from the XML serializer).
        /// </summary>
        [XmlElement]
        public override float Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        /// <summary>
        /// Table holding the column
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableElement OwnerTable
        {
            get
            {
                return this.Parent as XTextTableElement;
            }
        }

        /// <summary>
        /// Index of the column in its table, or -1
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int Index
        {
            get
            {
                XTextTableElement table = this.OwnerTable;
                return table == null ? -1 : table.Columns.IndexOf(this);
            }
        }

        /// <summary>
        /// Set the column's width
        /// </summary>
        /// <param name="width">New width</param>
        /// <param name="updateCells">Whether the cells of the column take the new width</param>
        /// <param name="invalidate">Whether the view is refreshed</param>
        public void z0zfk(float width, bool updateCells, bool invalidate)
        {
            this.Width = width;
            XTextTableElement table = this.OwnerTable;
            if (updateCells && table != null)
            {
                int index = this.Index;
                foreach (XTextTableRowElement row in table.Rows)
                {
                    if (index < row.Cells.Count)
                    {
                        XTextTableCellElement cell = (XTextTableCellElement)row.Cells[index];
                        if (cell.ColSpan <= 1)
                        {
                            cell.Width = width;
                        }
                    }
                }
            }
            if (invalidate && table != null)
            {
                table.InvalidateView();
            }
        }
    }
}
