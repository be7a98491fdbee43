namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 单个字符组成的字符串的缓存，绘制字符时不必每次创建字符串
    /// </summary>
    internal static class CharStringCache
    {
        /// <summary>
        /// 缓存的字符范围：ASCII 和常用汉字以下的字符
        /// </summary>
        private const int CacheSize = 0xA000;

        private static readonly string[] _Strings = new string[CacheSize];

        /// <summary>
        /// 字符组成的字符串
        /// </summary>
        public static string GetString(char c)
        {
            if (c >= CacheSize)
            {
                return c.ToString();
            }
            string text = _Strings[c];
            if (text == null)
            {
                text = c.ToString();
                _Strings[c] = text;
            }
            return text;
        }
    }
}
