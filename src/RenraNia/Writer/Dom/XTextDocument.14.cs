namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// A document-level validation message for the element, which the data service checks
        /// after the element's own rules gave none. The document keeps no such message of its
        /// own (no caller sets one), so there is none.
        /// </summary>
        internal string z0sdk(XTextElement element)
        {
            return null;
        }
    }
}
