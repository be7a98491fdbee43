using System;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
    /// <summary>
    /// Slant lines drawn across a box
    /// </summary>
    [ComVisible(true)]
    public enum RectangleSlantSplitStyle
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        /// <summary>
        /// TopLeftOneLine
        /// </summary>
        TopLeftOneLine = 1,
        /// <summary>
        /// TopLeftTwoLines
        /// </summary>
        TopLeftTwoLines = 2,
        /// <summary>
        /// TopRightOneLine
        /// </summary>
        TopRightOneLine = 3,
        /// <summary>
        /// TopRightTwoLines
        /// </summary>
        TopRightTwoLines = 4,
        /// <summary>
        /// BottomLeftOneLine
        /// </summary>
        BottomLeftOneLine = 5,
        /// <summary>
        /// BottomLeftTwoLines
        /// </summary>
        BottomLeftTwoLines = 6,
        /// <summary>
        /// BottomRightOneLine
        /// </summary>
        BottomRightOneLine = 7,
        /// <summary>
        /// BottomRigthTwoLines
        /// </summary>
        BottomRigthTwoLines = 8
    }
}
