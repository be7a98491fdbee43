namespace RenraNia.Design
{
    public static partial class DesignUtils
    {
        /// <summary>
        /// Text for a message line: null becomes empty, line breaks of any kind become one
        /// space, and leading and trailing blanks are dropped.
        /// </summary>
        /// <param name="text">文本</param>
        public static string FormatText(string text)
        {
            if (text == null)
            {
                return string.Empty;
            }
            return text.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ').Trim();
        }
    }
}
