namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextDocumentContentElement
    {
        private string _EventTemplateName = null;
        /// <summary>
        /// Set the event template name the JSON reader reads for a header or footer
        /// </summary>
        public void SetEventTemplateName(string value)
        {
            this._EventTemplateName = value;
        }

        private string _ExcludeKeywords = null;
        /// <summary>
        /// Set the excluded keywords the JSON reader reads for a header or footer
        /// </summary>
        public void SetExcludeKeywords(string value)
        {
            this._ExcludeKeywords = value;
        }

        private int _MinInputLength = 0;
        /// <summary>
        /// Set the minimum input length the JSON reader reads for a header or footer
        /// </summary>
        public void SetMinInputLength(int value)
        {
            this._MinInputLength = value;
        }
    }
}
