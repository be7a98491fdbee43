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

        [NonSerialized]
        private bool _ExpressionsRunnable = true;

        /// <summary>
        /// Lets property expressions run or holds them: the view holds them while it loads a
        /// file and runs them once the file is in.
        /// </summary>
        internal void z0tdk(bool runnable)
        {
            this._ExpressionsRunnable = runnable;
        }

        /// <summary>
        /// Whether the element's property expressions may be evaluated now: false while the
        /// document holds them (z0tdk(false)).
        /// </summary>
        internal bool z0tdk(XTextElement element)
        {
            return this._ExpressionsRunnable;
        }
    }
}
