using System.Drawing;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 测量文档元素中的文本
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class DCTextMeasurer
    {
        /// <summary>
        /// 在文档画布上以紧凑排版格式测量文本的大小，文本在指定宽度处换行。
        /// 输出目标（屏幕、打印、导出）不改变测量结果：各目标以同一画布的单位排版。
        /// </summary>
        public static SizeF MeasureString(DCGraphics g, string text, XFontValue font, int width, object renderTarget)
        {
            if (g == null || string.IsNullOrEmpty(text))
            {
                return SizeF.Empty;
            }
            return g.MeasureString(text, font, width, XStringFormat.GenericTypographic);
        }
    }
}
