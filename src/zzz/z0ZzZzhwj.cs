namespace zzz
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using RenraNia.Writer.Dom;

    /// <summary>
    /// Base of the document exporters (the RTF exporter z0ZzZzenk): the document to write, the
    /// documents written one after another, whether only the selection goes out, and the clip
    /// rectangle of the part being written. A subclass writes one element in z0jv.
    /// </summary>
    [ComVisible(false)]
    internal abstract class z0ZzZzhwj
    {
        private XTextDocument document;
        private readonly XTextDocumentList documents = new XTextDocumentList();
        private bool includeSelectionOnly;
        private RectangleF clipRectangle = RectangleF.Empty;

        /// <summary>
        /// Writes one element.
        /// </summary>
        public abstract void z0jv(XTextElement element);

        /// <summary>
        /// The document being written.
        /// </summary>
        public XTextDocument z0ldk()
        {
            return this.document;
        }

        /// <summary>
        /// The document being written (the exporter hands it out through its interface).
        /// </summary>
        public XTextDocument z0jdk()
        {
            return this.document;
        }

        /// <summary>
        /// Sets the document to write; it is then the one document of the list z0zfk() gives.
        /// </summary>
        public void z0zfk(XTextDocument value)
        {
            this.document = value;
            this.documents.Clear();
            if (value != null)
            {
                this.documents.Add(value);
            }
        }

        /// <summary>
        /// The documents whose bodies are written, in order.
        /// </summary>
        public IEnumerable<XTextDocument> z0zfk()
        {
            return this.documents;
        }

        /// <summary>
        /// Writes the elements one by one.
        /// </summary>
        public void z0zfk(XTextElementList elements)
        {
            if (elements == null)
            {
                return;
            }
            foreach (XTextElement element in elements)
            {
                this.z0jv(element);
            }
        }

        /// <summary>
        /// Whether only the selected content is written.
        /// </summary>
        public bool z0xb()
        {
            return this.includeSelectionOnly;
        }

        /// <summary>
        /// Sets whether only the selected content is written.
        /// </summary>
        public void z0cb(bool value)
        {
            this.includeSelectionOnly = value;
        }

        /// <summary>
        /// The clip rectangle of the part being written: rows outside it are left out.
        /// </summary>
        public RectangleF z0kdk()
        {
            return this.clipRectangle;
        }

        /// <summary>
        /// Sets the clip rectangle of the part being written.
        /// </summary>
        public void z0zfk(RectangleF value)
        {
            this.clipRectangle = value;
        }
    }
}
