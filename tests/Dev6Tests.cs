using System.IO;
using System.IO.Compression;
using System.Text;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    public partial class FormatTests
    {
        /// <summary>
        /// The PDF-with-source format loads through GraphicsDevice.ReadData: the document from the
        /// zip entry of the name it reads, and false (no exception) from a stream that is no zip.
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
            Assert.False(new XTextDocument().Load(new MemoryStream(Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n")), z0ZzZzigf.z0gak));
        }
    }
}
