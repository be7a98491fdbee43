using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The RTF colour table (src/zzz/ColorList.Entries.cs) under the names the RTF writer and
    /// reader call; each member is the readable member of the same work.
    /// </summary>
    internal partial class ColorList
    {

        /// <summary>The colour at the zero-based index.</summary>
        public Color z0zfk(int index) { return this[index]; }
    }
}
