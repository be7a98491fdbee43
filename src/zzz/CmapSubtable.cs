/*
 * Base for cmap subtables: it keeps the platform and encoding ids, builds the concrete subtable
 * for a format number from a stream, and writes the format value that every subtable starts with.
 * Subclasses override Write by calling this Write first and then appending their own fields, and
 * override MapCharacter to turn a character into a glyph index. GetGlyphIndex always routes
 * through MapCharacter.
 */
namespace zzz
{
    internal abstract class CmapSubtable
    {
        private readonly z0ZzZzwrh encodingId;

        private readonly z0ZzZztrh platformId;

        internal abstract int Length { get; }

        protected abstract z0ZzZzqrh Format { get; }

        internal z0ZzZztrh PlatformId
        {
            get
            {
                return this.platformId;
            }
        }

        internal z0ZzZzwrh EncodingId
        {
            get
            {
                return this.encodingId;
            }
        }

        /// <summary>
        /// Picks the subclass by format alone and hands it the stream, so each constructor reads
        /// its own fields from the current position; the format value itself is not read here.
        /// </summary>
        internal static CmapSubtable Create( z0ZzZztrh platformId, z0ZzZzwrh encodingId, z0ZzZzqrh format, z0ZzZzjth stream )
        {
            CmapSubtable subtable;
            switch ( format )
            {
            case z0ZzZzqrh.Format0:
                subtable = new z0ZzZzhrh( platformId, encodingId, stream );
                break;
            case z0ZzZzqrh.Format2:
                subtable = new z0ZzZzfrh( platformId, encodingId, stream );
                break;
            case z0ZzZzqrh.Format4:
                subtable = new z0ZzZzdrh( platformId, encodingId, stream );
                break;
            case z0ZzZzqrh.Format6:
                subtable = new TrimmedCmapSubtable( platformId, encodingId, stream );
                break;
            case z0ZzZzqrh.Format8:
                subtable = new MixedCoverageCmapSubtable( platformId, encodingId, stream );
                break;
            case z0ZzZzqrh.Format10:
                subtable = new TrimmedArrayCmapSubtable( platformId, encodingId, stream );
                break;
            case z0ZzZzqrh.Format12:
                subtable = new SegmentedCoverageCmapSubtable( platformId, encodingId, stream );
                break;
            case z0ZzZzqrh.Format13:
                subtable = new ManyToOneRangeCmapSubtable( platformId, encodingId, stream );
                break;
            case z0ZzZzqrh.Format14:
                subtable = new UnicodeVariationCmapSubtable( platformId, encodingId, stream );
                break;
            default:
                // Any other format calls z0ZzZzalh.z0kdk and then yields null.
                z0ZzZzalh.z0kdk();
                subtable = null;
                break;
            }
            return subtable;
        }

        protected bool IsSymbol
        {
            get
            {
                // True only when both ids match; any other encoding on the Microsoft platform
                // gives false.
                return this.PlatformId == z0ZzZztrh.Microsoft && this.EncodingId == z0ZzZzwrh.Symbol;
            }
        }

        protected CmapSubtable( z0ZzZztrh platformId, z0ZzZzwrh encodingId )
        {
            this.platformId = platformId;
            this.encodingId = encodingId;
        }

        internal virtual void Write( z0ZzZzjth stream )
        {
            // The format is written as a short, before anything a subclass adds.
            stream.z0zfk( (short)this.Format );
        }

        internal virtual int MapCharacter( char character )
        {
            // The default maps each character to its own code, for example 'A' to 65.
            return character;
        }

        internal virtual int GetGlyphIndex( char character )
        {
            return this.MapCharacter( character );
        }
    }
}
