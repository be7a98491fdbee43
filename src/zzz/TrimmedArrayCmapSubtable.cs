/*
 * Format 10 subtable: a start code, a glyph count and that many glyph values read through z0fdk,
 * written back in the same order.
 */
namespace zzz
{
    internal class TrimmedArrayCmapSubtable : z0ZzZzjeh
    {
        private readonly int startCode;

        private readonly short[] glyphs;

        private readonly int glyphCount;

        internal override void Write( z0ZzZzjth stream )
        {
            base.Write( stream );
            stream.z0kdk( this.startCode );
            stream.z0kdk( this.glyphCount );
            stream.z0zfk( this.glyphs );
        }

        internal TrimmedArrayCmapSubtable( z0ZzZztrh platformId, z0ZzZzwrh encodingId, z0ZzZzjth stream ) : base( platformId, encodingId, stream )
        {
            this.startCode = stream.z0kdk();
            this.glyphCount = stream.z0kdk();
            // glyphCount has to be read first because it sizes this read.
            this.glyphs = stream.z0fdk( this.glyphCount );
        }

        protected override z0ZzZzqrh Format
        {
            get
            {
                return z0ZzZzqrh.Format10;
            }
        }

        internal override int Length
        {
            get
            {
                // Fixed 20 plus 2 per stored glyph, taken from the array length rather than the
                // glyphCount field; 100 glyphs give 220.
                return 20 + this.glyphs.Length * 2;
            }
        }
    }
}
