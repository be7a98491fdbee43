using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Direction in which content is laid out
    /// </summary>
    [ComVisible(true)]
    public enum ContentLayoutDirectionStyle
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 0,
        /// <summary>
        /// LeftToRight
        /// </summary>
        LeftToRight = 1,
        /// <summary>
        /// RightToLeft
        /// </summary>
        RightToLeft = 2,
        /// <summary>
        /// Invalidate
        /// </summary>
        Invalidate = 3
    }
}
