using System.Xml;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Rules of the PDF library's object core (left-out library of src/zzz) that can be checked
    /// against a standard reader.
    /// </summary>
    public class Pdf5Tests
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
    }
}
