using System.IO;
using TrueTypeFonts;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The font side of the PDF library (issue 7, job U4) on fonts from Debian's fonts-dejavu-core.
    /// </summary>
    public class Pdff5Tests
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

        private static FontPanose ReadPanose(string file, out byte[] os2)
        {
            using (z0ZzZzkth font = new z0ZzZzkth(File.ReadAllBytes(Dir + file)))
            {
                Os2Table table = font.z0tdk();
                os2 = table.GetBytes();
                return table.z0kdk();
            }
        }
    }
}
