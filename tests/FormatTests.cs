using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using RenraNia.RTF;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Load and save (D2): each format saves a document with a paragraph, a table and an input
    /// field, and loads it back through the format registry, as XTextDocument.Save/Load do for a
    /// host. More of the XML formats stand in FormatTests.Xml.cs, of RTF in FormatTests.Rtf.cs, of
    /// HTML in FormatTests.Html.cs and of the PDF kinds in FormatTests.Pdf.cs.
    /// </summary>
    public partial class FormatTests
    {
        static FormatTests()
        {
            // The host handler's type initializer registers the format handlers.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(z0ZzZzmdj).TypeHandle);
        }

        private static XTextDocument BuildDocument()
        {
            return BuildDocument("Discharge summary", (r, c) => "R" + r + "C" + c, "patientName", "Ann Lee");
        }

        /// <summary>
        /// A document of the given text, a 2x2 table of 300-wide columns whose cells hold
        /// cellText(row, column), and an input field holding a value.
        /// </summary>
        internal static XTextDocument BuildDocument(string text, Func<int, int, string> cellText, string fieldId, string fieldValue)
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = text;
            XTextTableElement table = new XTextTableElement();
            table.OwnerDocument = doc;
            for (int c = 0; c < 2; c++)
            {
                XTextTableColumnElement column = table.CreateColumnInstance();
                column.Width = 300;
                table.Columns.Add(column);
            }
            for (int r = 0; r < 2; r++)
            {
                XTextTableRowElement row = table.CreateRowInstance();
                table.Rows.Add(row);
                for (int c = 0; c < 2; c++)
                {
                    XTextTableCellElement cell = table.CreateCellInstance();
                    cell.Parent = row;
                    row.Cells.Add(cell);
                    cell.SetInnerText(cellText(r, c));
                }
            }
            doc.Body.AppendChildElement(table);
            XTextInputFieldElement field = new XTextInputFieldElement();
            field.ID = fieldId;
            field.FieldSettings = new InputFieldSettings();
            doc.Body.AppendChildElement(field);
            field.SetInnerText(fieldValue);
            return doc;
        }

        /// <summary>
        /// The registered handler of a class, found by its type name (the handler classes are
        /// internal to the library).
        /// </summary>
        internal static z0ZzZzfsj Handler(string typeName)
        {
            z0ZzZzfsj handler = TextFormatList.z0ldk().FirstOrDefault(h => h.GetType().Name == typeName);
            if (handler == null)
            {
                Type type = typeof(z0ZzZzfsj).Assembly.GetType("zzz." + typeName, true);
                handler = (z0ZzZzfsj)Activator.CreateInstance(type, true);
            }
            return handler;
        }

        private static byte[] Save(XTextDocument doc, z0ZzZzfsj handler)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Assert.True(handler.z0ko(stream, doc, new ContentSerializeOptions()));
                return stream.ToArray();
            }
        }

        private static XTextDocument Load(byte[] data, z0ZzZzfsj handler)
        {
            XTextDocument doc = new XTextDocument();
            using (MemoryStream stream = new MemoryStream(data))
            {
                Assert.True(doc.Load(stream, handler.Name));
            }
            return doc;
        }

        private static void AssertSameContent(XTextDocument expected, XTextDocument actual)
        {
            Assert.Contains("Discharge summary", actual.Text);
            XTextTableElement table = (XTextTableElement)actual.GetElementsByType(typeof(XTextTableElement))[0];
            Assert.Equal(2, table.NumOfRows);
            Assert.Equal(2, table.NumOfColumns);
            Assert.Equal("R1C1", table.GetCell(1, 1, true).Text);
            XTextInputFieldElement field = (XTextInputFieldElement)actual.GetElementsByType(typeof(XTextInputFieldElement))[0];
            Assert.Equal("patientName", field.ID);
            Assert.Equal("Ann Lee", field.Text);
            Assert.Equal(expected.Text, actual.Text);
        }

        private static void RoundTrip(string handlerType)
        {
            XTextDocument doc = BuildDocument();
            z0ZzZzfsj handler = Handler(handlerType);
            XTextDocument read = Load(Save(doc, handler), handler);
            AssertSameContent(doc, read);
        }

        [Fact]
        public void XmlSerializerFormatRoundTrips()
        {
            RoundTrip("z0ZzZzesj");
        }

        [Fact]
        public void HandWrittenXmlFormatRoundTrips()
        {
            RoundTrip("z0ZzZzlnk");
        }

        [Fact]
        public void InternalJsonFormatRoundTrips()
        {
            RoundTrip("z0ZzZzmmk");
        }

        [Fact]
        public void PlainTextKeepsTheText()
        {
            XTextDocument doc = BuildDocument();
            z0ZzZzfsj handler = Handler("z0ZzZzasj");
            XTextDocument read = Load(Save(doc, handler), handler);
            Assert.Equal(doc.Text.Replace("\r\n", "\n"), read.Text.Replace("\r\n", "\n"));
        }

        [Fact]
        public void PlainTextWritesOneLinePerParagraph()
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "first\r\nsecond";
            z0ZzZzfsj handler = Handler("z0ZzZzasj");
            string text = handler.z0ldk().GetString(Save(doc, handler)).TrimStart('\uFEFF');
            Assert.Equal(new[] { "first", "second" }, text.Replace("\r\n", "\n").Split('\n'));
        }

        [Fact]
        public void XmlSerializerKeepsTheStyleOfEachRunOfCharacters()
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "plainbold";
            RenraNia.Writer.Dom.DocumentContentStyle bold = new RenraNia.Writer.Dom.DocumentContentStyle();
            bold.Bold = true;
            int boldIndex = doc.ContentStyles.GetStyleIndex(bold);
            for (int i = 5; i < 9; i++)
            {
                doc.Body.Elements[i].StyleIndex = boldIndex;
            }
            z0ZzZzfsj handler = Handler("z0ZzZzesj");
            XTextDocument read = Load(Save(doc, handler), handler);
            Assert.Equal("plainbold", read.Body.Text);
            int[] styles = read.Body.Elements.Cast<XTextElement>().Take(9).Select(e => e.StyleIndex).ToArray();
            Assert.Equal(Enumerable.Repeat(doc.Body.Elements[0].StyleIndex, 5), styles.Take(5));
            Assert.Equal(Enumerable.Repeat(boldIndex, 4), styles.Skip(5));
        }

        [Fact]
        public void RtfOutputReadsAsRtfAndLoadsBack()
        {
            // The program installs its own host handler (z0ZzZzrmk), which gives the RTF writer
            // z0ZzZzenk and reader z0ZzZzwnk.
            z0ZzZzzdj.z0ldk(null);
            XTextDocument doc = BuildDocument();
            doc.RefreshDocument();
            z0ZzZzfsj handler = Handler("z0ZzZzysj");
            byte[] data = Save(doc, handler);
            string rtf = handler.z0ldk().GetString(data);
            // Control words are pool values (each its own name): row end and cell end below.
            Assert.StartsWith("{\\", rtf);
            int depth = 0;
            RtfReader reader = new RtfReader(new StringReader(rtf));
            while (reader.ReadToken())
            {
                depth += reader.TokenType == RtfTokenType.GroupStart ? 1 : reader.TokenType == RtfTokenType.GroupEnd ? -1 : 0;
                Assert.True(depth >= 0);
            }
            Assert.Equal(0, depth);
            Assert.Equal(2, Regex.Matches(rtf, Regex.Escape("\\z0ZzZzsff.z0cak")).Count);
            Assert.Equal(4, Regex.Matches(rtf, Regex.Escape("\\z0ZzZzhjf.z0wqk")).Count);
            XTextDocument read = Load(data, handler);
            Assert.Contains("Discharge summary", read.Body.Text);
            Assert.Contains("Ann Lee", read.Body.Text);
        }

        [Fact]
        public void HtmlOutputReadsAsHtml()
        {
            // The service another test may have put in is dropped, so the program installs its
            // own host handler (z0ZzZzrmk), which gives the HTML handler.
            z0ZzZzzdj.z0ldk(null);
            XTextDocument doc = BuildDocument();
            string html = doc.GetHtmlText();
            // Tag names are pool values (each its own name, in lower case as the HTML reader compares them): html, table, tr, td.
            Assert.Single(Regex.Matches(html, "<z0zzzzwlf.z0tak[ >]"));
            Assert.Single(Regex.Matches(html, "<z0zzzzhdf.z0wsk[ >]"));
            Assert.Equal(2, Regex.Matches(html, "<z0zzzzggf.z0gsk[ >]").Count);
            Assert.Equal(4, Regex.Matches(html, "<z0zzzzbxg.z0csk[ >]").Count);
            Assert.Matches(new Regex(">R1C1<"), html);
            Assert.Contains("Discharge summary", html);
            Assert.Contains("Ann Lee", html);
        }

        /// <summary>
        /// A value of the library's string pools (element and entry names the ODT importer reads
        /// are hidden values; a package reaches the importer through those values).
        /// </summary>
        private static string Pool(string typeName, string fieldName)
        {
            Type type = typeof(z0ZzZzfsj).Assembly.GetType("zzz." + typeName, true);
            return (string)type.GetField(fieldName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
        }

        [Fact]
        public void OdtImportReadsParagraphAndTable()
        {
            string paragraph = Pool("z0ZzZzilf", "z0cdk");
            StringBuilder content = new StringBuilder();
            using (System.Xml.XmlWriter xml = System.Xml.XmlWriter.Create(content, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                xml.WriteStartElement(Pool("z0ZzZzjjf", "z0bdk"));
                xml.WriteStartElement(Pool("z0ZzZzhjf", "z0xak"));
                xml.WriteStartElement(Pool("z0ZzZzuhf", "z0tsk"));
                xml.WriteElementString(paragraph, "Discharge summary");
                xml.WriteStartElement(Pool("z0ZzZzhdf", "z0wsk"));
                xml.WriteStartElement(Pool("z0ZzZzkgf", "z0esk"));
                xml.WriteAttributeString(Pool("z0ZzZzdkf", "z0oqk"), "2");
                xml.WriteEndElement();
                for (int r = 0; r < 2; r++)
                {
                    xml.WriteStartElement(Pool("z0ZzZzclf", "z0hdk"));
                    for (int c = 0; c < 2; c++)
                    {
                        xml.WriteStartElement(Pool("z0ZzZzizg", "z0idk"));
                        xml.WriteElementString(paragraph, "R" + r + "C" + c);
                        xml.WriteEndElement();
                    }
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteEndElement();
            }
            byte[] odt;
            using (MemoryStream stream = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    ZipArchiveEntry entry = zip.CreateEntry(Pool("z0ZzZzglf", "z0dak"));
                    using (StreamWriter writer = new StreamWriter(entry.Open(), new UTF8Encoding(false)))
                    {
                        writer.Write(content.ToString());
                    }
                }
                odt = stream.ToArray();
            }
            XTextDocument read = Load(odt, Handler("OdtFileSerializer"));
            Assert.Contains("Discharge summary", read.Text);
            XTextTableElement table = (XTextTableElement)read.GetElementsByType(typeof(XTextTableElement))[0];
            Assert.Equal(2, table.NumOfRows);
            Assert.Equal("R1C1", table.GetCell(1, 1, true).Text);
        }

        [Fact]
        public void InternalJsonFormatKeepsThePageSettingsAndWatermark()
        {
            XTextDocument doc = BuildDocument();
            doc.PageSettings.LeftMargin = 50;
            doc.PageSettings.TopMargin = 60;
            doc.PageSettings.RightMargin = 70;
            doc.PageSettings.BottomMargin = 80;
            doc.PageSettings.HeaderDistance = 30;
            doc.PageSettings.Landscape = true;
            byte[] png = SmallPng();
            doc.PageSettings.Watermark = new RenraNia.Drawing.WatermarkInfo
            {
                Type = RenraNia.Drawing.WatermarkType.Text,
                Text = "COPY",
                Font = new RenraNia.Drawing.XFontValue("Arial", 20f),
                Angle = 45f,
                Image = new RenraNia.Drawing.XImageValue(png),
                DensityForRepeat = 0.5f,
                Alpha = 120,
                Repeat = true,
                Color = System.Drawing.Color.Red,
            };
            z0ZzZzfsj handler = Handler("z0ZzZzmmk");
            RenraNia.Printing.XPageSettings settings = Load(Save(doc, handler), handler).PageSettings;
            Assert.Equal(new[] { 50, 60, 70, 80, 30 }, new[] { settings.LeftMargin, settings.TopMargin, settings.RightMargin, settings.BottomMargin, settings.HeaderDistance });
            Assert.True(settings.Landscape);
            RenraNia.Drawing.WatermarkInfo read = settings.Watermark;
            Assert.NotNull(read);
            Assert.Equal(RenraNia.Drawing.WatermarkType.Text, read.Type);
            Assert.Equal("COPY", read.Text);
            Assert.Equal("Arial", read.Font.Name);
            Assert.Equal(20f, read.Font.Size);
            Assert.Equal(45f, read.Angle);
            Assert.Equal(png, read.Image.ImageData);
            Assert.Equal(0.5f, read.DensityForRepeat);
            Assert.Equal(120, read.Alpha);
            Assert.True(read.Repeat);
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), read.Color.ToArgb());
        }

        [Fact]
        public void StringsReadFromABufferAtSuccessiveOffsetsEachGetTheirOwnSlice()
        {
            byte[] buffer = new byte[9];
            z0ZzZzddf.z0zwk(buffer, 0, new[] { "abc", "def", "ghi" }, 3, 3);
            string[] values = new string[3];
            z0ZzZzddf.z0owk(ref values, buffer, 0, 3, 3);
            Assert.Equal(new[] { "abc", "def", "ghi" }, values);
        }
    }
}
