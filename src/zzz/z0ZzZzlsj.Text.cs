namespace zzz
{
    /// <summary>
    /// Shared helpers. This part holds the text helpers of the document model.
    /// </summary>
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// 获得文本的前面部分，最多maxLength个字符；空文本原样返回
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="maxLength">最多的字符数</param>
        /// <returns>截取后的文本</returns>
        internal static string z0hdk(string text, int maxLength)
        {
            if (text == null || maxLength < 0 || text.Length <= maxLength)
            {
                return text;
            }
            return text.Substring(0, maxLength);
        }
    }
}
