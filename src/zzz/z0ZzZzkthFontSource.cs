using System.Collections.Generic;
using TrueTypeFonts;

namespace zzz
{
    /// <summary>
    /// What the TrueType font source of the PDF fonts (z0ZzZzpah) reads from a font file: its post,
    /// OS/2, maxp and hmtx tables, the values it takes from them and the subset it embeds.
    /// </summary>
    internal static class z0ZzZzkthFontSource
    {
        /// <summary>
        /// The post table; null when the font has none.
        /// </summary>
        internal static PostTable z0rdk(this z0ZzZzkth font)
        {
            return font.Post;
        }

        /// <summary>
        /// The OS/2 table; null when the font has none.
        /// </summary>
        internal static Os2Table z0tdk(this z0ZzZzkth font)
        {
            return font.Os2;
        }

        /// <summary>
        /// The maxp table; null when the font has none.
        /// </summary>
        internal static MaxpTable z0qdk(this z0ZzZzkth font)
        {
            return font.Maxp;
        }

        /// <summary>
        /// The hmtx table; null when the font has none.
        /// </summary>
        internal static HmtxTable z0idk(this z0ZzZzkth font)
        {
            return font.Hmtx;
        }

        /// <summary>
        /// The font program to embed: the font cut down to the used glyphs (glyph id to text).
        /// </summary>
        internal static byte[] z0jdk(this z0ZzZzkth font, IDictionary<int, string> glyphs)
        {
            return font.CreateSubset(glyphs);
        }

        /// <summary>
        /// True when the font's licence restricts embedding: OS/2 fsType bit 1 (restricted-licence
        /// embedding).
        /// </summary>
        internal static bool z0adk(this z0ZzZzkth font)
        {
            Os2Table os2 = font.Os2;
            return os2 != null && (os2.GetBytes()[9] & 0x02) != 0;
        }

        /// <summary>
        /// The italic angle in degrees: the post table's 16.16 fixed value at byte 4.
        /// </summary>
        internal static float z0zfk(this PostTable table)
        {
            byte[] data = table.GetBytes();
            int value = (data[4] << 24) | (data[5] << 16) | (data[6] << 8) | data[7];
            return value / 65536f;
        }

        /// <summary>
        /// The PANOSE classification: the ten bytes at byte 32 of the OS/2 table.
        /// </summary>
        internal static FontPanose z0kdk(this Os2Table table)
        {
            z0ZzZzjth reader = new z0ZzZzjth(table.GetBytes());
            reader.z0zfk(32L);
            return new FontPanose(reader);
        }

        /// <summary>
        /// The last glyph index: the glyph count less one.
        /// </summary>
        internal static int z0zfk(this MaxpTable table)
        {
            return table.NumGlyphs - 1;
        }
    }
}
