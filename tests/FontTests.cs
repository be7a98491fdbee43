using System;
using System.IO;
using TrueTypeFonts;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Reading and subsetting TrueType fonts (job U4) through the font file z0ZzZzkth, on a font
    /// from Debian's fonts-dejavu-core.
    /// </summary>
    public class FontTests
    {
        private const string DejaVuSans = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        /// <summary>
        /// The cmap of DejaVu Sans read into its subtables: every subtable maps 'A' to the same
        /// glyph, and a subtable written out and read back maps it the same and is as long as
        /// its Length says.
        /// </summary>
        [Fact]
        public void CmapSubtablesMapAndWriteBack()
        {
            using (z0ZzZzkth font = new z0ZzZzkth(File.ReadAllBytes(DejaVuSans)))
            {
                CmapSubtable[] subtables = font.z0udk().z0zfk();
                Assert.Contains(subtables, s => s is z0ZzZzdrh);
                Assert.Contains(subtables, s => s is SegmentedCoverageCmapSubtable);
                // 'A' is glyph 36 in DejaVu Sans.
                foreach (CmapSubtable subtable in subtables)
                {
                    if (!(subtable is UnicodeVariationCmapSubtable))
                    {
                        Assert.Equal(36, subtable.GetGlyphIndex('A'));
                    }
                    using (z0ZzZzjth stream = new z0ZzZzjth(new byte[0]))
                    {
                        subtable.Write(stream);
                        Assert.Equal(subtable.Length, (int)stream.GetLength());
                        stream.Seek(0L);
                        short format = stream.ReadInt16();
                        CmapSubtable again = CmapSubtable.Create(subtable.PlatformId, subtable.EncodingId, (z0ZzZzqrh)format, stream);
                        Assert.Equal(subtable.GetGlyphIndex('A'), again.GetGlyphIndex('A'));
                        Assert.Equal(subtable.GetGlyphIndex('\u0606'), again.GetGlyphIndex('\u0606'));
                    }
                }
            }
        }
    }
}
