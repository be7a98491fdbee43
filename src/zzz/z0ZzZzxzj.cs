using System;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// A font given by name, size, style and unit, for the PDF writer and text measuring. The GDI+
    /// font is made on first use and released by Dispose.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzxzj : IDisposable
    {
        private readonly string name;
        private readonly float size;
        private readonly FontStyle style;
        private readonly GraphicsUnit unit;
        private Font font;

        public z0ZzZzxzj(string name, float size, FontStyle style, GraphicsUnit unit)
        {
            this.name = name;
            this.size = size;
            this.style = style;
            this.unit = unit;
        }

        /// <summary>
        /// Font name.
        /// </summary>
        public string z0edk { get { return name; } }

        /// <summary>
        /// Size, in z0ydk units.
        /// </summary>
        public float z0rdk { get { return size; } }

        public FontStyle z0tdk { get { return style; } }

        public GraphicsUnit z0ydk { get { return unit; } }

        /// <summary>
        /// The GDI+ font; an unknown name gives GDI+'s substitute family.
        /// </summary>
        public Font z0gdk()
        {
            if (font == null)
            {
                font = new Font(name, size, style, unit);
            }
            return font;
        }

        /// <summary>
        /// True when a family of this name is installed, rather than substituted.
        /// </summary>
        public bool z0fdk()
        {
            return string.Equals(z0gdk().Name, name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Line spacing at the given resolution (units per inch), as Font.GetHeight.
        /// </summary>
        public float z0zfk(float dpi)
        {
            return z0gdk().GetHeight(dpi);
        }

        /// <summary>
        /// Size of text laid out in the area, as Graphics.MeasureString.
        /// </summary>
        public SizeF z0zfk(Graphics graphics, string text, SizeF layoutArea, StringFormat format)
        {
            return graphics.MeasureString(text, z0gdk(), layoutArea, format);
        }

        /// <summary>
        /// Cell ascent of the family in design units.
        /// </summary>
        public float z0zfk(FontStyle fontStyle)
        {
            return z0gdk().FontFamily.GetCellAscent(fontStyle);
        }

        /// <summary>
        /// Cell descent of the family in design units.
        /// </summary>
        public float z0kdk(FontStyle fontStyle)
        {
            return z0gdk().FontFamily.GetCellDescent(fontStyle);
        }

        /// <summary>
        /// Line spacing of the family in design units.
        /// </summary>
        public float z0ldk(FontStyle fontStyle)
        {
            return z0gdk().FontFamily.GetLineSpacing(fontStyle);
        }

        /// <summary>
        /// Em height of the family in design units.
        /// </summary>
        public float z0jdk(FontStyle fontStyle)
        {
            return z0gdk().FontFamily.GetEmHeight(fontStyle);
        }

        public void Dispose()
        {
            if (font != null)
            {
                font.Dispose();
                font = null;
            }
        }
    }
}
