using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Whether a feature is on, off or left to its default
    /// </summary>
    [ComVisible(true)]
    public enum EnableState
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 0,
        /// <summary>
        /// Enabled
        /// </summary>
        Enabled = 1,
        /// <summary>
        /// Disabled
        /// </summary>
        Disabled = 2
    }
}
