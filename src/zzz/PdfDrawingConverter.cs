/*
 * Maps System.Drawing brushes, pens and matrices to this library's PDF brush, pen and matrix
 * objects. ToPdfBrush dispatches on the brush's runtime type and hands linear gradients to its
 * private overload. ToPdfPen converts the pen's brush first, then copies width, caps, dash
 * settings, join and custom arrow caps onto the result. ToArrowCap and ToPdfMatrix serve as
 * helpers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace zzz
{
   
    internal static class PdfDrawingConverter
    {

        /// <summary>
        /// Convert a GDI+ Brush to a PdfBrush
        /// </summary>
        /// <param name="brush">GDI+ Brush</param>
        /// <returns>PdfBrush</returns>
        internal static z0ZzZzckh ToPdfBrush(Brush brush)
        {
            z0ZzZzckh returnValue;
            if ( brush == null ) throw new ArgumentNullException ( z0ZzZzegf.z0vsk ) ; 

            // Types are tried in the order solid, hatch, linear gradient, texture; any other brush
            // type, such as a path gradient, throws ArgumentException.
            var solidBrush = brush as SolidBrush ;
            if ( solidBrush != null ) return new z0ZzZzhjh(solidBrush.Color);
            var hatchBrush = brush as HatchBrush ;
            if ( hatchBrush != null ) return new z0ZzZzljh(hatchBrush.HatchStyle , hatchBrush.ForegroundColor , hatchBrush.BackgroundColor );
            var linearGradientBrush = brush as LinearGradientBrush ;
            if ( linearGradientBrush != null ) return ToPdfBrush(linearGradientBrush);
            var textureBrush = brush as TextureBrush ;
            if ( textureBrush != null )
            {
                // The image is cloned so the PDF brush holds its own copy, separate from the
                // texture brush.
                var extBrush = new z0ZzZzgjh((Image)textureBrush.Image.Clone(), textureBrush.WrapMode) ;
                // Reading Transform yields a Matrix that the using block disposes once its
                // elements are copied.
                using ( var matrix = textureBrush.Transform ) extBrush.z0zfk(ToPdfMatrix(matrix)) ;
                returnValue = extBrush ;
            }
            else throw new ArgumentException ( z0ZzZzklf.z0uak, z0ZzZzegf.z0vsk ) ; 
            return returnValue;
        }

        private static z0ZzZzkjh ToPdfBrush(LinearGradientBrush linearGradientBrush)
        {
            // Only the first two LinearColors serve as start and end colors; gradients with more
            // colors take them from InterpolationColors below.
            var returnValue = new z0ZzZzkjh(linearGradientBrush.Rectangle , linearGradientBrush.LinearColors[0] , linearGradientBrush.LinearColors[1] );
            returnValue.z0zfk(linearGradientBrush.WrapMode) ;
            using ( var matrix = linearGradientBrush.Transform ) returnValue.z0zfk(ToPdfMatrix(matrix)) ;
            // With no Blend, positions and colors come from InterpolationColors; otherwise
            // positions and factors come from Blend, widened from float to double in both cases.
            if ( linearGradientBrush.Blend == null )
            {
                var colors = new z0ZzZzxkh() ;
                var colorBlend = linearGradientBrush.InterpolationColors ;
                colors.z0zfk(Array.ConvertAll(colorBlend.Positions, blend => (double)blend));
                colors.z0zfk(colorBlend.Colors);
                returnValue.z0zfk(colors) ;
            }
            else
                returnValue.z0zfk(new z0ZzZzvkh(Array.ConvertAll(linearGradientBrush.Blend.Positions , blend => (double)blend) , Array.ConvertAll(linearGradientBrush.Blend.Factors , blend => (double)blend))) ;
            return returnValue;
        }

        /// <summary>
        /// Converts a GDI+ Pen to a PdfPen
        /// </summary>
        /// <param name="pen">GDI+ Pen</param>
        /// <returns>PdfPen</returns>
        internal static z0ZzZzjjh ToPdfPen(Pen pen)
        {
            var userSuppliedStrokeBrush = ToPdfBrush(pen.Brush);
            var startLineCap = pen.StartCap ;
            var endLineCap = pen.EndCap ;
            var returnValue = new z0ZzZzjjh(userSuppliedStrokeBrush , (double)pen.Width) ;
            returnValue.z0zfk(pen.Alignment) ;
            returnValue.z0zfk(startLineCap); 
            returnValue.z0ldk(endLineCap); 
            returnValue.z0zfk((double)pen.MiterLimit); 
            returnValue.z0zfk(pen.DashCap); 
            if ( pen.DashStyle != DashStyle.Solid ) returnValue.z0zfk(pen.DashPattern); 
            returnValue.z0zfk(pen.DashStyle); 
            returnValue.z0ldk((double)pen.DashOffset); 
            returnValue.z0zfk(pen.LineJoin); 
            // Custom caps are converted only when the cap kind is Custom, and ToArrowCap yields
            // null unless the custom cap is an AdjustableArrowCap.
            returnValue.z0zfk(startLineCap == LineCap.Custom ? ToArrowCap(pen.CustomStartCap) : null); 
            returnValue.z0ldk(endLineCap == LineCap.Custom ? ToArrowCap(pen.CustomEndCap) : null); 
            return returnValue;
        }
        private static z0ZzZzzkh ToArrowCap(CustomLineCap lineCap)
        {
            AdjustableArrowCap adjustableArrowCap = lineCap as AdjustableArrowCap; 
            return adjustableArrowCap != null ? new z0ZzZzzkh(adjustableArrowCap.Width , adjustableArrowCap.Height , adjustableArrowCap.WidthScale , adjustableArrowCap.Filled) : null ;
        } 

        private static z0ZzZzdjh ToPdfMatrix(Matrix matrix)
        {
            // Elements are m11, m12, m21, m22, dx, dy; a translation by (5, 7) gives 1, 0, 0, 1,
            // 5, 7.
            float[] elements = matrix.Elements ;
            return new z0ZzZzdjh(elements[0] , elements[1] , elements[2] , elements[3] , elements[4] , elements[5]);
        }

    }
}
