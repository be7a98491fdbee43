using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Licence gate asked by number; answers through the shared feature gate zzz.z0ZzZzzaj.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static class LicenseChecker
    {
        /// <summary>
        /// Whether the licence enables feature number code.
        /// </summary>
        public static bool CheckFeature(int code)
        {
            return zzz.z0ZzZzzaj.z0zfk(code);
        }
    }
}
