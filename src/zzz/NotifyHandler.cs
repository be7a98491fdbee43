/*
 * Parameterless void callback delegate that is not visible to COM.
 */
using System.Runtime.InteropServices;

namespace zzz
{
	[ComVisible(false)]
	internal delegate void NotifyHandler();
}
