using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// Raised by the HTML writer after it adds a resource (z0ZzZzxnk.z0jdk(image, ...), its field
	/// z0nak). Public, but hidden from COM interop and from editor completion lists.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void z0ZzZzznk(object eventSender, z0ZzZzlbk args);
}
