using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// Public, but hidden from COM interop and from editor completion lists.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void CustomEventHandler(object eventSender, z0ZzZzlbk args);
}
