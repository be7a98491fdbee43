using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 标记字符（FlagXTextRangeProvider 的默认前置、后置字符）
    /// </summary>
    [ComVisible(false)]
    public static class DCKeys
    {
        /// <summary>
        /// 范围的前置标记字符
        /// </summary>
        public const char FlagTag = '[';

        /// <summary>
        /// 范围的后置标记字符
        /// </summary>
        public const char Tag = ']';
    }
}
