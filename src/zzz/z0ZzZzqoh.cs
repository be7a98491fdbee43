/*
 * Base for fill areas that emit their own outline to a writer and report corner points. z0zfk
 * lists a bounds' corners as left-bottom, right-bottom, right-top, left-top.
 */
namespace zzz
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	
	internal abstract class z0ZzZzqoh
	{
		protected static z0ZzZzqfh[] z0zfk(RectangleF bounds)
		{
			double left = (double)bounds.Left;
			double bottom = (double)bounds.Bottom;
			double right = (double)bounds.Right;
			double top = (double)bounds.Top;
			return new z0ZzZzqfh[]
			{
				new z0ZzZzqfh(left, bottom),
				new z0ZzZzqfh(right, bottom),
				new z0ZzZzqfh(right, top),
				new z0ZzZzqfh(left, top)
			};
		}
		
		internal abstract void z0nj(z0ZzZzawh writer);
		
		internal abstract z0ZzZzqfh[] z0bj();
	}
}
