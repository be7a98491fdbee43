using System.Collections.Generic;
using System.IO;
using System.Linq;
using TrueTypeFonts;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class DrawingTests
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
    }
}
