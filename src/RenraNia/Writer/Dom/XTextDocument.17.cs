namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// The document's id, which the web page renderer writes on the root element of the document's HTML.
        /// </summary>
        internal string z0osk()
        {
            return this.ID;
        }

        /// <summary>
        /// The object that names elements for the client script of the HTML view (the document itself).
        /// </summary>
        internal XTextDocument z0ark()
        {
            return this;
        }

        /// <summary>
        /// The name by which the client script of the HTML view reaches an editable element: its id.
        /// </summary>
        internal string z0kn(XTextElement element)
        {
            return element == null ? null : element.ID;
        }
    }
}
