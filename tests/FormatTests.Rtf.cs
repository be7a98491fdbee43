using System.IO;
using System.Linq;
using RenraNia.RTF;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class FormatTests
    {
        private static RtfDomDocument ReadRtf(string rtf)
        {
            RtfDomDocument document = new RtfDomDocument();
            document.Load(new StringReader(rtf));
            document.FixElements(document);
            return document;
        }

        [Fact]
        public void RtfTableCellEdgesGiveColumnsAndMergesGiveSpans()
        {
            RtfDomDocument document = ReadRtf(
                "{\\rtf1\\ansi " +
                "\\trowd\\clmgf\\cellx2000\\clmrg\\cellx4000\\cellx6000\\pard\\intbl A\\cell\\cell C\\cell\\row " +
                "\\trowd\\clvmgf\\cellx2000\\cellx4000\\cellx6000\\pard\\intbl D\\cell E\\cell F\\cell\\row " +
                "\\trowd\\clvmrg\\cellx2000\\cellx4000\\cellx6000\\pard\\intbl \\cell H\\cell I\\cell\\row " +
                "\\pard After\\par}");
            RtfDomTable table = (RtfDomTable)document.Elements[0];
            Assert.Equal(new[] { 2000, 2000, 2000 }, table.Columns.Select(c => c.Width).ToArray());
            RtfDomTableCell a = (RtfDomTableCell)table.Elements[0].Elements[0];
            RtfDomTableCell d = (RtfDomTableCell)table.Elements[1].Elements[0];
            Assert.Equal(2, a.ColSpan);
            Assert.Same(a, ((RtfDomTableCell)table.Elements[0].Elements[1]).OverrideCell);
            Assert.Equal(2, d.RowSpan);
            Assert.Same(d, ((RtfDomTableCell)table.Elements[2].Elements[0]).OverrideCell);
            Assert.IsType<RtfDomParagraph>(document.Elements[1]);
        }

        [Fact]
        public void RtfTextDecodesCodePageBytesAndUnicodeWithFallbackSkipped()
        {
            RtfDomDocument document = ReadRtf(
                "{\\rtf1\\ansi\\ansicpg936{\\fonttbl{\\f0\\fnil\\fcharset134 SimSun;}}" +
                "\\f0\\'c4\\'e3\\'ba\\'c3 \\u8220?q\\u8221?\\par}");
            RtfDomText text = (RtfDomText)document.Elements[0].Elements[0];
            Assert.Equal("你好 \u201cq\u201d", text.Text);
            Assert.Equal("SimSun", text.Format.FontName);
        }

        [Fact]
        public void RtfFieldKeepsInstructionAndLinksItsResult()
        {
            RtfDomDocument document = ReadRtf(
                "{\\rtf1 {\\field{\\*\\fldinst HYPERLINK \"http://example.org/a\"}{\\fldrslt here}}}");
            RtfDomParagraph paragraph = (RtfDomParagraph)document.Elements[0];
            Assert.True(paragraph.IsGenerated);
            RtfDomField field = (RtfDomField)paragraph.Elements[0];
            Assert.Equal("HYPERLINK \"http://example.org/a\"", field.Instruction);
            RtfDomText result = (RtfDomText)field.Result.Elements[0];
            Assert.Equal("here", result.Text);
            Assert.Equal("http://example.org/a", result.Format.Link);
        }
    }
}
