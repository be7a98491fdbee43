using System;

namespace zzz
{
    /// <summary>
    /// The start-up step of the licence engine: the host handler (z0ZzZzrmk), the licence request
    /// command (z0ZzZzwvk) and the web server info (the engine's GetWebServerInfoJSON) call it
    /// before they ask the licence gate z0ZzZzzaj.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZztek
    {
        /// <summary>
        /// Starts the licence engine z0ZzZzeaj once per application domain; it binds its
        /// dispatcher to z0ZzZzzaj.
        /// </summary>
        static z0ZzZztek()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(z0ZzZzeaj).TypeHandle);
        }

        /// <summary>
        /// Start-up step: a call runs this class's static initialisation once per application domain.
        /// </summary>
        public static void z0zfk()
        {
        }
    }
}
