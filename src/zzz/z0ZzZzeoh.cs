/*
 * Base for brush fills. Subclasses produce a paint description through z0oj and may claim a direct
 * area fill through z0pj, which returns false by default. The helpers turn the brush transform
 * into a z0ZzZztfh.
 */
namespace zzz
{
	internal abstract class z0ZzZzeoh
	{
		protected static z0ZzZztfh z0zfk(z0ZzZzioh context, z0ZzZzfjh brush)
		{
			return z0ZzZztfh.z0ldk(z0ZzZzeoh.z0zfk(brush), context.z0ddk());
		}
		
		internal static z0ZzZztfh z0zfk(z0ZzZzfjh brush)
		{
			z0ZzZzdjh transform = brush.z0zfk();
			return new z0ZzZztfh((double)transform.z0zfk(), (double)transform.z0gdk(), (double)transform.z0hdk(), (double)transform.z0kdk(), (double)transform.z0ldk(), (double)transform.z0jdk());
		}
		
		internal virtual bool z0pj(z0ZzZzioh context, z0ZzZzqoh area)
		{
			return false;
		}
		
		internal abstract z0ZzZzcoh z0oj(z0ZzZzioh context);
	}
}
