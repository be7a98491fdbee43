/*
 * Describes a GDI+ font for PDF output from its family metrics and measured character widths, with
 * no embedded font data. Each width comes from measuring a character with a private 100-pixel copy
 * of the font, on the graphics of a 1x1 bitmap. The result is scaled to thousandths of the em. The
 * font, graphics and string format are owned here and released on disposal.
 */
using System.Collections.Generic;
using System.Drawing;

namespace zzz
{


    internal class GdiMeasuredFont : z0ZzZziah
    {
        private readonly System.Drawing.Font font;
        private readonly Graphics graphics;
        private readonly double scale;
        private readonly System.Drawing.StringFormat stringFormat;


        internal override bool z0df()
        {
            return false;
        }
        private static z0ZzZzpqh GetMetrics(z0ZzZzxzj source)
        {
            return GetMetrics(source.z0gdk()) ;
        }

        internal override string z0ef()
        {
            return font.Name;
        }

        private static z0ZzZzpqh GetMetrics(System.Drawing.Font source)
        {
            System.Drawing.FontFamily fontFamily = source.FontFamily ; 
            var style = source.Style ; 
            // All four values are in the family's design units for this style, so they stay
            // comparable with each other at any font size.
            return new z0ZzZzpqh(fontFamily.GetCellAscent(style) , fontFamily.GetCellDescent(style) , fontFamily.GetLineSpacing(style) , fontFamily.GetEmHeight(style)) ; 
        }


        internal override z0ZzZzoah z0wf()
        {
            return new z0ZzZzoah(
                this.z0jdk(), 
                this.z0gdk() ? z0ZzZzkgh.Symbolic : z0ZzZzkgh.Nonsymbolic , 
                0,
                z0hdk(), 
                0
            ) ;
        }


        internal override byte[] z0qf(IDictionary<int, string> usedCharacters)
        {
            // Returns an empty array whatever characters were used, so no font program is
            // supplied.
            return new byte[0];
        }


        internal override double z0sf(int character)
        {
            // The huge layout size keeps text from wrapping; a measured width of 55.6 pixels
            // becomes 556.
            var size = graphics.MeasureString(((char)character).ToString(), font, new SizeF(int.MaxValue, 999999), stringFormat);
            return size.Width * scale;
        }




        internal override bool z0af()
        {
            return false;
        }

        /// <summary>
        /// Measures the family and style of font at an em of 100 pixels, so widths scale by 10 to
        /// 1000ths of the em. A font of the symbol character set is symbolic.
        /// </summary>
        internal GdiMeasuredFont(System.Drawing.Font font)
            : base(GetMetrics(font), (z0ZzZzijh)font.Style, font.GdiCharSet == SymbolCharSet)
        {
            this.font = new System.Drawing.Font(font.FontFamily, MeasureEm, font.Style, GraphicsUnit.Pixel);
            this.graphics = Graphics.FromImage(new Bitmap(1, 1));
            this.graphics.PageUnit = GraphicsUnit.Pixel;
            // Cloned so that disposing this format leaves the shared GenericTypographic instance
            // untouched.
            this.stringFormat = (System.Drawing.StringFormat)System.Drawing.StringFormat.GenericTypographic.Clone();
            this.scale = 1000.0 / MeasureEm;
        }

        private const float MeasureEm = 100f;

        private const byte SymbolCharSet = 2;

        protected override void z0ij(bool disposing)
        {
            // The GDI+ objects are released only on explicit disposal.
            if ( disposing )
            {
                graphics.Dispose() ; 
                stringFormat.Dispose() ; 
                font.Dispose() ; 
            }
        }
    }
}
