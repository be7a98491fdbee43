namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextInputFieldElementBase
    {
        /// <summary>
        /// Set the text of the start border element: the start border text, which GetStartText
        /// returns when it is set
        /// </summary>
        public override void SetStartText(string text)
        {
            this.StartBorderText = text;
        }
    }
}
