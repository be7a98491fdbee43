using System;
using System.Drawing;
using RenraNia.Drawing;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 一种字体（名称和样式，默认字号）在一个画布上的度量信息：行高和可打印ASCII字符的宽度
    /// </summary>
    internal sealed class FontEntry
    {
        private readonly Font _Font;
        private readonly Graphics _Graphics;
        private readonly StringFormat _Format;

        private FontEntry(Font font, Graphics graphics, StringFormat format)
        {
            this._Font = font;
            this._Graphics = graphics;
            this._Format = format;
        }

        /// <summary>
        /// 为字体创建度量信息对象
        /// </summary>
        /// <param name="fontName">字体名称</param>
        /// <param name="style">字体样式</param>
        /// <param name="unit">度量单位（设置到画布）</param>
        /// <param name="graphics">度量用的画布</param>
        /// <param name="mode">度量模式：RichTextBoxCompatibility 按 GDI+ 默认格式度量，其他按排版格式度量</param>
        /// <param name="oldWhitespaceWidth">是否按旧的方式度量空白（不计行尾空白的宽度）</param>
        /// <returns>对象；名称为空、系统中没有该字体或该字体没有此样式时为null</returns>
        public static FontEntry CreateInstance(string fontName, FontStyle style, GraphicsUnit unit, Graphics graphics, MeasureMode mode, bool oldWhitespaceWidth)
        {
            if (graphics == null)
            {
                throw new ArgumentNullException("graphics");
            }
            if (string.IsNullOrEmpty(fontName))
            {
                return null;
            }
            FontFamily family;
            try
            {
                family = new FontFamily(fontName.Trim());
            }
            catch (ArgumentException)
            {
                return null;
            }
            // A missing family may be given a substitute (Mono does): that is not the font asked for.
            if (string.Equals(family.Name, fontName.Trim(), StringComparison.OrdinalIgnoreCase) == false
                || family.IsStyleAvailable(style) == false)
            {
                return null;
            }
            graphics.PageUnit = unit;
            StringFormat format = (StringFormat)(mode == MeasureMode.RichTextBoxCompatibility
                ? StringFormat.GenericDefault.Clone()
                : StringFormat.GenericTypographic.Clone());
            if (oldWhitespaceWidth == false)
            {
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            }
            return new FontEntry(new Font(family, XFontValue.DefaultFontSize, style), graphics, format);
        }

        /// <summary>
        /// 度量字体，把字体、行高和字符 32 到 126 的宽度交给度量命令
        /// </summary>
        /// <param name="command">度量命令</param>
        public void Measure(GraphicsMeasureCommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            command.BeginFont(this._Font.Name, this._Font.Size, this._Font.Style, this._Font.GetHeight(this._Graphics));
            for (char c = ' '; c <= '~'; c++)
            {
                SizeF size = this._Graphics.MeasureString(c.ToString(), this._Font, PointF.Empty, this._Format);
                command.AddCharWidth(size.Width);
            }
            command.EndFont();
        }
    }
}
