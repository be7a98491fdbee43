/*
 * Gradient brush fill. z0pj draws an area directly only when, in brush space, it fits inside one
 * gradient tile; it then writes the area with that tile's placement and the first two colors, and
 * otherwise returns false. z0oj builds a general shading pattern through GradientShadingBuilder.
 */
namespace zzz
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	
	internal class z0ZzZztoh : z0ZzZzeoh
	{
		private readonly z0ZzZzkjh brush;
		
		internal z0ZzZztoh(z0ZzZzkjh brush)
		{
			this.brush = brush;
		}
		
		internal override bool z0pj(z0ZzZzioh context, z0ZzZzqoh area)
		{
			z0ZzZzvkh blend = this.brush.z0zfk();
			// Continues only when the wrap mode is not Clamp, brush.z0ldk() is null and the blend
			// has at most one entry.
			if (!(((z0ZzZzfjh)this.brush).z0ldk() != WrapMode.Clamp && this.brush.z0ldk() == null) || (blend != null && blend.z0ldk().Length > 1))
			{
				return false;
			}
			z0ZzZzrfh bounds = z0ZzZzqwh.z0ldk(z0ZzZztfh.z0ldk(z0ZzZzeoh.z0zfk(this.brush)).z0zfk(area.z0bj()));
			z0ZzZzrfh tile = z0ZzZzddf.z0wek(this.brush.z0jdk());
			double tileLeft = tile.z0zfk();
			double tileBottom = tile.z0jdk();
			double tileWidth = tile.z0qdk();
			double tileHeight = tile.z0ldk();
			double offsetX = bounds.z0zfk() - tileLeft;
			double offsetY = bounds.z0jdk() - tileBottom;
			double column = Math.Floor(offsetX / tileWidth);
			double row = Math.Floor(offsetY / tileHeight);
			// A 0.1 tolerance snaps to the next tile. With width 10 and offsetX 19.95, column
			// floors to 1, but 19.95 − 10 − 10 = −0.05, so column becomes 2 and x = 20 + tileLeft.
			if (Math.Abs(offsetX - column * tileWidth - tileWidth) < 0.1)
			{
				column += 1.0;
			}
			if (Math.Abs(offsetY - row * tileHeight - tileHeight) < 0.1)
			{
				row += 1.0;
			}
			double x = column * tileWidth + tileLeft;
			double y = row * tileHeight + tileBottom;
			Color[] colors = this.brush.z0kdk();
			// The bounds must end within one tile, plus 0.1, of x and y; otherwise the area spans
			// more than one tile.
			if (!(bounds.z0ddk() - x - tileWidth < 0.1 && bounds.z0sdk() - y - tileHeight < 0.1))
			{
				return false;
			}
			Color color = colors[0];
			Color color2 = colors[1];
			byte alpha = color.A;
			if (alpha == color2.A)
			{
				context.z0kdk(alpha / 255d);
			}
			z0ZzZzawh writer = context.z0fdk();
			writer.z0adk();
			area.z0nj(writer);
			writer.z0ldk(z0ZzZztfh.z0ldk(new z0ZzZztfh(tileWidth, 0d, 0d, tileHeight, x, y), z0ZzZzeoh.z0zfk(context, this.brush)));
			writer.z0ldk(context.z0qdk().z0zfk(color, color2));
			writer.z0ldk();
			return true;
		}
		
		internal override z0ZzZzcoh z0oj(z0ZzZzioh context)
		{
			GradientShadingBuilder shading = GradientShadingBuilder.Create(this.brush, context.z0kdk(), z0ZzZzeoh.z0zfk(context, this.brush));
			return new z0ZzZzcoh(shading.ShadingKind(), shading.CreatePattern(context), new double[0]);
		}
	}
}
