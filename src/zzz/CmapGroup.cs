/*
 * Holds one immutable range of character codes with its glyph id, and moves arrays of such ranges
 * to and from a z0ZzZzjth stream. Read and Write use the same order per group (start code, end
 * code, glyph id), which differs from the field declaration order, so a written array reads back
 * unchanged.
 */
using System;
using System.Collections.Generic;

namespace zzz
{
    internal class CmapGroup
    {
        private readonly int startCode;

        private readonly int glyphId;

        private readonly int endCode;

        internal static CmapGroup[] Read( z0ZzZzjth stream, int count )
        {
            // A negative count from the stream is rejected before any reads; a count of zero
            // yields an empty array.
            if ( count < 0 )
            {
                throw new OverflowException();
            }
            List<CmapGroup> list = new List<CmapGroup>();
            for ( int i = 0; i < count; i++ )
            {
                int start = stream.z0kdk();
                int end = stream.z0kdk();
                int glyph = stream.z0kdk();
                list.Add( new CmapGroup( start, end, glyph ) );
            }
            return list.ToArray();
        }

        internal int StartCode
        {
            get
            {
                return this.startCode;
            }
        }

        internal static void Write( CmapGroup[] groups, z0ZzZzjth stream )
        {
            CmapGroup[] array = groups;
            for ( int i = 0; i < array.Length; i++ )
            {
                CmapGroup group = array[i];
                stream.z0kdk( group.startCode );
                stream.z0kdk( group.endCode );
                stream.z0kdk( group.glyphId );
            }
        }

        internal int EndCode
        {
            get
            {
                return this.endCode;
            }
        }

        internal CmapGroup( int startCode, int endCode, int glyphId )
        {
            this.startCode = startCode;
            this.endCode = endCode;
            this.glyphId = glyphId;
        }

        public override string ToString()
        {
            // The last number is the group's size in codes, counted inclusively: start 65 and end
            // 90 give 26.
            return this.startCode.ToString() + z0ZzZzyff.z0ask + this.endCode.ToString() + z0ZzZztgf.z0rdk + System.Convert.ToString( this.endCode - this.startCode + 1 );
        }

        internal int GlyphId
        {
            get
            {
                return this.glyphId;
            }
        }
    }
}
