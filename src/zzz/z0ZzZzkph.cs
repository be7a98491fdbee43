using System;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The GDI calls that read an installed font's file.
    /// </summary>
    internal static partial class z0ZzZzkph
    {
        [DllImport("gdi32.dll")]
        internal static extern IntPtr SelectObject(IntPtr hdc, IntPtr obj);

        [DllImport("gdi32.dll")]
        internal static extern bool DeleteObject(IntPtr obj);

        /// <summary>
        /// Copies a table of the font selected into hdc (table 0: the whole file) into buffer, or
        /// with a null buffer returns its size; uint.MaxValue on failure.
        /// </summary>
        [DllImport("gdi32.dll")]
        internal static extern uint GetFontData(IntPtr hdc, uint table, uint offset, byte[] buffer, uint length);
    }
}
