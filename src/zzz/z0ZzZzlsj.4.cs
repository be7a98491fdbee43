using System;

namespace zzz
{
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// The library's main type, set by the host handler's start-up (z0ZzZzrmk).
        /// </summary>
        internal static Type z0idk = null;

        /// <summary>
        /// The library's version text, set by the host handler's start-up (z0ZzZzrmk).
        /// </summary>
        internal static string z0edk = null;
    }
}
