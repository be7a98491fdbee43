namespace RenraNia.Writer.Dom
{
    public partial class XTextElement
    {
        /// <summary>
        /// Runs the owner document's script handler named for an element event; whether one ran.
        /// </summary>
        internal bool z0hi(string methodName, object eventArgs, bool showError)
        {
            XTextDocument document = this.OwnerDocument;
            return document != null && document.z0hi(methodName, eventArgs, showError);
        }
    }
}
