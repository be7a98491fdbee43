namespace zzz
{
    /// <summary>
    /// Shared helpers: the text comparison the document merger uses.
    /// </summary>
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// 两个文本是否相同；null 与空字符串相同
        /// </summary>
        internal static bool z0hdk(string text1, string text2)
        {
            if (string.IsNullOrEmpty(text1))
            {
                return string.IsNullOrEmpty(text2);
            }
            return string.Equals(text1, text2, System.StringComparison.Ordinal);
        }
    }
}
