using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The PDF format with the source embedded (z0ZzZzosj), saved as a host does.
    /// </summary>
    public partial class FormatTests
    {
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
            string dir = Path.Combine(Path.GetTempPath(), "pdfe-" + Guid.NewGuid().ToString("N"));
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
    }
}
