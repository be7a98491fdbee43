using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Process-wide running switches.
    /// </summary>
    [ComVisible(false)]
    public static class AppRunningState
    {
        /// <summary>
        /// True turns off the check that controls are used from the thread that made them.
        /// </summary>
        public static bool DisableAppCrossThreadVerify = false;
    }
}
