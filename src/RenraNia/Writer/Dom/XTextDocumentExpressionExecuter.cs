using System;
using System.Globalization;
using System.Runtime.InteropServices;
using RenraNia.Writer.Expression;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Runs the value expressions of the elements of a document (XTextDocument.GetExpressionExecuter):
    /// each element with a ValueExpression gets the text of its expression's result. Each
    /// expression runs in the expression engine NewDCExpressionExt with the element as its context
    /// and the document's expression manager finding the elements it names: variables name
    /// elements by ID, properties of the element or document parameters; functions go to the
    /// host's handlers, then to the standard functions.
    /// </summary>
    [ComVisible(false)]
    public class XTextDocumentExpressionExecuter
    {
        private readonly XTextDocument _Document;

        public XTextDocumentExpressionExecuter(XTextDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            this._Document = document;
        }

        /// <summary>
        /// Runs every value expression of the document.
        /// </summary>
        /// <param name="invalidateView">whether an element whose text changed is redrawn</param>
        /// <returns>whether any element's text changed</returns>
        public bool Execute(bool invalidateView)
        {
            bool changed = false;
            zzz.z0ZzZzzsj manager = this._Document.z0eqk_jiejie20250110151206();
            foreach (XTextElement element in this._Document.GetAllElements())
            {
                string expression = element.ValueExpression;
                if (string.IsNullOrEmpty(expression))
                {
                    continue;
                }
                object result = new NewDCExpressionExt(expression, element, null, manager).Evaluate();
                string text = result == null ? string.Empty : Convert.ToString(result, CultureInfo.CurrentCulture);
                if (text != element.Text)
                {
                    element.Text = text;
                    changed = true;
                    if (invalidateView)
                    {
                        element.InvalidateView();
                    }
                }
            }
            return changed;
        }
    }
}
