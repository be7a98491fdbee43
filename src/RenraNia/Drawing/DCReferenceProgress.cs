/*
 * Stores a font and measures strings with it, giving each measured string a fixed-padding box: one
 * font line high, with even empty text getting a minimum size.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
 
namespace RenraNia.Drawing
{
	internal partial class DCReferenceProgress
	{
		public void SetMeasureFont(XFontValue value)
		{
			z0udk = value;
		}

		private SizeF MeasureText(string str, DCGraphics gs)
		{
			SizeF result;
			
			// Null or empty text skips measuring and gets a 10-pixel width (converted at the
			// graphics resolution) and one font line of height.
			if (str == null || str.Length == 0)
			{
				return new SizeF((float)GraphicsUnitConvert.Convert(10, GraphicsUnit.Pixel, gs.PixelsPerInch), GetFontHeight(gs, GetMeasureFont()));
			}
			// Reference types 9 and 8 measure with the special string format; every other type
			// uses the normal one.
			if (GetReferenceType() == 9 || GetReferenceType() == 8)
			{
				result = MeasureString(gs, str, GetMeasureFont(), 100000, GetSpecialStringFormat());
			}
			else
			{
				result = MeasureString(gs, str, GetMeasureFont(), 100000, GetStringFormat());
			}
			// The measured height is discarded: every result is the font height plus 4 pixels, and
			// the measured width gains 2 pixels.
			result.Height = GetFontHeight(gs, GetMeasureFont()) + GraphicsUnitConvert.Convert(4, GraphicsUnit.Pixel, gs.PixelsPerInch);
			result.Width = result.Width + GraphicsUnitConvert.Convert(2, GraphicsUnit.Pixel, gs.PixelsPerInch);
			return result;
		}
	}
}
