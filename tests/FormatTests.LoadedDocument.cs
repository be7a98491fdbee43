using System.IO;
using System.Text.RegularExpressions;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    public partial class FormatTests
    {
        /// <summary>A document built by BuildDocument, saved as XML and loaded back.</summary>
        private static XTextDocument LoadedDocument()
        {
            XTextDocument doc = new XTextDocument();
            using (MemoryStream stream = new MemoryStream(Save(BuildDocument(), Handler("z0ZzZzesj"))))
            {
                Assert.True(doc.Load(stream));
            }
            return doc;
        }

        [Fact]
        public void RtfFileOfALoadedDocumentHoldsItsTextAndTable()
        {
            z0ZzZzzdj.z0ldk(null);
            XTextDocument doc = LoadedDocument();
            string file = Path.GetTempFileName();
            try
            {
                Assert.True(doc.Save(file, Handler("z0ZzZzysj").Name));
                // The text once control words (pool values), group marks and line ends are gone;
                // the exporter writes each character of a cell as its own run.
                string text = Regex.Replace(File.ReadAllText(file), @"\\[^\\{}\s]*\s?|[{}\r\n]", "");
                Assert.Contains("Discharge summary", text);
                Assert.Contains("R0C0", text);
                Assert.Contains("R1C1", text);
                Assert.Contains("Ann Lee", text);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LoadingThroughTheDefaultFormatNamesItAsTheFileFormat()
        {
            XTextDocument doc = LoadedDocument();
            Assert.Equal(Handler("z0ZzZzesj").Name, doc.FileFormat);
        }
    }
}
