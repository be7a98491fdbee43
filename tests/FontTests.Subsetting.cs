using System.Collections.Generic;
using System.IO;
using System.Linq;
using RenraNia.Common;
using TrueTypeFonts;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// TrueType subsets (job U4): glyphs kept and emptied, composite glyphs with their components,
    /// and text encoded into glyphs for the PDF (kerning included) subsetting to a font holding
    /// them.
    /// </summary>
    public partial class FontTests
    {
        private const string FontPath = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        private static TrueTypeFont LoadFont(out byte[] data)
        {
            data = File.ReadAllBytes(FontPath);
            return new TrueTypeFont(data);
        }

        [Fact]
        public void CreateSubsetKeepsAskedGlyphsAndEmptiesTheRest()
        {
            byte[] data;
            TrueTypeFont font = LoadFont(out data);
            GlyfTable glyf = font.Glyf;
            // The first simple glyph with an outline after .notdef, and another one that is not asked for.
            int kept = Enumerable.Range(1, glyf.GlyphCount).First(i => glyf.GetGlyph(i).Length > 0 && GlyfTable.GetComponents(glyf.GetGlyph(i)).Count == 0);
            int dropped = Enumerable.Range(kept + 1, glyf.GlyphCount - kept - 1).First(i => glyf.GetGlyph(i).Length > 0);
            byte[] keptOutline = glyf.GetGlyph(kept);
            float keptWidth = font.GetGlyphWidth(kept);
            int glyphCount = glyf.GlyphCount;

            byte[] subset = font.CreateSubset(new Dictionary<int, string> { { kept, "x" } });

            TrueTypeFont read = new TrueTypeFont(subset);
            Assert.True(subset.Length < data.Length / 4);
            Assert.Equal(glyphCount, read.Glyf.GlyphCount);
            Assert.Equal(keptOutline, read.Glyf.GetGlyph(kept));
            Assert.Empty(read.Glyf.GetGlyph(dropped));
            Assert.Equal(keptWidth, read.GetGlyphWidth(kept));
            Assert.Equal("DejaVuSans", read.FontName);
        }

        [Fact]
        public void CreateSubsetKeepsTheComponentsOfACompositeGlyph()
        {
            byte[] data;
            TrueTypeFont font = LoadFont(out data);
            GlyfTable glyf = font.Glyf;
            int composite = Enumerable.Range(1, glyf.GlyphCount - 1).First(i => GlyfTable.GetComponents(glyf.GetGlyph(i)).Count > 1);
            List<int> components = GlyfTable.GetComponents(glyf.GetGlyph(composite));

            byte[] subset = font.CreateMinimalSubset(new Dictionary<int, string> { { composite, "\u00c1" } });

            TrueTypeFont read = new TrueTypeFont(subset);
            Assert.NotEmpty(read.Glyf.GetGlyph(composite));
            foreach (int component in components)
            {
                Assert.NotEmpty(read.Glyf.GetGlyph(component));
            }
            // The minimal subset carries no character map.
            Assert.Null(read.Cmap);
        }
            [Fact]
        public void EncodedTextSubsetsToAFontHoldingItsGlyphs()
        {
            byte[] data = File.ReadAllBytes(FontPath);
            FontFile font = new FontFile(data);
            using (ShapedTextEncoder encoder = new ShapedTextEncoder(font, new FontStream(data)))
            {
                EncodedText text = encoder.Encode("Hi\u200B!", TextEncodeOptions.None);

                IList<Glyph> glyphs = text.GlyphRun.Glyphs;
                Assert.Equal(3, glyphs.Count);
                Assert.All(glyphs, g => Assert.NotEqual(0, g.Id));
                Assert.Equal("H", text.ToUnicode[glyphs[0].Id]);
                Assert.Equal(font.GetAdvanceWidth(glyphs[2].Id), glyphs[2].Width);

                TrueTypeFont subset = new TrueTypeFont(font.CreateSubset(text.ToUnicode));
                Assert.All(glyphs, g => Assert.NotEmpty(subset.Glyf.GetGlyph(g.Id)));
            }
        }

        [Fact]
        public void KerningOptionOffsetsTheSecondGlyphOfAKernedPair()
        {
            byte[] data = File.ReadAllBytes(FontPath);
            FontFile font = new FontFile(data);
            using (ShapedTextEncoder encoder = new ShapedTextEncoder(font, new FontStream(data)))
            {
                IList<Glyph> plain = encoder.Encode("AV", TextEncodeOptions.None).GlyphRun.Glyphs;
                IList<Glyph> kerned = encoder.Encode("AV", TextEncodeOptions.Kerning).GlyphRun.Glyphs;

                short pair = font.GetKerningTable().GetValue(plain[0].Id, plain[1].Id);
                Assert.True(pair < 0);
                Assert.Equal(0d, plain[1].Offset);
                Assert.Equal(-pair * 1000d / font.UnitsPerEm, kerned[1].Offset, 6);
            }
        }
    }
}
