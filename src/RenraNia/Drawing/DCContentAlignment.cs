using System;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
    /// <summary>
    /// Where content stands in its box
    /// </summary>
    [ComVisible(true)]
    public enum DCContentAlignment
    {
        /// <summary>
        /// TopLeft
        /// </summary>
        TopLeft = 0,
        /// <summary>
        /// TopCenter
        /// </summary>
        TopCenter = 1,
        /// <summary>
        /// TopRight
        /// </summary>
        TopRight = 2,
        /// <summary>
        /// MiddleLeft
        /// </summary>
        MiddleLeft = 3,
        /// <summary>
        /// MiddleCenter
        /// </summary>
        MiddleCenter = 4,
        /// <summary>
        /// MiddleRight
        /// </summary>
        MiddleRight = 5,
        /// <summary>
        /// BottomLeft
        /// </summary>
        BottomLeft = 6,
        /// <summary>
        /// BottomCenter
        /// </summary>
        BottomCenter = 7,
        /// <summary>
        /// BottomRight
        /// </summary>
        BottomRight = 8
    }
}
