using System;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextDocumentContentElement
    {
        /// <summary>
        /// The element at the caret, or the nearest of its ancestors, that is a T; null when none is.
        /// </summary>
        public T z0ldk<T>() where T : XTextElement
        {
            for (XTextElement element = this.CurrentElement; element != null; element = element.Parent)
            {
                if (element is T)
                {
                    return (T)element;
                }
            }
            return null;
        }
    }
}
