using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// A switch the editor view sets (to 1) before it posts its handler to a window
    /// (z0ZzZzarj.z0zfk(Control)).
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class z0ZzZziej
    {
        /// <summary>
        /// The switch; 0 until the view sets it.
        /// </summary>
        internal static int z0jdk;
    }
}
