using System;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// The keeper of the paragraph numbering state: the content part at the caret, whose
        /// UpdateParagraphListState rebuilds that state. Null when the document has no part yet.
        /// </summary>
        public XTextDocumentContentElement GetParagraphListManager()
        {
            return this.CurrentContentElement;
        }
    }
}
