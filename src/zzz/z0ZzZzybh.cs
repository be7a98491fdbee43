using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The handler registered for an editor view, which it runs before binding one by name.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class z0ZzZzybh
    {
        /// <summary>
        /// The handler registered for the view (an EventHandler): none is registered, so null.
        /// </summary>
        internal static object z0ldk(object view)
        {
            return null;
        }
    }
}
