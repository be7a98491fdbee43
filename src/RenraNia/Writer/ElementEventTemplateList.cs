using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RenraNia.Common;
using zzz;

namespace RenraNia.Writer
{
    /// <summary>
    /// The event templates (and script items) that apply to one element.
    /// </summary>
    [DCPublishAPI]
    [ComVisible(false)]
    public class ElementEventTemplateList : List<ElementEventTemplate>
    {
        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public ElementEventTemplateList()
        {
        }

        /// <summary>
        /// The template of the given name, or null.
        /// </summary>
        public ElementEventTemplate this[string name]
        {
            get
            {
                foreach (ElementEventTemplate item in this)
                {
                    if (item != null && item.Name == name)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        private z0ZzZzbsj _ScriptItems;
        /// <summary>
        /// The element's own script handlers.
        /// </summary>
        internal z0ZzZzbsj ScriptItems
        {
            get { return _ScriptItems; }
            set { _ScriptItems = value; }
        }

        /// <summary>
        /// Whether a template or a script works out expressions.
        /// </summary>
        public bool HasExpression
        {
            get
            {
                if (_ScriptItems != null && _ScriptItems.z0sdk())
                {
                    return true;
                }
                foreach (ElementEventTemplate item in this)
                {
                    if (item != null && item.HasExpression)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Lets every template, then the scripts, work out the expression.
        /// </summary>
        public void OnExpression(object sender, ElementExpressionEventArgs args)
        {
            foreach (ElementEventTemplate item in this)
            {
                if (item != null && item.HasExpression)
                {
                    item.OnExpression(sender, args);
                }
            }
            if (_ScriptItems != null && _ScriptItems.z0sdk())
            {
                _ScriptItems.z0zfk(sender, args);
            }
        }
    }
}
