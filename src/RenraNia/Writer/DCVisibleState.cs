using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Whether something is shown
    /// </summary>
    [ComVisible(true)]
    public enum DCVisibleState
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 0,
        /// <summary>
        /// Visible
        /// </summary>
        Visible = 1,
        /// <summary>
        /// Hidden
        /// </summary>
        Hidden = 2,
        /// <summary>
        /// AlwaysVisible
        /// </summary>
        AlwaysVisible = 3
    }
}
