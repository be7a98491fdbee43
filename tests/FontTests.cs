using System;
using System.Drawing;
using System.IO;
using System.Threading;
using RenraNia.Drawing;
using TrueTypeFonts;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Reading and subsetting TrueType fonts (job U4) through the font file z0ZzZzkth, on a font
    /// from Debian's fonts-dejavu-core. Subsetting and glyph encoding stand in
    /// FontTests.Subsetting.cs, the PDF libraries' font side in FontTests.PdfFonts.cs, the font
    /// package of installed fonts' metrics in FontTests.FontPackage.cs.
    /// </summary>
    public partial class FontTests
    {
        private const string DejaVuSans = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        /// <summary>
        /// The measuring graphics a PDF page in pixels gets keeps giving pixel font heights while
        /// another thread measures for a PDF page in document units.
        /// </summary>
        [Fact]
        public void MeasuringForAPdfPageKeepsItsUnitWhileAnotherThreadMeasures()
        {
            using (z0ZzZzbvj pixelPdf = new z0ZzZzbvj(new MemoryStream(), false))
            using (z0ZzZzbvj documentPdf = new z0ZzZzbvj(new MemoryStream(), false))
            using (Font font = new Font(FontFamily.GenericSansSerif, 12f, GraphicsUnit.Point))
            {
                pixelPdf.z0zfk(GraphicsUnit.Pixel);
                documentPdf.z0zfk(GraphicsUnit.Document);
                DCGraphics pixelPage = DCGraphics.FromRecorder(pixelPdf);
                DCGraphics documentPage = DCGraphics.FromRecorder(documentPdf);
                Graphics measure = pixelPage.GetMeasureGraphics();
                float height = font.GetHeight(measure);
                float documentHeight = 0f;
                Thread other = new Thread(() => documentHeight = documentPage.GetFontHeight(font));
                other.Start();
                other.Join();
                // 12 points are 16 pixels or 50 document units (1/300 inch), plus line spacing.
                Assert.True(documentHeight > 2 * height, documentHeight + " against " + height);
                Assert.Equal(height, font.GetHeight(measure));
            }
        }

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

        /// <summary>
        /// A format 2 subtable (one-byte codes and a two-byte range under lead byte 0x81) and a
        /// format 14 subtable (one default range, one mapping), built here: the format 2 one maps
        /// both kinds of code, and both write back the bytes they were read from.
        /// </summary>
        [Fact]
        public void Format2And14SubtablesMapAndWriteBackTheirBytes()
        {
            byte[] format2;
            using (z0ZzZzjth w = new z0ZzZzjth(new byte[0]))
            {
                w.z0zfk((short)2);
                w.z0zfk((short)(518 + 16 + 258 * 2));
                w.z0zfk((short)0);
                for (int high = 0; high < 256; high++)
                {
                    w.z0zfk((short)(high == 0x81 ? 8 : 0));
                }
                // Subheader 0: every low byte, glyphs from index 0; subheader 1: 0x40 and 0x41,
                // glyphs from index 256. Range offsets count from each offset field.
                w.z0zfk((short)0); w.z0zfk((short)256); w.z0zfk((short)0); w.z0zfk((short)10);
                w.z0zfk((short)0x40); w.z0zfk((short)2); w.z0zfk((short)0); w.z0zfk((short)514);
                for (int code = 0; code < 256; code++)
                {
                    w.z0zfk((short)(code + 1));
                }
                w.z0zfk((short)700);
                w.z0zfk((short)701);
                format2 = w.ToArray();
            }
            byte[] format14;
            using (z0ZzZzjth w = new z0ZzZzjth(new byte[0]))
            {
                w.z0zfk((short)14);
                w.z0kdk(10 + 11 + 8 + 9);
                w.z0kdk(1);
                w.z0hdk(0xFE00);
                w.z0kdk(21);
                w.z0kdk(29);
                w.z0kdk(1);
                w.z0hdk(0x2269);
                w.z0zfk((byte)1);
                w.z0kdk(1);
                w.z0hdk(0x537F);
                w.z0zfk((short)900);
                format14 = w.ToArray();
            }
            CmapSubtable cmap2 = Read(format2);
            Assert.Equal('A' + 1, cmap2.GetGlyphIndex('A'));
            Assert.Equal(701, cmap2.GetGlyphIndex('\u8141'));
            Assert.Equal(0, cmap2.GetGlyphIndex('\u8142'));
            Assert.Equal(format2, Write(cmap2));
            Assert.Equal(format14, Write(Read(format14)));
        }

        private static CmapSubtable Read(byte[] bytes)
        {
            using (z0ZzZzjth stream = new z0ZzZzjth(bytes))
            {
                short format = stream.ReadInt16();
                return CmapSubtable.Create(z0ZzZztrh.Microsoft, (z0ZzZzwrh)1, (z0ZzZzqrh)format, stream);
            }
        }

        private static byte[] Write(CmapSubtable subtable)
        {
            using (z0ZzZzjth stream = new z0ZzZzjth(new byte[0]))
            {
                subtable.Write(stream);
                Assert.Equal(subtable.Length, (int)stream.GetLength());
                return stream.ToArray();
            }
        }
    }
}
