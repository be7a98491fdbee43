using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using RenraNia.Expression;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Runs the value expressions of the elements of a document (XTextDocument.GetExpressionExecuter):
    /// each element with a ValueExpression gets the text of its expression's result. Variables
    /// name elements by ID (their text) or document parameters.
    /// </summary>
    [ComVisible(false)]
    public class XTextDocumentExpressionExecuter : IDCExpressionContext
    {
        private readonly XTextDocument _Document;

        /// <summary>
        /// Parsed expressions by their text.
        /// </summary>
        private readonly Dictionary<string, DCExpression> _Expressions = new Dictionary<string, DCExpression>();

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
            return this.Execute(invalidateView, null);
        }

        /// <summary>
        /// After the element changed: runs the value expressions of the other elements.
        /// </summary>
        internal void z0kdk(XTextElement element)
        {
            this.Execute(true, element);
        }

        private bool Execute(bool invalidateView, XTextElement skip)
        {
            bool changed = false;
            foreach (XTextElement element in this._Document.GetAllElements())
            {
                if (element == skip)
                {
                    continue;
                }
                string expression = element.ValueExpression;
                if (string.IsNullOrEmpty(expression))
                {
                    continue;
                }
                DCExpression exp = null;
                if (this._Expressions.TryGetValue(expression, out exp) == false)
                {
                    exp = new DCExpression(expression);
                    this._Expressions[expression] = exp;
                }
                object result = exp.Eval(this);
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

        /// <summary>
        /// The text of the element with the ID, else the value of the document parameter.
        /// </summary>
        public object GetVariableValue(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            XTextElement element = this._Document.GetElementById(name);
            if (element != null)
            {
                return element.Text;
            }
            return this._Document.GetParameterValue(name);
        }

        /// <summary>
        /// The document offers no functions of its own to expressions.
        /// </summary>
        public object ExecuteFunction(string name, object[] parameters)
        {
            return null;
        }
    }
}
