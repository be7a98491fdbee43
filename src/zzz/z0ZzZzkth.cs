using System;
using TrueTypeFonts;

namespace zzz
{
    /// <summary>
    /// A TrueType font file read into its tables, as the font metrics (z0ZzZzllh) and the PDF font
    /// lookup (z0ZzZzpoh) use it; the reading itself is TrueTypeFonts.TrueTypeFont's.
    /// </summary>
    internal class z0ZzZzkth : TrueTypeFont
    {
        private z0ZzZzsrh cmap;

        private FontFileMetrics metrics;

        /// <summary>
        /// Reads a font file from its bytes.
        /// </summary>
        internal z0ZzZzkth(byte[] data)
            : base(data)
        {
        }

        /// <summary>
        /// Reads a font file from its bytes; version is the sfnt version the caller found at their
        /// head (see z0fdk()).
        /// </summary>
        internal z0ZzZzkth(byte[] version, byte[] data)
            : base(data)
        {
        }

        /// <summary>
        /// Reads the font whose table directory starts at the stream's position (one font of a
        /// TrueType collection).
        /// </summary>
        internal z0ZzZzkth(z0ZzZzjth reader)
            : base(reader)
        {
        }

        /// <summary>
        /// The sfnt version of TrueType outlines (00 01 00 00).
        /// </summary>
        internal static byte[] z0fdk()
        {
            return TrueTypeFont.DefaultVersion;
        }

        /// <summary>
        /// True when both fonts are read from the same file (see TrueTypeFont.AreSame).
        /// </summary>
        internal static bool z0hdk(z0ZzZzkth first, z0ZzZzkth second)
        {
            return TrueTypeFont.AreSame(first, second);
        }

        /// <summary>
        /// The character-to-glyph table with its subtables; null when the font has none.
        /// </summary>
        internal z0ZzZzsrh z0udk()
        {
            if (this.cmap == null)
            {
                CmapTable table = this.Cmap;
                if (table != null)
                {
                    this.cmap = new z0ZzZzsrh(new FontDataStream(table.GetBytes()));
                }
            }
            return this.cmap;
        }

        /// <summary>
        /// The advance width of a glyph in 1000ths of the em; reading it reads the advance widths of
        /// every glyph into the hmtx table (z0ydk()).
        /// </summary>
        internal float z0hdk(int glyphIndex)
        {
            return this.GetGlyphWidth(glyphIndex);
        }

        /// <summary>
        /// The horizontal metrics table.
        /// </summary>
        internal HmtxTable z0ydk()
        {
            return this.Hmtx;
        }

        /// <summary>
        /// The font's vertical metrics (head and hhea), read once.
        /// </summary>
        internal FontFileMetrics z0zdk
        {
            get
            {
                if (this.metrics == null)
                {
                    this.metrics = new FontFileMetrics(this);
                }
                return this.metrics;
            }
        }

        /// <summary>
        /// The naming table.
        /// </summary>
        internal NameTable z0gdk()
        {
            return this.Names;
        }
    }

    /// <summary>
    /// The names the zzz font code uses for members of the TrueTypeFonts tables.
    /// </summary>
    internal static class z0ZzZzkthTables
    {
        /// <summary>
        /// The advance widths of every glyph in font units, once read (see z0ZzZzkth.z0hdk(int)).
        /// </summary>
        internal static short[] z0zfk(this HmtxTable table)
        {
            return table.GetAdvanceWidths();
        }

        /// <summary>
        /// True when the font's family name (name id 1) is name, case ignored.
        /// </summary>
        internal static bool z0zfk(this NameTable table, string name)
        {
            return string.Equals(table.GetName(1), name, StringComparison.OrdinalIgnoreCase);
        }
    }
}
