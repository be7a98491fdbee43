using System.Collections.Generic;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// A saved row of a table state (z0ZzZzuqj): its cells with their contents.
    /// </summary>
    internal class z0ZzZziqj
    {
        private readonly List<z0ZzZzpqj> cells = new List<z0ZzZzpqj>();

        /// <summary>
        /// Saves the current contents of every cell of the row.
        /// </summary>
        public z0ZzZziqj(XTextTableRowElement row)
        {
            foreach (XTextTableCellElement cell in row.Cells)
            {
                this.cells.Add(new z0ZzZzpqj(cell));
            }
        }

        /// <summary>The saved cells.</summary>
        internal List<z0ZzZzpqj> z0jdk()
        {
            return this.cells;
        }
    }
}
