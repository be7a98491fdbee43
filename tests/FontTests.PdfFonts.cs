using System.Drawing;
using System.IO;
using TrueTypeFonts;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The font side of the PDF libraries (job U4) on fonts from Debian's fonts-dejavu-core: the
    /// OS/2 table and the TrueType font source, and the font cache of the second library's output
    /// (nothing in the program creates that output, z0ZzZzuih, yet, so the test holds to a rule of
    /// its font cache).
    /// </summary>
    public partial class FontTests
    {
        private const string Dir = "/usr/share/fonts/truetype/dejavu/";

        /// <summary>
        /// The PANOSE record of the OS/2 table, as the font source reads it for the descriptor
        /// flags: DejaVu Sans is a normal sans (serif style 11), DejaVu Sans Mono is monospaced
        /// (proportion 9, fc-query: spacing 100), DejaVu Serif Italic is no sans; written back it
        /// gives the ten bytes of the file.
        /// </summary>
        [Fact]
        public void Os2PanoseTellsSansMonospacedAndSerifFacesAndWritesBackItsBytes()
        {
            FontPanose sans = ReadPanose("DejaVuSans.ttf", out byte[] os2);
            Assert.Equal(z0ZzZzegh.NormalSans, sans.z0ldk());
            Assert.False(sans.z0jdk() == z0ZzZztgh.Monospaced);
            Assert.False(sans.z0qdk());
            using (z0ZzZzjth writer = new z0ZzZzjth(new byte[0]))
            {
                sans.z0zfk(writer);
                byte[] written = writer.ToArray();
                Assert.Equal(new byte[] { 2, 11, 6, 3, 3, 8, 4, 2, 2, 4 }, written);
                Assert.Equal(os2[32], written[0]);
                Assert.Equal(os2[41], written[9]);
            }
            Assert.Equal(z0ZzZztgh.Monospaced, ReadPanose("DejaVuSansMono.ttf", out os2).z0jdk());
            z0ZzZzegh serif = ReadPanose("DejaVuSerif-Italic.ttf", out os2).z0ldk();
            Assert.NotEqual(z0ZzZzegh.NormalSans, serif);
            Assert.NotEqual(z0ZzZzegh.ObtuseSans, serif);
            Assert.NotEqual(z0ZzZzegh.PerpendicularSans, serif);
        }

        /// <summary>
        /// The TrueType font source of the PDF fonts (z0ZzZzpah, as the font lookup z0ZzZzpoh makes
        /// it) over DejaVu Sans asked for in bold on its regular file: ascent 1901 and the width
        /// of 'A' (glyph 36, 1401 units) over 2048 units per em, bold drawn by stroking, no symbol
        /// font, embeddable while the OS/2 fsType allows it and not once fsType says
        /// restricted-licence embedding (2).
        /// </summary>
        [Fact]
        public void TrueTypeFontSourceTakesMetricsWidthsAndEmbeddingFromItsFile()
        {
            byte[] data = File.ReadAllBytes(Dir + "DejaVuSans.ttf");
            using (z0ZzZzpah source = new z0ZzZzpah("DejaVu Sans", z0ZzZzijh.Bold, new z0ZzZzkth(data), true))
            {
                Assert.Equal(1901 * 1000.0 / 2048, source.z0jdk().AscentPerThousand(), 3);
                Assert.Equal(1401 * 1000.0 / 2048, source.z0sf(36), 2);
                Assert.True(source.z0kdk() && source.z0df());
                Assert.False(source.z0zfk() || source.z0gdk());
                Assert.True(source.z0af());
            }
            int tables = (data[4] << 8) | data[5];
            for (int entry = 12; entry < 12 + 16 * tables; entry += 16)
            {
                if (data[entry] == 'O' && data[entry + 1] == 'S' && data[entry + 2] == '/' && data[entry + 3] == '2')
                {
                    int offset = (data[entry + 8] << 24) | (data[entry + 9] << 16) | (data[entry + 10] << 8) | data[entry + 11];
                    data[offset + 9] = 2;
                }
            }
            using (z0ZzZzpah source = new z0ZzZzpah("DejaVu Sans", 0, new z0ZzZzkth(data), false))
            {
                Assert.False(source.z0af());
            }
        }

        private static FontPanose ReadPanose(string file, out byte[] os2)
        {
            using (z0ZzZzkth font = new z0ZzZzkth(File.ReadAllBytes(Dir + file)))
            {
                Os2Table table = font.z0tdk();
                os2 = table.GetBytes();
                return table.z0kdk();
            }
        }

        /// <summary>
        /// The output's font cache (z0ZzZzzuh over the cache z0ZzZzoqh) gives a GDI+ font and a
        /// font given by name, size and unit one source when family and face match, whatever the
        /// size, so their glyphs go into one font; the underlined face records its glyphs into that
        /// font; z0jdk makes the cached fonts forget their used glyphs for the next output.
        /// </summary>
        [Fact]
        public void OutputFontCacheGivesOneSourcePerFaceAndForgetsUsedGlyphsForTheNextOutput()
        {
            using (z0ZzZzzuh fonts = new z0ZzZzzuh(null))
            using (Font bold = new Font("DejaVu Sans", 9f, FontStyle.Bold))
            using (Font underlined = new Font("DejaVu Sans", 9f, FontStyle.Bold | FontStyle.Underline))
            using (z0ZzZzxzj named = new z0ZzZzxzj("DejaVu Sans", 0.25f, FontStyle.Bold, GraphicsUnit.Inch))
            {
                z0ZzZzhqh first = fonts.z0uh(bold);
                z0ZzZzhqh second = fonts.z0zfk(named);
                Assert.Same(first.z0kdk(), second.z0kdk());
                Assert.Equal(18.0, second.z0jdk(), 3);
                z0ZzZztqh decorated = fonts.z0uh(underlined).z0kdk();
                Assert.NotSame(first.z0kdk(), decorated);
                decorated.Encode("Ab");
                Assert.Equal(2, first.z0kdk().UsedGlyphs.Count);
                fonts.z0jdk();
                Assert.Empty(decorated.UsedGlyphs);
            }
        }
    }
}
