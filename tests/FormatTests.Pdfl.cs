using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class FormatTests
    {
        private static string ExportPdf(string handlerType, string tool, string arguments, XTextDocument doc = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "formats-pdfl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "doc.pdf"), Save(doc ?? BuildDocument(), Handler(handlerType)));
            ProcessStartInfo start = new ProcessStartInfo(tool, arguments);
            start.WorkingDirectory = dir;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return tool == "pdftotext" ? output : Path.Combine(dir, "page.png");
            }
        }

        /// <summary>
        /// The plain PDF places glyphs where the layout measured them, in document units: a line
        /// reads as one run and the table's rows stand one under the other.
        /// </summary>
        [Fact]
        public void PdfTextStandsAsTheLayoutPlacesIt()
        {
            string text = ExportPdf("z0ZzZzpsj", "pdftotext", "-layout doc.pdf -");
            Assert.Contains("Discharge summary", text);
            Assert.Matches(new Regex(@"R0C0 +R0C1\s*\n\s*R1C0 +R1C1"), text);
        }

        /// <summary>
        /// Each page of the plain PDF paints its own part of the body: page 2 of a 90-line document
        /// shows the last line and not the first.
        /// </summary>
        [Fact]
        public void PdfSecondPageHoldsTheLaterLines()
        {
            string lines = "";
            for (int i = 1; i <= 90; i++) lines += "Line " + i + " of 90.\r\n";
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = lines;
            string text = ExportPdf("z0ZzZzpsj", "pdftotext", "-f 2 -l 2 doc.pdf -", doc);
            Assert.Contains("Line 90 of 90.", text);
            Assert.DoesNotContain("Line 1 of 90.", text);
        }

        /// <summary>
        /// The page-image PDF draws the paragraph, both table rows and the field's text: four bands
        /// of ink, the first as wide as the layout made the paragraph.
        /// </summary>
        [Fact]
        public void PageImagePdfDrawsEveryLineAsLaidOut()
        {
            string png = ExportPdf("z0ZzZzusj", "pdftoppm", "-r 96 -singlefile -png doc.pdf page");
            using (Bitmap page = new Bitmap(png))
            {
                int bands = 0, left = page.Width, right = 0;
                bool inBand = false;
                for (int y = 0; y < page.Height / 3; y++)
                {
                    bool ink = false;
                    for (int x = 0; x < page.Width; x++)
                    {
                        if (page.GetPixel(x, y).GetBrightness() < 0.5f)
                        {
                            ink = true;
                            if (bands == 0 || (bands == 1 && inBand))
                            {
                                left = Math.Min(left, x);
                                right = Math.Max(right, x);
                            }
                        }
                    }
                    bands += ink && !inBand ? 1 : 0;
                    inBand = ink;
                }
                Assert.True(bands >= 4, "bands of ink: " + bands);
                XTextDocument doc = BuildDocument();
                doc.RefreshDocument();
                float width = doc.ToPixel(doc.Body.Elements[17].Left);
                Assert.InRange(right - left, width * 0.8f, width * 1.2f);
            }
        }
    }
}
