using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// Writes an XML text element by element (DocumentEditorAPIExtImpl.GetDataSourceBindingText):
    /// start the document, open elements, write named values inside them, close them, end the
    /// document and take the text.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzzbj
    {
        private readonly StringWriter text = new StringWriter();

        private readonly XmlTextWriter writer;

        /// <summary>
        /// A writer; indent lays the elements out one a line.
        /// </summary>
        public z0ZzZzzbj(bool indent)
        {
            this.writer = new XmlTextWriter(this.text);
            if (indent)
            {
                this.writer.Formatting = Formatting.Indented;
            }
        }

        /// <summary>Starts the document.</summary>
        public void z0zfk()
        {
            this.writer.WriteStartDocument();
        }

        /// <summary>Opens an element.</summary>
        public void z0zfk(string name)
        {
            this.writer.WriteStartElement(name);
        }

        /// <summary>Writes a named value as a child element of the open element.</summary>
        public void z0zfk(string name, string value)
        {
            this.writer.WriteElementString(name, value);
        }

        /// <summary>Closes the open element.</summary>
        public void z0jdk()
        {
            this.writer.WriteEndElement();
        }

        /// <summary>Ends the document.</summary>
        public void z0kdk()
        {
            this.writer.WriteEndDocument();
        }

        /// <summary>The text written so far.</summary>
        public string z0ldk()
        {
            this.writer.Flush();
            return this.text.ToString();
        }
    }
}
