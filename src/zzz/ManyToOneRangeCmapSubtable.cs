/*
 * The format 13 variant of the grouped subtable: every code in a group maps to that group's single
 * glyph id.
 */
namespace zzz
{
    internal class ManyToOneRangeCmapSubtable : GroupedCmapSubtable
    {
        internal ManyToOneRangeCmapSubtable( z0ZzZztrh platformId, z0ZzZzwrh encodingId, z0ZzZzjth stream ) : base( platformId, encodingId, stream )
        {
        }

        protected override z0ZzZzqrh Format
        {
            get
            {
                return z0ZzZzqrh.Format13;
            }
        }
    }
}
