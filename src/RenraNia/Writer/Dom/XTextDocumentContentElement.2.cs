namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextDocumentContentElement
    {
        /// <summary>
        /// Called with true before a reader sets the element's attributes from markup; nothing
        /// in the element hangs on it, so it changes nothing.
        /// </summary>
        internal void z0kdk(bool loading)
        {
        }
    }
}
