using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
	/// <summary>
	/// Facts about the desktop the controls run on.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static class z0ZzZzxmh
	{
		/// <summary>
		/// Whether the program runs in a remote (terminal server) session, where redrawing on
		/// every scroll thumb move is slow.
		/// </summary>
		public static bool z0zfk()
		{
			return SystemInformation.TerminalServerSession;
		}
	}
}
