using System.Text;

namespace zzz
{
    internal partial class z0ZzZztyk
    {
        /// <summary>
        /// The default encoding of RTF text; the static constructor (z0ZzZztyk.LoadAndFontTable.cs) sets it.
        /// </summary>
        internal static Encoding z0rak;
    }
}
