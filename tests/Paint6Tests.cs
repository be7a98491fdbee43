using System.Drawing;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The second PDF library's output pieces (issue 7). Nothing in the program creates an output
    /// (z0ZzZzuih), its page canvas or ViewRendererToImage yet, so the test holds to a rule of the
    /// output's font cache.
    /// </summary>
    public class Paint6Tests
    {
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
