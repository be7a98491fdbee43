using System.Drawing;
using RenraNia.Writer.Dom;

namespace RenraNia.Drawing
{
    /// <summary>
    /// Text measuring on a GDI+ surface with the settings of a content style.
    /// </summary>
    public static class DCGraphicsUtils
    {
        /// <summary>
        /// Size of the text in the style's font on the surface, wrapped at maxWidth.
        /// </summary>
        public static SizeF MeasureString(Graphics g, string text, RuntimeDocumentContentStyle style, int maxWidth, XStringFormat format)
        {
            return g.MeasureString(text, style.FontValue.Value, maxWidth, format == null ? null : format.GetValue());
        }
    }
}
