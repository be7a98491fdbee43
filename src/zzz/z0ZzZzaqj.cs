using System;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Why content is protected from a change. z0ogj, the default, gives no particular reason.
    /// </summary>
    [ComVisible(false)]
    public enum z0ZzZzaqj
    {
        /// <summary>
        /// No particular reason.
        /// </summary>
        z0ogj = 0
    }
}
