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

        // The number in the reference is its level: the one-based table row that inserting or
        // deleting rows renumbers. The expression manager reads and writes it under two sets of
        // names (its cached and its uncached renumbering); both reach the same coordinate.

        /// <summary>
        /// The level (the number in the reference, a one-based row).
        /// </summary>
        public int z0zfk()
        {
            return this.Col;
        }

        /// <summary>
        /// The level, as the uncached renumbering reads it.
        /// </summary>
        public int z0jdk()
        {
            return this.Col;
        }

        /// <summary>
        /// Sets the level.
        /// </summary>
        public void z0ldk(int value)
        {
            this.Col = value;
        }

        /// <summary>
        /// Sets the level, as the uncached renumbering writes it.
        /// </summary>
        public void z0hdk(int value)
        {
            this.Col = value;
        }

        /// <summary>
        /// How many levels past the first the range covers (0 for one cell).
        /// </summary>
        public int z0fdk()
        {
            return this.ColSpan;
        }

        /// <summary>
        /// How many levels past the first the range covers, as the uncached renumbering reads it.
        /// </summary>
        public int z0ldk()
        {
            return this.ColSpan;
        }

        /// <summary>
        /// Sets how many levels past the first the range covers.
        /// </summary>
        public void z0kdk(int value)
        {
            this.ColSpan = value;
        }

        /// <summary>
        /// Sets how many levels past the first the range covers, as the uncached renumbering
        /// writes it.
        /// </summary>
        public void z0zfk(int value)
        {
            this.ColSpan = value;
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
