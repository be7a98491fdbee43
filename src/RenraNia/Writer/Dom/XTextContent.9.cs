namespace RenraNia.Writer.Dom
{
    public partial class XTextContent
    {
        /// <summary>
        /// The content list of a document part.
        /// </summary>
        public XTextContent(XTextDocumentContentElement owner)
        {
            this.z0tsk = owner;
        }
    }
}
