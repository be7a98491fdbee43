using System.IO;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// A shape field and a barcode field save through the document's default XML format and load back.
    /// </summary>
    public class Fmt5Tests
    {
        [Fact]
        public void ShapeAndBarcodeFieldsSaveAndLoadBackInTheDefaultFormat()
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "before";
            XTextShapeInputFieldElement field = new XTextShapeInputFieldElement();
            field.ID = "shape1";
            doc.Body.AppendChildElement(field);
            field.SetInnerText("drawn");
            XTextBarcodeFieldElement barcode = new XTextBarcodeFieldElement();
            barcode.ID = "code1";
            doc.Body.AppendChildElement(barcode);
            XTextDocument read = new XTextDocument();
            using (MemoryStream stream = new MemoryStream())
            {
                doc.Save(stream, null);
                stream.Position = 0;
                Assert.True(read.Load(stream, null));
            }
            XTextShapeInputFieldElement back = (XTextShapeInputFieldElement)read.GetElementsByType(typeof(XTextShapeInputFieldElement))[0];
            Assert.Equal("shape1", back.ID);
            Assert.Equal("drawn", back.Text);
            Assert.Equal("code1", Assert.Single(read.GetElementsByType(typeof(XTextBarcodeFieldElement))).ID);
        }
    }
}
