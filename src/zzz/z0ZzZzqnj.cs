using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 运行环境信息。The platform line the licence request (z0ZzZzeaj) sends beside the assembly
    /// path, date and culture.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal static class z0ZzZzqnj
    {
        /// <summary>
        /// Operating system and runtime version of this process.
        /// </summary>
        public static string z0ldk()
        {
            return Environment.OSVersion.VersionString + " CLR " + Environment.Version;
        }
    }
}
