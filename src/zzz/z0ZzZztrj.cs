using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The kind of the data another program sends to the editor view with WM_COPYDATA (the
    /// message's dwData); the view passes it with the bytes to z0ZzZzddf.z0xsk.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal enum z0ZzZztrj
    {
    }
}
