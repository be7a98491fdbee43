namespace RenraNia.Writer
{
    /// <summary>
    /// 字符判断的辅助方法
    /// </summary>
    internal static class CharHelper
    {
        /// <summary>
        /// 字符是否是前引号
        /// </summary>
        public static bool IsLeftQuote(char c)
        {
            switch (c)
            {
                case '\u2018':  // ‘
                case '\u201C':  // “
                case '\u300C':  // 「
                case '\u300E':  // 『
                case '\u301D':  // 〝
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 字符是否是后引号
        /// </summary>
        public static bool IsRightQuote(char c)
        {
            switch (c)
            {
                case '\u2019':  // ’
                case '\u201D':  // ”
                case '\u300D':  // 」
                case '\u300F':  // 』
                case '\u301E':  // 〞
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 字符是否属于单词：ASCII 字母、数字和小数点连在一起；汉字各自成词
        /// </summary>
        public static bool IsWordChar(char c)
        {
            if (c < 127)
            {
                return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '.';
            }
            if (c >= '\u4E00' && c <= '\u9FA5')
            {
                return false;
            }
            return char.IsLetterOrDigit(c);
        }
    }
}
