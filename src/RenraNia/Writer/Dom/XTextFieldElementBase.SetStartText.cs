namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextFieldElementBase
    {
        /// <summary>
        /// Set the text of the start border element, the counterpart of GetStartText that the
        /// XML reader calls; the base keeps no start text (its GetStartText is null)
        /// </summary>
        public virtual void SetStartText(string text)
        {
        }
    }
}
