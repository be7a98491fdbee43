using System;
using System.Runtime.InteropServices;

namespace RenraNia.WinForms
{
    /// <summary>
    /// In which directions the user may resize an object
    /// </summary>
    [ComVisible(true)]
    public enum ResizeableType
    {
        /// <summary>
        /// FixSize
        /// </summary>
        FixSize = 0,
        /// <summary>
        /// Width
        /// </summary>
        Width = 1,
        /// <summary>
        /// Height
        /// </summary>
        Height = 2,
        /// <summary>
        /// WidthAndHeight
        /// </summary>
        WidthAndHeight = 3
    }
}
