namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Helpers over the element tree.
    /// </summary>
    internal static class ElementHelper
    {
        /// <summary>
        /// The containers holding the element, from its parent up to the root; empty for null.
        /// </summary>
        public static XTextElementList GetParentElements(XTextElement element)
        {
            XTextElementList result = new XTextElementList();
            for (XTextElement parent = element == null ? null : element.Parent; parent != null; parent = parent.Parent)
            {
                result.Add(parent);
            }
            return result;
        }
    }
}
