using System.Drawing;
using System.Windows.Forms;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文本元素使用的字符和格式常量
    /// </summary>
    internal static class TextConsts
    {
        /// <summary>
        /// 回车符
        /// </summary>
        public const char CarriageReturn = '\r';

        /// <summary>
        /// 换行符
        /// </summary>
        public const char LineFeed = '\n';

        /// <summary>
        /// 制表符
        /// </summary>
        public const char Tab = '\t';

        /// <summary>
        /// 最后一个控制字符，大于它的字符不是 ASCII 控制字符
        /// </summary>
        public const char LastControlChar = '\u001F';

        /// <summary>
        /// 零宽空格
        /// </summary>
        public const char ZeroWidthSpace = '\u200B';

        /// <summary>
        /// 零宽不换行空格
        /// </summary>
        public const char ZeroWidthNoBreakSpace = '\uFEFF';

        /// <summary>
        /// 零宽连接符
        /// </summary>
        public const char ZeroWidthJoiner = '\u200D';

        /// <summary>
        /// 隐藏标记字符（零宽不连接符），不绘制
        /// </summary>
        public const char HiddenMarkChar = '\u200C';

        /// <summary>
        /// 特殊标记字符（对象替换符），占一个宽字符的位置但不绘制
        /// </summary>
        public const char SpecialMarkChar = '\uFFFC';

        /// <summary>
        /// 测量特殊标记和代理对字符时代替它们的宽字符
        /// </summary>
        public const int WideMeasureChar = 0x6C49;

        /// <summary>
        /// 测量零宽连接符时代替它的字符
        /// </summary>
        public const int JoinerMeasureChar = ' ';

        /// <summary>
        /// TextRenderer 测量单个字符时的格式
        /// </summary>
        public const int MeasureTextFlags = (int)(TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);

        /// <summary>
        /// 绘制阿拉伯文延长线时的格式
        /// </summary>
        public const int KashidaFormatFlags = (int)(StringFormatFlags.NoWrap | StringFormatFlags.NoClip | StringFormatFlags.MeasureTrailingSpaces);
    }
}
