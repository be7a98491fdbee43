using System;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 符号字符（杂项符号、装饰符号、表情符号等）判断
    /// </summary>
    internal static class SymbolCharHelper
    {
        /// <summary>
        /// 能绘制符号字符的字体
        /// </summary>
        private static readonly string[] SymbolFontNames = new string[] { "Segoe UI Symbol", "Segoe UI Emoji", "Symbola", "DejaVu Sans", "Noto Sans Symbols", "Noto Color Emoji" };

        /// <summary>
        /// 0 未检查，1 能绘制，-1 不能绘制
        /// </summary>
        private static int _CanDrawSymbolsState = 0;

        /// <summary>
        /// 字符是否是符号字符：Unicode 的其他符号类，或落在符号区段（含代理对的高位）
        /// </summary>
        public static bool IsSymbolChar(char c)
        {
            if (c < '\u2100')
            {
                return false;
            }
            if ((c >= '\u2600' && c <= '\u27BF')      // 杂项符号、装饰符号
                || (c >= '\u2B00' && c <= '\u2BFF'))  // 杂项符号和箭头
            {
                return true;
            }
            return CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.OtherSymbol;
        }

        /// <summary>
        /// 系统是否装有能绘制符号字符的字体，结果只检查一次
        /// </summary>
        public static bool CanDrawSymbols()
        {
            if (_CanDrawSymbolsState == 0)
            {
                int state = -1;
                try
                {
                    using (InstalledFontCollection fonts = new InstalledFontCollection())
                    {
                        foreach (FontFamily family in fonts.Families)
                        {
                            if (Array.IndexOf(SymbolFontNames, family.Name) >= 0)
                            {
                                state = 1;
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    state = -1;
                }
                _CanDrawSymbolsState = state;
            }
            return _CanDrawSymbolsState == 1;
        }
    }
}
