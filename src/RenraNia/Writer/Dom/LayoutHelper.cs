namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 分行排版时对元素和字符的判断
    /// </summary>
    internal static class LayoutHelper
    {
        /// <summary>
        /// 元素是否独占一行：表格、水平线、分页符和文档节是，字符和段落符号不是
        /// </summary>
        public static bool IsBlockElement(XTextElement element)
        {
            return element is XTextTableElement
                || element is XTextHorizontalLineElement
                || element is XTextPageBreakElement
                || element is XTextSectionElement;
        }

        /// <summary>
        /// 元素之后是否必须换行：段落符号、换行符、分页符、文档节和水平线
        /// </summary>
        public static bool IsLineEndElement(XTextElement element)
        {
            return element is XTextParagraphFlagElement
                || element is XTextLineBreakElement
                || element is XTextPageBreakElement
                || element is XTextSectionElement
                || element is XTextHorizontalLineElement;
        }

        /// <summary>
        /// 元素是否是对象元素（图片、复选框等）
        /// </summary>
        public static bool IsObjectElement(XTextElement element)
        {
            return element is XTextObjectElement;
        }

        /// <summary>
        /// 元素是否是字符元素
        /// </summary>
        public static bool IsCharElement(XTextElement element)
        {
            return element is XTextCharElement;
        }

        /// <summary>
        /// 字符是否是标点符号（含全角标点）
        /// </summary>
        public static bool IsPunctuation(char c)
        {
            return char.IsPunctuation(c);
        }
    }
}
