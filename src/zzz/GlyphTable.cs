/*
 * Wraps a list of z0ZzZzgrh entries as a z0ZzZzcrh table and empties that list whenever the base
 * z0ij reset runs.
 */
namespace zzz
{
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;

    internal class GlyphTable : z0ZzZzcrh
    {
        private readonly List<z0ZzZzgrh> glyphs;
        private readonly short indexFormat;
        internal static readonly string TableName = z0ZzZzzhf.z0dsk;

        protected override void z0ij(bool p0)
        {
            base.z0ij(p0);
            this.glyphs.Clear();
        }

        /// <summary>
        /// Returns the live list rather than a copy, so changes callers make show up in this table.
        /// </summary>
        internal List<z0ZzZzgrh> Glyphs()
        {
            return this.glyphs;
        }
    }
}
