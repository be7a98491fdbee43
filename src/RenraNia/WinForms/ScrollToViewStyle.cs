using System;
using System.Runtime.InteropServices;

namespace RenraNia.WinForms
{
    /// <summary>
    /// Where an element is placed when scrolled into view.
    /// </summary>
    [ComVisible(false)]
    public enum ScrollToViewStyle
    {
        /// <summary>
        /// Normal.
        /// </summary>
        Normal,
        /// <summary>
        /// Top.
        /// </summary>
        Top,
        /// <summary>
        /// Middle.
        /// </summary>
        Middle,
        /// <summary>
        /// Bottom.
        /// </summary>
        Bottom
    }
}
