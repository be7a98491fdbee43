using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The context a file input/output helper (IFileIOHelper.Context) works in. No caller reads
    /// anything from it yet.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzayj
    {
    }
}
