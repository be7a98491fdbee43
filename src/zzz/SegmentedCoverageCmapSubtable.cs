/*
 * The format 12 variant of the grouped subtable: codes in a group map to consecutive glyph ids
 * starting at the group's glyph id.
 */
namespace zzz
{
    internal class SegmentedCoverageCmapSubtable : GroupedCmapSubtable
    {
        internal SegmentedCoverageCmapSubtable( z0ZzZztrh platformId, z0ZzZzwrh encodingId, z0ZzZzjth stream ) : base( platformId, encodingId, stream )
        {
        }

        protected override z0ZzZzqrh Format
        {
            get
            {
                return z0ZzZzqrh.Format12;
            }
        }
    }
}
