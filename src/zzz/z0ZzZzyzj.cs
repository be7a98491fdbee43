using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// Shared page view settings.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static class z0ZzZzyzj
	{
		/// <summary>
		/// Whether the comment area takes the page's right margin first: a page then widens only
		/// by how much the comment area is wider than that margin. Otherwise a page widens by the
		/// whole comment area.
		/// </summary>
		public static bool z0gdk = false;
	}
}
