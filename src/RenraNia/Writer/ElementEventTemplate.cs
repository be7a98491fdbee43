using System;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer
{
    /// <summary>
    /// A named set of element event handlers that the control applies to the elements of a type or
    /// of a template name.
    /// </summary>
    [DCPublishAPI]
    [ComVisible(false)]
    public class ElementEventTemplate : IDisposable
    {
        /// <summary>
        /// Creates an enabled template.
        /// </summary>
        public ElementEventTemplate()
        {
        }

        private string _Name;
        /// <summary>
        /// The template's name; elements name it in their EventTemplateName.
        /// </summary>
        [DCPublishAPI]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private bool _Enabled = true;
        /// <summary>
        /// Whether the template takes part in event handling.
        /// </summary>
        [DCPublishAPI]
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        /// <summary>
        /// Raised to work out the value of an element's expression.
        /// </summary>
        public event ElementExpressionEventHandler Expression;

        /// <summary>
        /// Whether a handler for expressions is attached.
        /// </summary>
        public bool HasExpression
        {
            get { return Expression != null; }
        }

        /// <summary>
        /// Runs the attached expression handlers.
        /// </summary>
        public virtual void OnExpression(object sender, ElementExpressionEventArgs args)
        {
            ElementExpressionEventHandler handler = Expression;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <summary>
        /// Whether the template is in use.
        /// </summary>
        internal bool z0ldk()
        {
            return _Enabled;
        }

        /// <summary>
        /// Lets go of every attached handler.
        /// </summary>
        public void Dispose()
        {
            Expression = null;
        }
    }
}
