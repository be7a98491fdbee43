using System.IO;
using System.Text;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// Writes the document's XMP metadata packet: an xpacket around x:xmpmeta, rdf:RDF and one
    /// rdf:Description that the properties go into, in the order they are written. A property whose
    /// value is null is left out. z0ldk(string) closes the packet and returns its text.
    /// </summary>
    internal class z0ZzZzsdh
    {
        private const string RdfNamespace = "http://www.w3.org/1999/02/22-rdf-syntax-ns#";
        private const string DcNamespace = "http://purl.org/dc/elements/1.1/";
        private const string PdfaIdNamespace = "http://www.aiim.org/pdfa/ns/id/";
        private readonly StringWriter text = new StringWriter(System.Globalization.CultureInfo.InvariantCulture);
        private readonly XmlWriter writer;

        internal z0ZzZzsdh()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            writer = XmlWriter.Create(text, settings);
            writer.WriteProcessingInstruction("xpacket", "begin=\"\uFEFF\" id=\"W5M0MpCehiHzreSzNTczkc9d\"");
            writer.WriteStartElement("x", "xmpmeta", "adobe:ns:meta/");
            writer.WriteStartElement("rdf", "RDF", RdfNamespace);
            writer.WriteStartElement("rdf", "Description", RdfNamespace);
            writer.WriteAttributeString("rdf", "about", RdfNamespace, string.Empty);
        }

        /// <summary>
        /// The PDF/A part the file conforms to (pdfaid:part).
        /// </summary>
        internal void z0zfk(int part)
        {
            writer.WriteElementString("pdfaid", "part", PdfaIdNamespace, part.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A simple text property.
        /// </summary>
        internal void z0zfk(string name, string value)
        {
            if (value != null)
            {
                writer.WriteElementString(name, value);
            }
        }

        /// <summary>
        /// A simple property whose value is already formatted (dates, the category).
        /// </summary>
        internal void z0ldk(string name, string value)
        {
            z0zfk(name, value);
        }

        /// <summary>
        /// A property holding one item in an RDF container of the given kind (Alt, Seq or Bag).
        /// When plain is false the item is the default-language alternative (xml:lang x-default).
        /// </summary>
        internal void z0zfk(string name, string container, bool plain, string value)
        {
            if (value == null)
            {
                return;
            }
            writer.WriteStartElement(name);
            writer.WriteStartElement("rdf", container, RdfNamespace);
            writer.WriteStartElement("rdf", "li", RdfNamespace);
            if (!plain)
            {
                writer.WriteAttributeString("xml", "lang", null, "x-default");
            }
            writer.WriteString(value);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Opens a property element; z0zfk() closes it.
        /// </summary>
        internal void z0zfk(string name)
        {
            writer.WriteStartElement(name);
        }

        /// <summary>
        /// Opens an RDF container (Alt, Seq or Bag) inside the open property; z0zfk() closes it.
        /// </summary>
        internal void z0kdk(string container)
        {
            writer.WriteStartElement("rdf", container, RdfNamespace);
        }

        /// <summary>
        /// One item of the open container.
        /// </summary>
        internal void z0kdk(string name, string value)
        {
            writer.WriteElementString(name, value);
        }

        /// <summary>
        /// Closes the element opened last.
        /// </summary>
        internal void z0zfk()
        {
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the description (dc:description, default language) when given, closes the packet
        /// and returns its text.
        /// </summary>
        internal string z0ldk(string description)
        {
            if (description != null)
            {
                writer.WriteStartElement("dc", "description", DcNamespace);
                writer.WriteStartElement("rdf", "Alt", RdfNamespace);
                writer.WriteStartElement("rdf", "li", RdfNamespace);
                writer.WriteAttributeString("xml", "lang", null, "x-default");
                writer.WriteString(description);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteProcessingInstruction("xpacket", "end=\"w\"");
            writer.Flush();
            return text.ToString();
        }
    }
}
