using System;
using System.Drawing;

namespace RenraNia.Common
{
    /// <summary>
    /// Converts values to and from the text used in XML attributes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class GeneralValueUtil
    {
        /// <summary>
        /// Colour as HTML text; null when it equals the default colour, so the attribute is left
        /// out.
        /// </summary>
        /// <param name="color">颜色</param>
        /// <param name="defaultColor">默认颜色</param>
        /// <returns>文本</returns>
        public static string ToXmlString(Color color, Color defaultColor)
        {
            if (color.ToArgb() == defaultColor.ToArgb() && color.IsEmpty == defaultColor.IsEmpty)
            {
                return null;
            }
            return ToXmlString(color);
        }

        /// <summary>
        /// Colour as HTML text: a known name or #RRGGBB, #AARRGGBB when half transparent, empty
        /// text for Color.Empty.
        /// </summary>
        /// <param name="color">颜色</param>
        /// <returns>文本</returns>
        public static string ToXmlString(Color color)
        {
            if (color.A != 255 && color.A != 0)
            {
                // HTML colour text has no alpha, so a half-transparent colour keeps its ARGB value.
                return "#" + color.ToArgb().ToString("X8");
            }
            return ColorTranslator.ToHtml(color);
        }

        /// <summary>
        /// Parses HTML colour text (a name, #RRGGBB or #AARRGGBB); empty or bad text gives the
        /// default colour.
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="defaultColor">默认颜色</param>
        /// <returns>颜色</returns>
        public static Color Parse(string text, Color defaultColor)
        {
            if (string.IsNullOrEmpty(text))
            {
                return defaultColor;
            }
            text = text.Trim();
            try
            {
                if (text.Length == 9 && text[0] == '#')
                {
                    return Color.FromArgb(Convert.ToInt32(text.Substring(1), 16));
                }
                return ColorTranslator.FromHtml(text);
            }
            catch (Exception)
            {
                return defaultColor;
            }
        }
    }
}
