using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Licence gate asked by number; answers through the shared feature gate zzz.z0ZzZzzaj.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static class WriterLicense
    {
        /// <summary>
        /// Whether the licence enables feature number code.
        /// </summary>
        public static bool IsFeatureEnabled(int code)
        {
            return zzz.z0ZzZzzaj.z0zfk(code);
        }
    }
}
