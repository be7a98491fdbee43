using System.IO;

namespace zzz
{
    /// <summary>
    /// Reads RTF text into a document (the RTF handler's reader, made by z0ZzZzzdj.z0wc()).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface z0ZzZzrsj
    {
        /// <summary>
        /// Whether the page settings and document information of the RTF are taken over.
        /// </summary>
        void z0yv(bool importDocumentSettings);

        /// <summary>
        /// Whether paragraphs the reader generates get a paragraph mark.
        /// </summary>
        void z0uv(bool addFlagForGeneratedParagraph);

        /// <summary>
        /// Reads the RTF text.
        /// </summary>
        void z0rv(TextReader reader);

        /// <summary>
        /// Puts what was read into the document, replacing its content.
        /// </summary>
        void z0tv(RenraNia.Writer.Dom.XTextDocument document);
    }
}
