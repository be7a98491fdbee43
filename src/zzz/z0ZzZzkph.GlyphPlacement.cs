using System;
using System.Runtime.InteropServices;

namespace zzz
{
    internal static partial class z0ZzZzkph
    {
        /// <summary>
        /// Sets the layout of hdc (1: right to left); returns the layout before.
        /// </summary>
        [DllImport("gdi32.dll")]
        internal static extern uint SetLayout(IntPtr hdc, uint layout);

        /// <summary>
        /// Orders, shapes and places the glyphs of a string in the font selected into hdc (flags:
        /// z0ZzZzzoh); 0 on failure.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Unicode, EntryPoint = "GetCharacterPlacementW")]
        internal static extern uint GetCharacterPlacement(IntPtr hdc, string text, int count, int maxExtent, ref z0ZzZzlph results, uint flags);
    }
}
