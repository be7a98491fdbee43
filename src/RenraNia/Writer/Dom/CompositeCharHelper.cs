using System.Globalization;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 组合字符（藏文、蒙古文、泰文等由基字符和附加符号组成的文字）判断
    /// </summary>
    internal static class CompositeCharHelper
    {
        /// <summary>
        /// 字符是否属于需要组合显示的文字：附加符号，或藏文、蒙古文、泰文、老挝文、天城文等文字的字符
        /// </summary>
        public static bool IsCompositeChar(char c)
        {
            if (c < '\u0300')
            {
                return false;
            }
            if ((c >= '\u0900' && c <= '\u0DFF')      // 印度诸文字
                || (c >= '\u0E00' && c <= '\u0EFF')   // 泰文、老挝文
                || (c >= '\u0F00' && c <= '\u0FFF')   // 藏文
                || (c >= '\u1000' && c <= '\u109F')   // 缅甸文
                || (c >= '\u1780' && c <= '\u18AF'))  // 高棉文、蒙古文
            {
                return true;
            }
            return IsZeroWidthChar(c);
        }

        /// <summary>
        /// 字符是否是不占宽度的附加符号，绘制时与前面的基字符合在一起
        /// </summary>
        public static bool IsZeroWidthChar(char c)
        {
            switch (CharUnicodeInfo.GetUnicodeCategory(c))
            {
                case UnicodeCategory.NonSpacingMark:
                case UnicodeCategory.EnclosingMark:
                    return true;
                default:
                    return false;
            }
        }
    }
}
