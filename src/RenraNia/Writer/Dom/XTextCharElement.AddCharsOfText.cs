namespace RenraNia.Writer.Dom
{
    public partial class XTextCharElement
    {
        /// <summary>
        /// Adds one char element per character of the text to the list, each with the given style index
        /// (the storage formats' text runs); a null or empty text adds nothing.
        /// </summary>
        public static void z0ldk(XTextElementList list, string text, int styleIndex)
        {
            if (text == null)
            {
                return;
            }
            for (int index = 0; index < text.Length; index++)
            {
                list.AddRaw(new XTextCharElement(text[index], styleIndex));
            }
        }
    }
}
