/*
 * Holds one glyph's short code and its bounds; a zero code or the forceBlank flag marks the glyph
 * as blank.
 */
using System.Collections.Generic;

namespace zzz
{
    internal class GlyphRecord
    {
        private readonly short code;
        private readonly z0ZzZzqlh bounds;
        private readonly List<int> values;
        internal IEnumerable<int> Values() => values;

        private readonly bool forceBlank;
        internal bool IsBlank() => code == 0 || forceBlank;

        internal int GetSize()
        {
            // Adds 2 for the short code that WriteTo writes before the bounds.
            return bounds.z0kdk + 2;
        }

        internal void WriteTo(z0ZzZzjth writer)
        {
            writer.z0zfk(this.code);
            writer.z0jdk().z0zfk(this.bounds);
        }
    }
}
