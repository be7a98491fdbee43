using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Checks that the runtime is at least .NET 2.0 SP2 (CLR 2.0.50727.3053).
    /// </summary>
    [ComVisible(false)]
    public static class EnsureDotNet20SP2
    {
        private static readonly Version MinVersion = new Version(2, 0, 50727, 3053);

        /// <summary>
        /// True when the runtime is new enough; otherwise false, or NotSupportedException when
        /// throwException is true.
        /// </summary>
        public static bool CheckNET20SP2(bool throwException)
        {
            bool ok = Environment.Version >= MinVersion;
            if (!ok && throwException)
            {
                throw new NotSupportedException(Environment.Version.ToString());
            }
            return ok;
        }
    }
}
