using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The object the editor view hands out through z0rak(). The view releases it (z0zfk) when
    /// it is disposed; it holds nothing of its own to release.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzzph
    {
        /// <summary>
        /// Releases the object.
        /// </summary>
        public void z0zfk()
        {
        }
    }
}
