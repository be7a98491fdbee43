using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Printing;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class KorphTests
    {
        [Fact]
        public void GridLineSettingsAreDefaultUntilOneChanges()
        {
            var info = new DCGridLineInfo();
            Assert.True(info.z0gdk());
            info.Printable = false;
            Assert.False(info.z0gdk());
            var other = new DCGridLineInfo();
            other.GridSpanInCM = 0.8f;
            Assert.False(other.z0gdk());
        }

        [Fact]
        public void MeasuringWithTrailingSpacesCountsThem()
        {
            using (var bmp = new Bitmap(10, 10))
            using (var g = new DCGraphics(Graphics.FromImage(bmp)))
            {
                var font = new XFontValue("DejaVu Sans", 12);
                float plain = g.MeasureString("ab", font, 10000, true).Width;
                float spaced = g.MeasureString("ab    ", font, 10000, true).Width;
                Assert.True(spaced > plain);
            }
        }
    }
}
