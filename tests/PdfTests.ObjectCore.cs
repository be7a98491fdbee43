using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Rules of the PDF library's object core (left-out library of src/zzz) that can be checked
    /// against a standard reader.
    /// </summary>
    public partial class PdfTests
    {
        /// <summary>
        /// The XMP packet is well-formed RDF: a list property carries its item in the named
        /// container, the language alternative is marked x-default, and a null value is left out.
        /// </summary>
        [Fact]
        public void XmpPacketParsesWithItsPropertiesInRdf()
        {
            zzz.z0ZzZzsdh writer = new zzz.z0ZzZzsdh();
            writer.z0zfk(2);
            writer.z0zfk("location", null);
            writer.z0zfk("creator", "Seq", true, "A & B");
            string xml = writer.z0ldk("<described>");
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            XmlNamespaceManager names = new XmlNamespaceManager(document.NameTable);
            names.AddNamespace("rdf", "http://www.w3.org/1999/02/22-rdf-syntax-ns#");
            names.AddNamespace("dc", "http://purl.org/dc/elements/1.1/");
            names.AddNamespace("pdfaid", "http://www.aiim.org/pdfa/ns/id/");
            XmlNode description = document.SelectSingleNode("//rdf:RDF/rdf:Description", names);
            Assert.Equal("2", description.SelectSingleNode("pdfaid:part", names).InnerText);
            Assert.Null(description.SelectSingleNode("location"));
            Assert.Equal("A & B", description.SelectSingleNode("creator/rdf:Seq/rdf:li", names).InnerText);
            XmlElement alternative = (XmlElement)description.SelectSingleNode("dc:description/rdf:Alt/rdf:li", names);
            Assert.Equal("<described>", alternative.InnerText);
            Assert.Equal("x-default", alternative.GetAttribute("xml:lang"));
        }

        /// <summary>
        /// A row source over fixed rows, one byte per component.
        /// </summary>
        private class Rows : zzz.z0ZzZzgsh
        {
            private readonly byte[][] rows;
            private int next;

            internal Rows(params byte[][] rows)
            {
                this.rows = rows;
            }

            public void z0dd(byte[] output)
            {
                rows[next++].CopyTo(output, 0);
            }

            public int z0sd()
            {
                return 1;
            }

            public bool z0fd()
            {
                return false;
            }
        }

        private static byte[] Read(zzz.z0ZzZzgsh source, int length)
        {
            byte[] row = new byte[length];
            source.z0dd(row);
            return row;
        }

        /// <summary>
        /// Flate stream data is a zlib stream: a valid header, deflate data a standard inflater
        /// reads back, and the Adler-32 of the input at the end.
        /// </summary>
        [Fact]
        public void FlateDataIsAZlibStreamAStandardInflaterReadsBack()
        {
            byte[] data = new byte[3000];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)(i * 7 % 251);
            }
            byte[] encoded = new zzz.FlateStreamEncoder(data).Data();
            Assert.Equal(8, encoded[0] & 15);
            Assert.Equal(0, (encoded[0] * 256 + encoded[1]) % 31);
            using (DeflateStream inflater = new DeflateStream(new MemoryStream(encoded, 2, encoded.Length - 6), CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                inflater.CopyTo(output);
                Assert.Equal(data, output.ToArray());
            }
            uint a = 1, b = 0;
            foreach (byte value in data)
            {
                a = (a + value) % 65521;
                b = (b + a) % 65521;
            }
            int end = encoded.Length;
            Assert.Equal((b << 16) | a, (uint)(encoded[end - 4] << 24 | encoded[end - 3] << 16 | encoded[end - 2] << 8 | encoded[end - 1]));
        }

        /// <summary>
        /// The image scaler interpolates linearly between the two nearest samples when enlarging
        /// (the edges keep the edge sample) and averages the covered samples when shrinking.
        /// </summary>
        [Fact]
        public void ImageScalerInterpolatesUpAndAveragesDown()
        {
            zzz.z0ZzZzgsh wider = zzz.RowSourceFactories.CreateScaler(new Rows(new byte[] { 0, 200 }), 4, 1, 2, 1, true);
            Assert.Equal(new byte[] { 0, 50, 150, 200 }, Read(wider, 4));
            zzz.z0ZzZzgsh smaller = zzz.RowSourceFactories.CreateScaler(new Rows(new byte[] { 0, 100, 200, 50, 9, 9 }, new byte[] { 100, 100, 0, 150, 9, 9 }), 2, 1, 6, 2, false);
            Assert.Equal(new byte[] { 84, 40 }, Read(smaller, 2));
        }

        /// <summary>
        /// 16-bit samples keep their high byte, and a colour key adds alpha 0 to a keyed pixel and
        /// 255 to the others.
        /// </summary>
        [Fact]
        public void SixteenBitSamplesKeepTheHighByteAndAColourKeyGivesAlpha()
        {
            zzz.z0ZzZzbhh image = new zzz.z0ZzZzbhh(2, 1, null, 16, null, null, null);
            image.z0zfk(new List<zzz.z0ZzZzgfh> { new zzz.z0ZzZzgfh(0x12, 0x12) });
            zzz.z0ZzZzgsh rows = zzz.UnpackedRowSource.Create(new byte[] { 0x12, 0x34, 0xAB, 0xCD }, image, 1);
            Assert.Equal(2, rows.z0sd());
            Assert.Equal(new byte[] { 0x12, 0, 0xAB, 255 }, Read(rows, 4));
        }

        /// <summary>
        /// A stitching function picks the piece whose bounds hold the input (a bound itself starts
        /// the next piece) and maps the piece's part of the domain onto its encode range.
        /// </summary>
        [Fact]
        public void StitchingFunctionEvaluatesThePieceItsBoundsSelect()
        {
            zzz.z0ZzZzgfh[] unit = { new zzz.z0ZzZzgfh(0, 1) };
            zzz.ElementList<zzz.PdfBoundedFunction> pieces = new zzz.ElementList<zzz.PdfBoundedFunction>(null);
            pieces.Add(new zzz.PdfExponentialFunction(new double[] { 0 }, new double[] { 1 }, 2, unit, null));
            pieces.Add(new zzz.PdfExponentialFunction(new double[] { 10 }, new double[] { 20 }, 1, unit, null));
            zzz.PdfStitchingFunction function = new zzz.PdfStitchingFunction(new double[] { 0.5 }, new[] { new zzz.z0ZzZzgfh(0, 1), new zzz.z0ZzZzgfh(1, 0) }, pieces, unit, null);
            Assert.Equal(0.25, function.Evaluate(new double[] { 0.25 })[0], 9);
            Assert.Equal(20, function.Evaluate(new double[] { 0.5 })[0], 9);
            Assert.Equal(15, function.Evaluate(new double[] { 0.75 })[0], 9);
            Assert.Equal(10, function.Evaluate(new double[] { 7 })[0], 9);
        }

        /// <summary>
        /// The standard families initialize together (every registered name normalizes to its own
        /// key) and the fifth one measures with the Helvetica AFM widths.
        /// </summary>
        [Fact]
        public void StandardFamilyMeasuresHelveticaWidths()
        {
            zzz.z0ZzZzpsh widths = zzz.z0ZzZzosh.z0zfk(zzz.z0ZzZztlf.z0wsk);
            Assert.Equal(667, widths.z0hd("A"));
            Assert.Equal(278, widths.z0hd("space"));
            Assert.Equal(0, widths.z0hd("no-such-glyph"));
        }

        /// <summary>
        /// Resources under a parent name a font that only the parent holds by the parent's name.
        /// </summary>
        [Fact]
        public void ChildResourcesNameAFontRegisteredInTheParent()
        {
            zzz.z0ZzZzneh document = new zzz.z0ZzZzneh();
            // the document's object table, which the registration numbers the font in
            typeof(zzz.z0ZzZzneh).GetField("context", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(document, new zzz.ObjectReferenceTable(null));
            zzz.PdfResources parent = new zzz.PdfResources(document, false);
            zzz.PdfResources child = new zzz.PdfResources(document, parent, false, false);
            zzz.z0ZzZzffh font = new zzz.z0ZzZzffh();
            string name = parent.RegisterFont(font);
            Assert.Equal(name, child.GetFontName(font).GetName());
        }
    }
}
