using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// A cell-range reference in a value expression (for example "table1!A3:B5"), as the
    /// expression manager (z0ZzZzzsj) and its value expressions (z0ZzZzkaj) read and renumber it:
    /// the range coordinates of ExcelRange under the names those callers use.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class z0ZzZzdoj : ExcelRange
    {
        /// <summary>
        /// Parses the reference text.
        /// </summary>
        /// <param name="text">reference text</param>
        public z0ZzZzdoj(string text) : base(text)
        {
        }

        /// <summary>
        /// Whether the text is a cell or cell-range reference (ExcelRange.IsRangeText).
        /// </summary>
        public static bool z0hdk(string text)
        {
            return IsRangeText(text);
        }

        /// <summary>
        /// The scope name before the separator (the table's ID), or null.
        /// </summary>
        public string z0hdk()
        {
            return this.Worksheet;
        }

        /// <summary>
        /// Whether the text named a range of two corners.
        /// </summary>
        public bool z0kdk()
        {
            return this.IsRange;
        }

        /// <summary>
        /// The numeric coordinate (the level a row insertion renumbers).
        /// </summary>
        public int z0zfk()
        {
            return this.Col;
        }

        /// <summary>
        /// Sets the numeric coordinate.
        /// </summary>
        public void z0ldk(int value)
        {
            this.Col = value;
        }

        /// <summary>
        /// The span of the numeric coordinate.
        /// </summary>
        public int z0fdk()
        {
            return this.ColSpan;
        }

        /// <summary>
        /// Sets the span of the numeric coordinate.
        /// </summary>
        public void z0kdk(int value)
        {
            this.ColSpan = value;
        }

        /// <summary>
        /// The letter coordinate.
        /// </summary>
        public int z0jdk()
        {
            return this.Row;
        }

        /// <summary>
        /// Sets the letter coordinate.
        /// </summary>
        public void z0hdk(int value)
        {
            this.Row = value;
        }

        /// <summary>
        /// The span of the letter coordinate.
        /// </summary>
        public int z0ldk()
        {
            return this.RowSpan;
        }

        /// <summary>
        /// Sets the span of the letter coordinate.
        /// </summary>
        public void z0zfk(int value)
        {
            this.RowSpan = value;
        }

        /// <summary>
        /// Whether the cell at the one-based coordinates lies in the range (ExcelRange.Contains).
        /// </summary>
        public bool z0zfk(int col, int row)
        {
            return this.Contains(col, row);
        }

        /// <summary>
        /// The reference text, written back from the parsed coordinates.
        /// </summary>
        public string z0gdk_jiejie20250110151206()
        {
            return this.Text;
        }
    }
}
