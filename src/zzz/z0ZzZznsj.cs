namespace zzz
{
    /// <summary>
    /// An HTML writer of documents, seen from the pieces that write parts of the page.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal interface z0ZzZznsj
    {
        /// <summary>
        /// The web control's options the page is written with.
        /// </summary>
        RenraNia.Writer.Controls.IWebWriterControlOptions z0zfk();
    }
}
