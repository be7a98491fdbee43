using System.IO;
using System.Text;
using RenraNia.RTF;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    public class Formats2Tests
    {
        [Fact]
        public void RtfTextWrittenByTheRtfWriterReadsBackAsTheSameText()
        {
            StringWriter output = new StringWriter();
            z0ZzZzjik writer = new z0ZzZzjik(output);
            writer.z0zfk(Encoding.GetEncoding(1252));
            writer.z0qdk();
            writer.z0ldk("rtf1");
            writer.z0ldk("ansi");
            writer.z0ldk("ansicpg1252");
            // Braces and backslash, a letter right after a control word, a character of the code
            // page and one outside it.
            writer.z0fdk_caldavel20250110151206("a{b}\\c \u00e9 \u4e2d");
            writer.z0ldk("par");
            writer.z0ddk();
            Assert.Equal(0, writer.z0zfk());

            RtfDomDocument document = new RtfDomDocument();
            document.Load(new StringReader(output.ToString()));
            document.FixElements(document);
            RtfDomText text = (RtfDomText)document.Elements[0].Elements[0];
            Assert.Equal("a{b}\\c \u00e9 \u4e2d", text.Text);
        }
    }
}
