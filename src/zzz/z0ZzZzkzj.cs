using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The shared request to the open editor views to drop their background image: while the
    /// instance z0pdk is set and its z0bdk is true, each view's 300 ms timer resets its
    /// background image (ResetBackgroundImage).
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzkzj
    {
        /// <summary>
        /// The shared instance; none until one is set.
        /// </summary>
        internal static z0ZzZzkzj z0pdk;

        /// <summary>
        /// Whether the views reset their background image.
        /// </summary>
        internal bool z0bdk;
    }
}
