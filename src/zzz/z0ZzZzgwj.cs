using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The mouse capture a document keeps while a mouse button is held over one of its
    /// elements; the editor view clears it (XTextDocument.z0ddk(null)) when the button is
    /// released.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzgwj
    {
    }
}
