using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 篡改检测开关。While z0zfk is true the licence code (z0ZzZzeaj) now and then marks the library
    /// as tampered and shows the tamper watermark. Nothing in this library turns it on.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal static class z0ZzZzjaj
    {
        public static bool z0zfk = false;
    }
}
