using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Key that moves the focus from one field or cell to the next
    /// </summary>
    [ComVisible(true)]
    public enum MoveFocusHotKeys
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 0,
        /// <summary>
        /// None
        /// </summary>
        None = 1,
        /// <summary>
        /// Tab
        /// </summary>
        Tab = 2,
        /// <summary>
        /// Enter
        /// </summary>
        Enter = 3
    }
}
