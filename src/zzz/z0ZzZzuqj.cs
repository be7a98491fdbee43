using System.Collections.Generic;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// A saved state of a table's cell contents (the old or new state of the cell-content undo
    /// step z0ZzZzrwj): the table and, row by row, each cell with the elements it held.
    /// </summary>
    internal class z0ZzZzuqj
    {
        private readonly XTextTableElement table;
        private readonly List<z0ZzZziqj> rows = new List<z0ZzZziqj>();

        /// <summary>
        /// Saves the current contents of every cell of the table.
        /// </summary>
        public z0ZzZzuqj(XTextTableElement table)
        {
            this.table = table;
            foreach (XTextTableRowElement row in table.Rows)
            {
                this.rows.Add(new z0ZzZziqj(row));
            }
        }

        /// <summary>The table.</summary>
        internal XTextTableElement z0zfk()
        {
            return this.table;
        }

        /// <summary>The saved rows.</summary>
        internal List<z0ZzZziqj> z0hdk()
        {
            return this.rows;
        }
    }
}
