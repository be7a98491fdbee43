using System;

namespace zzz
{
    /// <summary>
    /// The build time of an assembly, as the host handler z0ZzZzrmk reports it (z0hc).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzypj
    {
        /// <summary>
        /// The time the assembly's file was last written; DateTime.MinValue when it has no file.
        /// </summary>
        public static DateTime z0zfk(System.Reflection.Assembly assembly)
        {
            string path = assembly == null ? null : assembly.Location;
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
            {
                return DateTime.MinValue;
            }
            return System.IO.File.GetLastWriteTime(path);
        }
    }
}
