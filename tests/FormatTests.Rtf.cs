using System.IO;
using System.Linq;
using System.Text;
using RenraNia.RTF;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The RTF format: the reader's rules (RtfDomDocument), RTF loaded into a document and saved from
    /// one, and the RTF writer's text read back.
    /// </summary>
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

        [Fact]
        public void RtfTextAndTableLoadIntoTheBody()
        {
            // The program's own host handler (z0ZzZzrmk) gives the RTF reader.
            z0ZzZzzdj.z0ldk(null);
            // The format handlers register in z0ZzZzmdj's type initializer.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(z0ZzZzmdj).TypeHandle);
            z0ZzZzfsj handler = TextFormatList.z0ldk().First(h => h.GetType().Name == "z0ZzZzysj");
            string rtf = "{\\rtf1\\ansi Before\\par\\trowd\\cellx1000\\cellx2000 A\\cell B\\cell\\row}";
            XTextDocument doc = new XTextDocument();
            Assert.True(doc.Load(new MemoryStream(Encoding.ASCII.GetBytes(rtf)), handler.Name));
            Assert.Contains("Before", doc.Body.Text);
            XTextTableElement table = (XTextTableElement)doc.GetElementsByType(typeof(XTextTableElement))[0];
            Assert.Same(doc.Body, table.Parent);
            Assert.Equal("B", table.GetCell(0, 1, true).Text);
        }

        [Fact]
        public void RtfLineSpacingInTwipsReachesTheParagraphStyle()
        {
            z0ZzZzzdj.z0ldk(null);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(z0ZzZzmdj).TypeHandle);
            z0ZzZzfsj handler = Handler("z0ZzZzysj");
            XTextDocument doc = new XTextDocument();
            Assert.True(doc.Load(new MemoryStream(Encoding.ASCII.GetBytes("{\\rtf1\\ansi\\pard\\sl360 Line\\par}")), handler.Name));
            XTextElement flag = doc.GetElementsByType(typeof(XTextParagraphFlagElement)).Cast<XTextElement>().First(e => e.Parent == doc.Body);
            Assert.Equal(RenraNia.Drawing.LineSpacingStyle.SpaceExactly, flag.RuntimeStyle.LineSpacingStyle);
            Assert.Equal((float)RenraNia.Drawing.GraphicsUnitConvert.FromTwips(360d, doc.DocumentGraphicsUnit), flag.RuntimeStyle.LineSpacing);
        }

        [Fact]
        public void HorizontalLineSavesAsPicture()
        {
            z0ZzZzzdj.z0ldk(null);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(z0ZzZzmdj).TypeHandle);
            z0ZzZzfsj handler = TextFormatList.z0ldk().First(h => h.GetType().Name == "z0ZzZzysj");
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

        [Fact]
        public void MultipleLineSpacingSavesAsWholeTwips()
        {
            z0ZzZzzdj.z0ldk(null);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(z0ZzZzmdj).TypeHandle);
            z0ZzZzfsj handler = Handler("z0ZzZzysj");
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "spaced";
            RenraNia.Writer.Dom.DocumentContentStyle style = new RenraNia.Writer.Dom.DocumentContentStyle();
            style.LineSpacingStyle = RenraNia.Drawing.LineSpacingStyle.SpaceMultiple;
            style.LineSpacing = 1.33f;
            doc.Body.Elements.OfType<XTextParagraphFlagElement>().Last().Style = style;
            doc.RefreshDocument();
            using (MemoryStream stream = new MemoryStream())
            {
                Assert.True(handler.z0ko(stream, doc, new RenraNia.Writer.Serialization.ContentSerializeOptions()));
                // 1.33 times 240 twips is written as the whole number 319, not as 319.2.
                string rtf = Encoding.ASCII.GetString(stream.ToArray());
                Assert.Matches(System.Text.RegularExpressions.Regex.Escape(z0ZzZzsjf.z0bdk_jiejie20250110151206) + "319(?![0-9.,])", rtf);
            }
        }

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
