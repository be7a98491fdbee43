/*
 * Pattern-brush fill: z0oj fetches the brush's pattern through the context's GetPattern and wraps
 * it with byte.MaxValue and an empty array.
 */
namespace zzz
{
	internal class z0ZzZzroh : z0ZzZzeoh
	{
		private readonly z0ZzZzljh brush;
		
		internal z0ZzZzroh(z0ZzZzljh brush)
		{
			this.brush = brush;
		}
		
		internal override z0ZzZzcoh z0oj(z0ZzZzioh context)
		{
			return new z0ZzZzcoh(byte.MaxValue, context.z0gdk().z0fdk().GetPattern(this.brush, context.z0kdk()), new double[0]);
		}
	}
}
