/*
 * Solid-color fill: z0oj wraps the brush color's alpha and the color converted by z0ZzZzddf.z0rek
 * into a z0ZzZzcoh.
 */
namespace zzz
{
	using System.Drawing;
	
	internal class z0ZzZzyoh : z0ZzZzeoh
	{
		private readonly z0ZzZzhjh brush;
		
		internal z0ZzZzyoh(z0ZzZzhjh brush)
		{
			this.brush = brush;
		}
		
		internal override z0ZzZzcoh z0oj(z0ZzZzioh context)
		{
			Color color = this.brush.z0zfk();
			return new z0ZzZzcoh(color.A, z0ZzZzddf.z0rek(color));
		}
	}
}
