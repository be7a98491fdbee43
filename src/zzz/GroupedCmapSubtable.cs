/*
 * Shared body for the two group-based subtables, which store a count followed by CmapGroup ranges
 * and differ only in how a code inside a range becomes a glyph.
 */
namespace zzz
{
    internal abstract class GroupedCmapSubtable : z0ZzZzjeh
    {
        private readonly CmapGroup[] groups;

        internal override int MapCharacter( char character )
        {
            int glyph;
            // A null or empty group array, like a code outside every group, maps to glyph 0.
            if ( this.groups == null || this.groups.Length == 0 )
            {
                glyph = 0;
            }
            else
            {
                CmapGroup[] groupArray = this.groups;
                for ( int i = 0; i < groupArray.Length; i++ )
                {
                    CmapGroup group = groupArray[i];
                    // Groups are scanned in stored order and the first range containing the code
                    // wins; a group 65..90 with glyph 10 maps 'C' (67) to 12 under format 12 and
                    // to 10 under format 13.
                    if ( group.StartCode <= character && character <= group.EndCode )
                    {
                        // Format 12 groups map consecutive codes to consecutive glyphs; format 13
                        // groups map every code to the one glyph.
                        glyph = this.Format == z0ZzZzqrh.Format12 ? group.GlyphId + character - group.StartCode : group.GlyphId;
                        return glyph;
                    }
                }
                glyph = 0;
            }
            return glyph;
        }

        internal override void Write( z0ZzZzjth stream )
        {
            base.Write( stream );
            stream.z0kdk( this.groups.Length );
            CmapGroup.Write( this.groups, stream );
        }

        protected GroupedCmapSubtable( z0ZzZztrh platformId, z0ZzZzwrh encodingId, z0ZzZzjth stream ) : base( platformId, encodingId, stream )
        {
            this.groups = CmapGroup.Read( stream, stream.z0kdk() );
        }

        internal override int Length
        {
            get
            {
                // A fixed 16 plus 12 per group, so 3 groups give 52.
                return 16 + this.groups.Length * 12;
            }
        }
    }
}
