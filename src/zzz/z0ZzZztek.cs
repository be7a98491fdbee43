using System;

namespace zzz
{
    /// <summary>
    /// A start-up step the host handler (z0ZzZzrmk) and the web server info (the engine's
    /// GetWebServerInfoJSON) call by name; neither uses a result or shows state it changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZztek
    {
        /// <summary>
        /// Start-up step: a call runs this class's static initialisation once per application domain.
        /// </summary>
        public static void z0zfk()
        {
        }
    }
}
