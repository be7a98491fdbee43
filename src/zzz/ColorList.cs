using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The RTF colour table (src/zzz/ColorList.Entries.cs) under the names the RTF writer and
    /// reader call; each member is the readable member of the same work.
    /// </summary>
    internal partial class ColorList
    {
        /// <summary>Whether a colour already in the table is not added again (NoDuplicate).</summary>
        public void z0zfk(bool noDuplicate) { this.NoDuplicate = noDuplicate; }

        /// <summary>Empties the table.</summary>
        public void z0zfk() { this.Clear(); }

        /// <summary>Adds an opaque colour, once.</summary>
        public void z0zfk(Color color) { this.Add(color); }

        /// <summary>The colour at the zero-based index.</summary>
        public Color z0zfk(int index) { return this[index]; }

        /// <summary>The colour of the one-based number, or defaultColor when there is none.</summary>
        public Color z0zfk(int number, Color defaultColor) { return this.GetColor(number, defaultColor); }

        /// <summary>Number of colours.</summary>
        public int z0ldk() { return this.Count; }

        /// <summary>The zero-based index of the colour, -1 when absent.</summary>
        public int z0ldk(Color color) { return this.IndexOf(color); }

        /// <summary>The one-based number of the colour, 0 when absent.</summary>
        public int z0kdk(Color color) { return this.GetOneBasedIndex(color); }
    }
}
