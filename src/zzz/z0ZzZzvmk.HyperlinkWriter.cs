/*
 * Hands a hyperlink's reference, title and target to writer.z0ldk in that order, each paired with
 * its own key field.
 */
#pragma warning disable 618, 612, 168, 169
namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Common.HyperlinkInfo info)
		{
			writer.z0ldk(z0ssj, info.Reference);
			writer.z0ldk(z0tbj, info.Title);
			writer.z0ldk(z0gaj, info.Target);
		}
	}
}
