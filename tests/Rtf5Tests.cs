using System.IO;
using System.Linq;
using System.Text;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The RTF format: the reader's rules.
    /// </summary>
    public class Rtf5Tests
    {
        [Fact]
        public void RtfTextAndTableLoadIntoTheBody()
        {
            // The program's own host handler (z0ZzZzrmk) gives the RTF reader.
            z0ZzZzzdj.z0ldk(null);
            // The format handlers register in z0ZzZzmdj's type initializer.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(z0ZzZzmdj).TypeHandle);
            z0ZzZzfsj handler = z0ZzZzssj.z0ldk().First(h => h.GetType().Name == "z0ZzZzysj");
            string rtf = "{\\rtf1\\ansi Before\\par\\trowd\\cellx1000\\cellx2000 A\\cell B\\cell\\row}";
            XTextDocument doc = new XTextDocument();
            Assert.True(doc.Load(new MemoryStream(Encoding.ASCII.GetBytes(rtf)), handler.Name));
            Assert.Contains("Before", doc.Body.Text);
            XTextTableElement table = (XTextTableElement)doc.GetElementsByType(typeof(XTextTableElement))[0];
            Assert.Same(doc.Body, table.Parent);
            Assert.Equal("B", table.GetCell(0, 1, true).Text);
        }

        [Fact]
        public void HorizontalLineSavesAsPicture()
        {
            z0ZzZzzdj.z0ldk(null);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(z0ZzZzmdj).TypeHandle);
            z0ZzZzfsj handler = z0ZzZzssj.z0ldk().First(h => h.GetType().Name == "z0ZzZzysj");
            XTextDocument doc = new XTextDocument();
            doc.Body.AppendChildElement(new XTextHorizontalLineElement());
            doc.RefreshDocument();
            using (MemoryStream stream = new MemoryStream())
            {
                Assert.True(handler.z0ko(stream, doc, new RenraNia.Writer.Serialization.ContentSerializeOptions()));
                // The line goes out as a PNG picture, its bytes as hex.
                Assert.Contains("89504e47", Encoding.ASCII.GetString(stream.ToArray()));
            }
        }
    }
}
