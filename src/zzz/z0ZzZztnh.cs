using System;

namespace zzz
{
    /// <summary>
    /// Start-up time marks taken when the plug-in starts (z0ZzZzmdj): the moment of the start and the
    /// tick count of the machine at that moment. The start-up code takes both and keeps neither.
    /// </summary>
    internal static class z0ZzZztnh
    {
        /// <summary>
        /// The moment of the call.
        /// </summary>
        internal static DateTime z0jdk()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Milliseconds since the machine started, at the moment of the call.
        /// </summary>
        internal static int z0zfk()
        {
            return Environment.TickCount;
        }
    }
}
