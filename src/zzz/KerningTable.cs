/*
 * Answers kerning lookups for glyph pairs, returning 0 for pairs not in the table.
 */
using System.Collections.Generic;

namespace zzz
{
    internal partial class KerningTable : FontTable
    {
        private Dictionary<int, short> kerningPairs;

        internal static readonly string TableTag = z0ZzZzsgf.z0dsk;

        internal short GetKerning(int left, int right)
        {
            short result;
            // The key packs left into the high 16 bits: left 3 and right 5 give 196613.
            var num = this.kerningPairs.TryGetValue((left << 16) + right, out result);
            return num == true ? result : (short)0;
        }
    }
}
