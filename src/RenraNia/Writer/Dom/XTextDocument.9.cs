namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// Sets the address the host read the document's content for (kept as BaseUrl).
        /// </summary>
        internal void z0ydk(string address)
        {
            this.BaseUrl = address;
        }
    }
}
