using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The three PDF kinds of a document (D2): the plain PDF (z0ZzZzpsj), the page-image PDF
    /// (z0ZzZzusj) and the PDF with the source embedded (z0ZzZzosj), read back by poppler and qpdf,
    /// and the loading of the source from a PDF with source.
    /// </summary>
    public partial class FormatTests
    {
        private static string ExportPdf(string handlerType, string tool, string arguments, XTextDocument doc = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "formats-pdf-" + Guid.NewGuid().ToString("N"));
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

        /// <summary>
        /// Runs a tool that must succeed and returns what it writes.
        /// </summary>
        private static byte[] Run(string tool, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(tool, arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process process = Process.Start(start))
            {
                MemoryStream output = new MemoryStream();
                process.StandardOutput.BaseStream.CopyTo(output);
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, tool + ": " + errors);
                return output.ToArray();
            }
        }

        /// <summary>
        /// The PDF renders, carries the document's XML form as an embedded file that loads back
        /// as the same document, and its information takes what the exporter hands the device.
        /// </summary>
        [Fact]
        public void PdfWithSourceCarriesTheDocument()
        {
            XTextDocument doc = BuildDocument();
            string dir = Path.Combine(Path.GetTempPath(), "formats-pdf-source-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "doc.pdf");
            using (FileStream stream = File.Create(file))
            {
                Assert.True(doc.Save(stream, z0ZzZzigf.z0gak));
            }
            Run("pdftoppm", "-png -r 50 \"" + file + "\" \"" + Path.Combine(dir, "page") + "\"");
            Assert.NotEmpty(Directory.GetFiles(dir, "page*.png"));
            Assert.Contains(z0ZzZzxkf.z0sak + " -> ", Encoding.ASCII.GetString(Run("qpdf", "--list-attachments \"" + file + "\"")));
            byte[] source = Run("qpdf", "--show-attachment=" + z0ZzZzxkf.z0sak + " \"" + file + "\"");
            AssertSameContent(doc, Load(source, Handler("z0ZzZzesj")));
            Assert.Contains("Subject:         " + z0ZzZzhlf.z0ask + XTextDocument.CurrentEditorVersionString, Encoding.UTF8.GetString(Run("pdfinfo", "\"" + file + "\"")));
        }

        /// <summary>
        /// The PDF-with-source format loads through GraphicsDevice.ReadData: the document from the
        /// zip entry of the name it reads.
        /// </summary>
        [Fact]
        public void PdfWithSourceLoadsTheEntryItReads()
        {
            XTextDocument doc = BuildDocument();
            MemoryStream zip = new MemoryStream();
            using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (Stream entry = archive.CreateEntry(z0ZzZzflf.z0fsk).Open())
            {
                byte[] xml = Save(doc, Handler("z0ZzZzesj"));
                entry.Write(xml, 0, xml.Length);
            }
            XTextDocument read = new XTextDocument();
            Assert.True(read.Load(new MemoryStream(zip.ToArray()), z0ZzZzigf.z0gak));
            AssertSameContent(doc, read);
        }

        /// <summary>
        /// GraphicsDevice.ReadData finds the named entry of a zip stream and skips the others.
        /// </summary>
        [Fact]
        public void ReadDataReturnsTheNamedEntry()
        {
            MemoryStream ms = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                using (Stream s = zip.CreateEntry("a.txt").Open()) { s.Write(new byte[] { 1, 2, 3 }, 0, 3); }
                using (Stream s = zip.CreateEntry("b.bin").Open()) { s.Write(new byte[] { 9, 8 }, 0, 2); }
            }
            Assert.Equal(new byte[] { 9, 8 }, GraphicsDevice.ReadData(new MemoryStream(ms.ToArray()), "b.bin"));
            Assert.Null(GraphicsDevice.ReadData(new MemoryStream(ms.ToArray()), "c.bin"));
        }
    }
}
