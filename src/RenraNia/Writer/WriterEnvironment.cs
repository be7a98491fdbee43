using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// The editor's runtime environment.
    /// </summary>
    [ComVisible(false)]
    public static class WriterEnvironment
    {
        private static volatile bool _Initialized = false;

        /// <summary>
        /// True once the runtime's start has finished.
        /// </summary>
        public static bool Initialized
        {
            get { return _Initialized; }
        }

        /// <summary>
        /// The last step of the runtime's start: marks the environment ready.
        /// </summary>
        public static void Initialize()
        {
            _Initialized = true;
        }
    }
}
