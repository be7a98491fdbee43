using System.Drawing;
using RenraNia.Common;

namespace zzz
{
    /// <summary>
    /// Colour to and from HTML text; the work is done by RenraNia.Common.GeneralValueUtil.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class z0ZzZzxbj
    {
        /// <summary>
        /// 颜色文本
        /// </summary>
        public static string z0zfk(Color color)
        {
            return GeneralValueUtil.ToXmlString(color);
        }

        /// <summary>
        /// 颜色文本；等于默认颜色时为空
        /// </summary>
        public static string z0zfk(Color color, Color defaultColor)
        {
            return GeneralValueUtil.ToXmlString(color, defaultColor);
        }

        /// <summary>
        /// 解析颜色文本；空文本或错误的文本返回默认颜色
        /// </summary>
        public static Color z0zfk(string text, Color defaultColor)
        {
            return GeneralValueUtil.Parse(text, defaultColor);
        }
    }
}
