using System;

namespace zzz
{
    /// <summary>
    /// Start-up and diagnostics steps of the web side that the runtime start-up (z0ZzZzqmk) and
    /// the diagnostics dump (SystemDiagnostics.Dump) call by name. Neither caller uses a result or
    /// shows state that these steps change.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzsek
    {
        /// <summary>
        /// Start-up step: a call runs this class's static initialisation once per application domain.
        /// </summary>
        public static void z0kdk()
        {
        }

        /// <summary>
        /// Diagnostics step of the dump: this class adds nothing to the dump's output.
        /// </summary>
        public static void z0ldk()
        {
        }
    }
}
