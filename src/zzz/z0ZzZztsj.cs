using System.IO;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Writes a document as RTF (the RTF handler's writer, made by z0ZzZzzdj.z0fc()).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface z0ZzZztsj
    {
        /// <summary>
        /// The text writer the RTF goes to; true once the writer is opened on it.
        /// </summary>
        bool z0ev(TextWriter writer);

        /// <summary>
        /// The encoding of the non-ASCII text; null for the writer's default.
        /// </summary>
        void z0hv(Encoding encoding);

        /// <summary>
        /// The document to write.
        /// </summary>
        void z0zfk(RenraNia.Writer.Dom.XTextDocument document);

        /// <summary>
        /// The document being written.
        /// </summary>
        RenraNia.Writer.Dom.XTextDocument z0zfk();

        /// <summary>
        /// Writes the elements one by one.
        /// </summary>
        void z0zfk(RenraNia.Writer.Dom.XTextElementList elements);

        /// <summary>
        /// Whether only the selected content is written.
        /// </summary>
        void z0cb(bool selectionOnly);

        /// <summary>
        /// Whether the document's logically deleted content is written too.
        /// </summary>
        void z0wv(bool value);

        /// <summary>
        /// Writes the RTF.
        /// </summary>
        void z0qv();
    }
}
