using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// A saved cell of a table state (z0ZzZzuqj): the cell and the elements it held; null
    /// elements mean the content is not kept (unchanged between two states).
    /// </summary>
    internal class z0ZzZzpqj
    {
        private readonly XTextTableCellElement cell;
        private XTextElement[] elements;

        /// <summary>
        /// Saves the cell's current child elements.
        /// </summary>
        public z0ZzZzpqj(XTextTableCellElement cell)
        {
            this.cell = cell;
            this.elements = cell.Elements.ToArray();
        }

        /// <summary>The cell.</summary>
        internal XTextTableCellElement z0hdk()
        {
            return this.cell;
        }

        /// <summary>The saved elements.</summary>
        internal XTextElement[] z0ldk()
        {
            return this.elements;
        }

        /// <summary>Replaces the saved elements (null: not kept).</summary>
        internal void z0zfk(XTextElement[] value)
        {
            this.elements = value;
        }
    }
}
