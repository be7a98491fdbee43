namespace zzz
{
    /// <summary>
    /// Base of the importers that read another format into a document.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal abstract class DocumentImporterBase
    {
    }
}
