namespace RenraNia.Writer.Dom
{
    public partial class XTextLabelElement
    {
        /// <summary>
        /// Whether the label's size follows its text (AutoSize or AutoHeight), so that a new text
        /// needs the layout refreshed rather than a repaint only.
        /// </summary>
        internal bool z0dm()
        {
            return this.AutoSize || this.AutoHeight;
        }
    }
}
