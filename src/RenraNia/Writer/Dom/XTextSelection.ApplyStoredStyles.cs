using System.Collections.Generic;

namespace RenraNia.Writer.Dom
{
    public partial class XTextSelection
    {
        /// <summary>
        /// Gives the elements the styles of a stored style state (the format brush): paragraph flags
        /// take the paragraph style, table cells the cell style, the other elements the content
        /// style. Returns whether any element's style changed.
        /// </summary>
        internal static bool z0ldk(DocumentContentStyle contentStyle, DocumentContentStyle paragraphStyle, DocumentContentStyle cellStyle, XTextDocument document, XTextElementList elements, bool logUndo, string commandText, bool raiseEvent)
        {
            if (document == null || elements == null)
            {
                return false;
            }
            Dictionary<XTextElement, int> styleIndexes = new Dictionary<XTextElement, int>();
            foreach (XTextElement element in elements)
            {
                DocumentContentStyle style = contentStyle;
                if (element is XTextParagraphFlagElement)
                {
                    style = paragraphStyle;
                }
                else if (element is XTextTableCellElement)
                {
                    style = cellStyle;
                }
                if (style == null)
                {
                    continue;
                }
                int index = document.ContentStyles.GetStyleIndex(style);
                if (index != element.StyleIndex)
                {
                    styleIndexes[element] = index;
                }
            }
            if (styleIndexes.Count == 0)
            {
                return false;
            }
            document.z0fdk(styleIndexes, logUndo, raiseEvent, commandText);
            return true;
        }
    }
}
