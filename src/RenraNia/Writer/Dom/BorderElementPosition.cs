using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// End of a field a border element stands at
    /// </summary>
    [ComVisible(true)]
    public enum BorderElementPosition
    {
        /// <summary>
        /// Begin
        /// </summary>
        Begin = 0,
        /// <summary>
        /// End
        /// </summary>
        End = 1
    }
}
