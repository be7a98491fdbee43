/*
 * Delegate that takes an integer command ID and an object parameter, returns an object, and is
 * hidden from COM.
 */
using System.Runtime.InteropServices;

namespace zzz
{
	[ComVisible(false)]
	internal delegate object CommandHandler(int commandID, object paramter);
}
