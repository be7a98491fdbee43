using System.IO;

namespace zzz
{
    /// <summary>
    /// Writes documents as PDF (z0ZzZzbfj).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal interface z0ZzZzisj
    {
        /// <summary>
        /// The documents to write, in page order.
        /// </summary>
        RenraNia.Writer.Dom.XTextDocumentList z0wp();

        /// <summary>
        /// Writes the pages of the documents to the stream, drawn at the given zoom rate.
        /// </summary>
        void z0tp(float zoomRate, Stream stream);
    }
}
