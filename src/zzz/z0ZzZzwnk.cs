using System.IO;

namespace zzz
{
    /// <summary>
    /// The RTF handler's reader: RtfDocumentImporter reads the RTF into its RTF model and
    /// converts that into the document.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzwnk : RtfDocumentImporter, z0ZzZzrsj
    {
        public void z0yv(bool importDocumentSettings)
        {
            this.ImportDocumentSettings = importDocumentSettings;
        }

        public void z0uv(bool addFlagForGeneratedParagraph)
        {
            this.AddFlagForGeneratedParagraph = addFlagForGeneratedParagraph;
        }

        public void z0rv(TextReader reader)
        {
            this.Load(reader);
        }

        public void z0tv(RenraNia.Writer.Dom.XTextDocument document)
        {
            this.ImportDocument(document);
        }
    }
}
