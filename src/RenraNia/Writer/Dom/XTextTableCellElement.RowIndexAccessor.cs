using System;
using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextTableCellElement
    {
        /// <summary>
        /// RowIndex, the row the cell starts in (z0gdk gives the column, z0udk the rows spanned)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int z0fdk()
        {
            return this.RowIndex;
        }
    }
}
