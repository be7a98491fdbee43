using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// When a hot key inserts a table row below the current one
    /// </summary>
    [ComVisible(true)]
    public enum DCInsertRowDownUseHotKeys
    {
        /// <summary>
        /// Disable
        /// </summary>
        Disable = 0,
        /// <summary>
        /// EnableOnlyForLastRow
        /// </summary>
        EnableOnlyForLastRow = 1,
        /// <summary>
        /// EnableInAllCases
        /// </summary>
        EnableInAllCases = 2
    }
}
