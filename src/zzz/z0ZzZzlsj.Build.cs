using System;

namespace zzz
{
    /// <summary>
    /// Shared helpers. This part holds the build time start-up code (z0ZzZzrmk) sets; the licence
    /// context of the document type (z0ZzZzwaj) takes it as its build-date mark.
    /// </summary>
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// Build time of the library; DateTime.MinValue until start-up sets it.
        /// </summary>
        internal static DateTime z0pdk = DateTime.MinValue;
    }
}
