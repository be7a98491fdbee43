namespace zzz
{
    /// <summary>
    /// The document and element whose event expressions the dialog edits.
    /// </summary>
    internal partial class EventExpressionEditorForm
    {
        public RenraNia.Writer.Dom.XTextDocument Document
        {
            get
            {
                return _Document;
            }
            set
            {
                _Document = value;
            }
        }
        private RenraNia.Writer.Dom.XTextDocument _Document = null;
        private RenraNia.Writer.Dom.XTextElement _Element;
    }
}
