/*
 * Base for subtables whose header carries a length and a language after the format; it keeps only
 * the body size so Length can be rebuilt on write.
 */
using System;

namespace zzz
{
    internal abstract class ShortCmapSubtable : CmapSubtable
    {
        private readonly short language;

        private readonly int dataLength;

        internal override void Write( z0ZzZzjth stream )
        {
            base.Write( stream );
            stream.z0zfk( (short)this.Length );
            stream.z0zfk( this.language );
        }

        protected ShortCmapSubtable( z0ZzZztrh platformId, z0ZzZzwrh encodingId, z0ZzZzjth stream ) : base( platformId, encodingId )
        {
            // The stored length minus 6, clamped to 0: a stored 262 gives 256, while a stored 4
            // gives 0 and Length then reports 6.
            this.dataLength = Math.Max( stream.z0adk() - 6, 0 );
            this.language = stream.z0sdk();
        }

        internal override int Length
        {
            get
            {
                return 6 + this.dataLength;
            }
        }

        protected int DataLength
        {
            get
            {
                return this.dataLength;
            }
        }
    }
}
