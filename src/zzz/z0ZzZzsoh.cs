/*
 * Rectangular area that keeps its bounds' four corners, computed once at construction, and emits
 * itself by passing its stored rectangle to the writer's z0kdk.
 */
namespace zzz
{
	using System.Drawing;
	using System.Security;
	using System.Security.Permissions;
	
	internal class z0ZzZzsoh : z0ZzZzqoh
	{
		private readonly z0ZzZzrfh rectangle;
		
		private readonly z0ZzZzqfh[] corners;
		
		internal z0ZzZzsoh(RectangleF bounds, z0ZzZzrfh rectangle)
		{
			this.rectangle = rectangle;
			this.corners = z0ZzZzqoh.z0zfk(bounds);
		}
		
		internal override void z0nj(z0ZzZzawh writer)
		{
			writer.z0kdk(this.rectangle);
		}
		
		internal override z0ZzZzqfh[] z0bj()
		{
			return this.corners;
		}
	}
}
