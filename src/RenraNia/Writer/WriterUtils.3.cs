using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    public static partial class WriterUtils
    {
        /// <summary>
        /// Elements taken out of a loaded document to be imported into another: each is loosed
        /// from its old parent, so the container it is inserted into becomes its parent.
        /// </summary>
        public static void FixElementsForImport(XTextElementList elements)
        {
            if (elements == null)
            {
                return;
            }
            foreach (XTextElement element in elements)
            {
                element.Parent = null;
            }
        }
    }
}
