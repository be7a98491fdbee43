using RenraNia.Writer.Dom;

namespace zzz
{
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// The elements of a line group as the RTF exporter writes them: each run of characters
        /// of one parent in one style (background text of a field apart) becomes one string
        /// element; other elements stay as they are. With selectionOnly, elements outside the
        /// document's selection are left out. With a parent given, the new runs get it as Parent.
        /// </summary>
        internal static XTextElementList z0hdk(XTextElementList elements, bool selectionOnly, XTextContainerElement parent)
        {
            XTextElementList result = new XTextElementList();
            if (elements == null)
            {
                return result;
            }
            XTextStringElement run = null;
            foreach (XTextElement element in elements)
            {
                if (element == null)
                {
                    continue;
                }
                if (selectionOnly
                    && element.OwnerDocument != null
                    && element.OwnerDocument.Selection != null
                    && element.OwnerDocument.Selection.Contains(element) == false)
                {
                    continue;
                }
                XTextCharElement c = element as XTextCharElement;
                if (c == null)
                {
                    run = null;
                    result.Add(element);
                    continue;
                }
                if (run == null
                    || run.StyleIndex != c.StyleIndex
                    || run.z0jdk() != c.IsBackgroundText
                    || run.z0fdk().Parent != c.Parent)
                {
                    run = new XTextStringElement();
                    run.OwnerDocument = c.OwnerDocument;
                    run.Parent = parent ?? c.Parent;
                    run.z0ldk(c.IsBackgroundText);
                    result.Add(run);
                }
                run.z0zfk(c, c.ToString());
            }
            return result;
        }
    }
}
