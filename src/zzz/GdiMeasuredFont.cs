using System.Collections.Generic;
using System.Drawing;

namespace zzz
{


    /// <summary>
    /// Measures glyphs through GDI+. It owns the graphics, string format and font, and disposes all
    /// three.
    /// </summary>
    internal class GdiMeasuredFont : z0ZzZziah
    {
        private readonly System.Drawing.Font font;
        private readonly Graphics graphics;
        private readonly double scale;
        private readonly System.Drawing.StringFormat stringFormat;


        private static z0ZzZzpqh GetMetrics(z0ZzZzxzj source)
        {
            return source.z0hdk() ;
        }



        internal override bool z0df
        {
            get { return false; }
        }
        private static z0ZzZzpqh GetMetrics(System.Drawing.Font source)
        {
            System.Drawing.FontFamily fontFamily = source.FontFamily ; 
            var style = source.Style ; 
            // Ascent, descent, line spacing and em height are in font design units for the given
            // style.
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
            return new byte[0];
        }


        internal override double z0sf(int character)
        {
            // The layout box is effectively unbounded, so a single character never wraps. The GDI+
            // width is multiplied by scale.
            var size = graphics.MeasureString(((char)character).ToString(), font, new SizeF(int.MaxValue, 999999), stringFormat);
            return size.Width * scale;
        }




        internal override bool z0af
        {
            get { return false; }
        }

        protected override void z0ij(bool disposing)
        {
            // Managed objects are disposed only on the disposing path.
            if ( disposing )
            {
                graphics.Dispose() ; 
                stringFormat.Dispose() ; 
                font.Dispose() ; 
            }
        }
    }
}
