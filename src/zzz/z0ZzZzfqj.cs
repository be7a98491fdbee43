using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Entry hook called before the licence reminder registers a control. Its one caller passes
    /// nothing and uses no result, so it has no work of its own here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal static class z0ZzZzfqj
    {
        public static void z0zfk()
        {
        }
    }
}
