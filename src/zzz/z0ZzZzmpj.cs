using System;
using System.Reflection;

namespace zzz
{
    /// <summary>
    /// Manifest resource lookup of z0ZzZzddf's resource managers.
    /// </summary>
    internal static class z0ZzZzmpj
    {
        /// <summary>
        /// The name of the assembly's manifest resource that equals the name given or ends with
        /// it after a '.', compared without regard to case; null when there is none.
        /// </summary>
        internal static string z0zfk(string name, Assembly assembly)
        {
            foreach (string item in assembly.GetManifestResourceNames())
            {
                if (string.Equals(item, name, StringComparison.OrdinalIgnoreCase)
                    || item.EndsWith("." + name, StringComparison.OrdinalIgnoreCase))
                {
                    return item;
                }
            }
            return null;
        }
    }
}
