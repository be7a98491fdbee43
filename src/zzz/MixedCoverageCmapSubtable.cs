/*
 * Format 8 subtable: a block of 8192 bytes kept as is in is32, then a counted array of CmapGroup
 * ranges, written back in the same order.
 */
namespace zzz
{
    internal class MixedCoverageCmapSubtable : z0ZzZzjeh
    {
        private readonly CmapGroup[] groups;

        private readonly byte[] is32;

        internal override void Write( z0ZzZzjth stream )
        {
            base.Write( stream );
            stream.z0zfk( this.is32 );
            stream.z0kdk( this.groups.Length );
            CmapGroup.Write( this.groups, stream );
        }

        internal MixedCoverageCmapSubtable( z0ZzZztrh platformId, z0ZzZzwrh encodingId, z0ZzZzjth stream ) : base( platformId, encodingId, stream )
        {
            this.is32 = stream.z0jdk( 8192 );
            // The group count is read right after the byte block, before the groups themselves.
            this.groups = CmapGroup.Read( stream, stream.z0kdk() );
        }

        protected override z0ZzZzqrh Format
        {
            get
            {
                return z0ZzZzqrh.Format8;
            }
        }

        internal override int Length
        {
            get
            {
                // 8192 for the byte block plus 16 fixed, plus 12 per group.
                return 8208 + this.groups.Length * 12;
            }
        }
    }
}
