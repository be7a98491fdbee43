using System.Diagnostics;
using System.Drawing;
using System.IO;
using RenraNia.Drawing;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The PDF library: pages drawn through DCGraphics into the PDF recorder, read back by qpdf and
    /// poppler (pdftoppm). Rules of its object core stand in PdfTests.ObjectCore.cs, its fonts in
    /// FontTests.PdfFonts.cs.
    /// </summary>
    public partial class PdfTests
    {
        private static string NewDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), "renrania-pdf-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static string Run(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, file + " " + arguments + ": " + output);
                return output;
            }
        }

        /// <summary>
        /// A content style's background and padded text box drawn through DCGraphics on a bitmap.
        /// </summary>
        [Fact]
        public void DCGraphicsDrawsAContentStyleAndItsTextOnABitmap()
        {
            ContentStyle style = new ContentStyle();
            style.BackgroundColor = Color.Yellow;
            style.Color = Color.Black;
            style.Font = new XFontValue("DejaVu Sans", 24f);
            style.PaddingLeft = 10f;
            style.PaddingTop = 10f;
            RectangleF bounds = new RectangleF(0, 0, 200, 60);
            using (Bitmap bitmap = new Bitmap(200, 60))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Pixel;
                    DCGraphics graphics = new DCGraphics(g);
                    using (Brush brush = style.z0zfk(bounds, GraphicsUnit.Pixel))
                    {
                        graphics.FillRectangle(brush, bounds);
                    }
                    graphics.DrawString("HHHH", style.Font, style.Color, style.GetClientRectangle(bounds), StringAlignment.Near, StringAlignment.Near);
                }
                Assert.Equal(Color.Yellow.ToArgb(), bitmap.GetPixel(5, 5).ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), bitmap.GetPixel(195, 55).ToArgb());
                int dark = 0;
                for (int x = 10; x < 120; x++)
                {
                    for (int y = 10; y < 50; y++)
                    {
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.3f)
                        {
                            dark++;
                        }
                    }
                }
                Assert.True(dark > 50, "text pixels: " + dark);
                // Padding keeps the text off the box's left edge.
                for (int y = 0; y < 60; y++)
                {
                    Assert.Equal(Color.Yellow.ToArgb(), bitmap.GetPixel(3, y).ToArgb());
                }
            }
        }

        /// <summary>
        /// A page drawn through DCGraphics into the PDF recorder opens in qpdf and pdftoppm: its size,
        /// a filled rectangle and text in an embedded font.
        /// </summary>
        [Fact]
        public void RecorderWritesAPdfThatRendersWithItsRectangleAndText()
        {
            string dir = NewDirectory();
            string pdfPath = Path.Combine(dir, "page.pdf");
            using (FileStream stream = File.Create(pdfPath))
            {
                using (zzz.z0ZzZzbvj pdf = new zzz.z0ZzZzbvj(stream, false))
                {
                    pdf.z0zfk("Test page");
                    // A4 in document units (1/300 inch): 2480 x 3508, 595 x 842 points.
                    pdf.z0zfk(2480f, 3508f);
                    pdf.z0zfk(GraphicsUnit.Document);
                    DCGraphics graphics = DCGraphics.FromRecorder(pdf);
                    graphics.FillRectangle(Color.Red, new RectangleF(300, 300, 600, 300));
                    graphics.DrawString("Hello PDF \u03a9\u0416", new XFontValue("Arial", 36f), Color.Blue, new RectangleF(300, 900, 1800, 300), StringAlignment.Near, StringAlignment.Near);
                }
            }
            string check = Run("qpdf", "--check \"" + pdfPath + "\"");
            Assert.Contains("No syntax or stream encoding errors", check);
            Run("pdftoppm", "-png -r 72 -singlefile \"" + pdfPath + "\" \"" + Path.Combine(dir, "page") + "\"");
            using (Bitmap page = new Bitmap(Path.Combine(dir, "page.png")))
            {
                // 595.2 x 841.9 points; pdftoppm rounds the page up to whole pixels.
                Assert.InRange(page.Width, 595, 596);
                Assert.InRange(page.Height, 842, 843);
                // The rectangle spans 72..216 x 72..144 points.
                Color inside = page.GetPixel(144, 108);
                Assert.True(inside.R > 200 && inside.G < 50 && inside.B < 50, inside.ToString());
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(40, 40).ToArgb());
                // Text in blue below it, from y = 216 points.
                int blue = 0;
                for (int x = 72; x < 400; x++)
                {
                    for (int y = 216; y < 270; y++)
                    {
                        Color c = page.GetPixel(x, y);
                        if (c.B > 150 && c.R < 120 && c.G < 120)
                        {
                            blue++;
                        }
                    }
                }
                Assert.True(blue > 30, "blue text pixels: " + blue);
            }
            string text = Run("pdftotext", "\"" + pdfPath + "\" -");
            // Greek and Cyrillic have no WinAnsi code: the system's TrueType font is embedded.
            Assert.Contains("Hello PDF \u03a9\u0416", text);
            Assert.Contains("Identity-H", Run("pdffonts", "\"" + pdfPath + "\""));
        }

        /// <summary>
        /// An image with transparent corners keeps them transparent in the PDF (soft mask): the
        /// page shows through there, not the colour the graphics last used.
        /// </summary>
        [Fact]
        public void TransparentPartsOfAnImageShowThePage()
        {
            string dir = NewDirectory();
            string pdfPath = Path.Combine(dir, "image.pdf");
            using (FileStream stream = File.Create(pdfPath))
            {
                using (zzz.z0ZzZzbvj pdf = new zzz.z0ZzZzbvj(stream, false))
                {
                    pdf.z0zfk(1200f, 1200f);
                    pdf.z0zfk(GraphicsUnit.Document);
                    DCGraphics graphics = DCGraphics.FromRecorder(pdf);
                    using (Bitmap image = new Bitmap(40, 40))
                    {
                        using (Graphics g = Graphics.FromImage(image))
                        {
                            g.Clear(Color.Transparent);
                            g.FillEllipse(Brushes.Lime, 0, 0, 40, 40);
                        }
                        graphics.DrawImage(image, new RectangleF(0, 0, 1200, 1200));
                    }
                }
            }
            Run("qpdf", "--check \"" + pdfPath + "\"");
            Run("pdftoppm", "-png -r 72 -singlefile \"" + pdfPath + "\" \"" + Path.Combine(dir, "image") + "\"");
            using (Bitmap page = new Bitmap(Path.Combine(dir, "image.png")))
            {
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(3, 3).ToArgb());
                Color centre = page.GetPixel(page.Width / 2, page.Height / 2);
                Assert.True(centre.G > 200 && centre.R < 50 && centre.B < 50, centre.ToString());
            }
        }

        /// <summary>
        /// Text wider than its box wraps into lines at the box width, in document units (the
        /// measurer must not take pixels for the page unit).
        /// </summary>
        [Fact]
        public void TextWiderThanItsBoxWrapsIntoLines()
        {
            string pdfPath = Path.Combine(NewDirectory(), "wrap.pdf");
            using (FileStream stream = File.Create(pdfPath))
            {
                using (zzz.z0ZzZzbvj pdf = new zzz.z0ZzZzbvj(stream, false))
                {
                    pdf.z0zfk(2480f, 3508f);
                    pdf.z0zfk(GraphicsUnit.Document);
                    DCGraphics graphics = DCGraphics.FromRecorder(pdf);
                    // 800 document units are 192 points: about three words of 14-point text a line.
                    graphics.DrawString("alpha beta gamma delta epsilon zeta eta theta iota kappa", new XFontValue("DejaVu Sans", 14f), Color.Black, new RectangleF(300, 300, 800, 1000), StringAlignment.Near, StringAlignment.Near, false);
                }
            }
            string[] lines = Run("pdftotext", "\"" + pdfPath + "\" -").Trim().Split('\n');
            Assert.InRange(lines.Length, 3, 6);
            Assert.StartsWith("alpha beta", lines[0]);
        }

        /// <summary>
        /// A linear gradient brush fills as a shading: its two colours at the two ends.
        /// </summary>
        [Fact]
        public void LinearGradientFillsFromItsFirstToItsSecondColour()
        {
            string dir = NewDirectory();
            string pdfPath = Path.Combine(dir, "gradient.pdf");
            using (FileStream stream = File.Create(pdfPath))
            {
                using (zzz.z0ZzZzbvj pdf = new zzz.z0ZzZzbvj(stream, false))
                {
                    pdf.z0zfk(1200f, 300f);
                    pdf.z0zfk(GraphicsUnit.Document);
                    DCGraphics graphics = DCGraphics.FromRecorder(pdf);
                    RectangleF rect = new RectangleF(0, 0, 1200, 300);
                    using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Red, Color.Blue, 0f))
                    {
                        graphics.FillRectangle(brush, rect);
                    }
                }
            }
            Run("pdftoppm", "-png -r 72 -singlefile \"" + pdfPath + "\" \"" + Path.Combine(dir, "gradient") + "\"");
            using (Bitmap page = new Bitmap(Path.Combine(dir, "gradient.png")))
            {
                Color left = page.GetPixel(2, 36);
                Color right = page.GetPixel(page.Width - 3, 36);
                Assert.True(left.R > 220 && left.B < 40, left.ToString());
                Assert.True(right.B > 220 && right.R < 40, right.ToString());
            }
        }

        /// <summary>
        /// A texture brush (a cell's background image) fills with its image, not with black.
        /// </summary>
        [Fact]
        public void TextureBrushFillsWithItsImage()
        {
            string dir = NewDirectory();
            string pdfPath = Path.Combine(dir, "texture.pdf");
            using (FileStream stream = File.Create(pdfPath))
            {
                using (zzz.z0ZzZzbvj pdf = new zzz.z0ZzZzbvj(stream, false))
                {
                    pdf.z0zfk(1200f, 1200f);
                    pdf.z0zfk(GraphicsUnit.Document);
                    DCGraphics graphics = DCGraphics.FromRecorder(pdf);
                    using (Bitmap tile = new Bitmap(8, 8))
                    {
                        using (Graphics g = Graphics.FromImage(tile))
                        {
                            g.Clear(Color.Magenta);
                        }
                        using (TextureBrush brush = new TextureBrush(tile, System.Drawing.Drawing2D.WrapMode.Tile))
                        {
                            graphics.FillRectangle(brush, new RectangleF(0, 0, 600, 600));
                        }
                    }
                }
            }
            Run("pdftoppm", "-png -r 72 -singlefile \"" + pdfPath + "\" \"" + Path.Combine(dir, "texture") + "\"");
            using (Bitmap page = new Bitmap(Path.Combine(dir, "texture.png")))
            {
                Assert.Equal(Color.Magenta.ToArgb(), page.GetPixel(70, 70).ToArgb());
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(200, 200).ToArgb());
            }
        }

        /// <summary>
        /// An underlined font gets a line under its text, as GDI+ draws one.
        /// </summary>
        [Fact]
        public void UnderlinedTextHasALineUnderIt()
        {
            string dir = NewDirectory();
            string pdfPath = Path.Combine(dir, "underline.pdf");
            using (FileStream stream = File.Create(pdfPath))
            {
                using (zzz.z0ZzZzbvj pdf = new zzz.z0ZzZzbvj(stream, false))
                {
                    pdf.z0zfk(2480f, 600f);
                    pdf.z0zfk(GraphicsUnit.Document);
                    DCGraphics graphics = DCGraphics.FromRecorder(pdf);
                    graphics.DrawString("Underlined words", new XFontValue("DejaVu Sans", 20f, FontStyle.Underline), Color.Black, new RectangleF(300, 100, 1800, 300), StringAlignment.Near, StringAlignment.Near);
                }
            }
            Run("pdftoppm", "-png -r 72 -singlefile \"" + pdfPath + "\" \"" + Path.Combine(dir, "underline") + "\"");
            using (Bitmap page = new Bitmap(Path.Combine(dir, "underline.png")))
            {
                // The text starts at 72 points; a row dark over 100 points running is the line.
                bool line = false;
                for (int y = 24; y < 100 && !line; y++)
                {
                    int dark = 0;
                    for (int x = 74; x < 174; x++)
                    {
                        if (page.GetPixel(x, y).GetBrightness() < 0.5f)
                        {
                            dark++;
                        }
                    }
                    line = dark > 95;
                }
                Assert.True(line);
            }
        }

        /// <summary>
        /// A character the font lacks is drawn with a fallback font that has it, as GDI+ falls back.
        /// </summary>
        [Fact]
        public void CharactersTheFontLacksComeFromAFallbackFont()
        {
            string pdfPath = Path.Combine(NewDirectory(), "fallback.pdf");
            using (FileStream stream = File.Create(pdfPath))
            {
                using (zzz.z0ZzZzbvj pdf = new zzz.z0ZzZzbvj(stream, false))
                {
                    pdf.z0zfk(2480f, 600f);
                    pdf.z0zfk(GraphicsUnit.Document);
                    DCGraphics graphics = DCGraphics.FromRecorder(pdf);
                    // This family has Latin letters but no Hebrew.
                    graphics.DrawString("abc \u05d0", new XFontValue("DejaVu Serif", 20f), Color.Black, new RectangleF(300, 100, 1800, 300), StringAlignment.Near, StringAlignment.Near);
                }
            }
            Assert.Contains("\u05d0", Run("pdftotext", "\"" + pdfPath + "\" -"));
            string fonts = Run("pdffonts", "\"" + pdfPath + "\"");
            Assert.Contains("DejaVuSerif", fonts);
            Assert.Contains("DejaVuSans", fonts);
        }
    }
}
