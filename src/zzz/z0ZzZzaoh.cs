/*
 * Rectangular area that keeps its bounds' four corners, computed once at construction, and emits
 * itself by passing its stored rectangle to the writer's z0ldk.
 */
namespace zzz
{
	using System.Drawing;
	
	internal class z0ZzZzaoh : z0ZzZzqoh
	{
		private readonly z0ZzZzqfh[] corners;
		
		private readonly z0ZzZzrfh rectangle;
		
		internal z0ZzZzaoh(RectangleF bounds, z0ZzZzrfh rectangle)
		{
			this.rectangle = rectangle;
			this.corners = z0ZzZzqoh.z0zfk(bounds);
		}
		
		internal override void z0nj(z0ZzZzawh writer)
		{
			writer.z0ldk(this.rectangle);
		}
		
		internal override z0ZzZzqfh[] z0bj()
		{
			return this.corners;
		}
	}
}
