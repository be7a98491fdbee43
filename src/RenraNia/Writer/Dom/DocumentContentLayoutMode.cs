using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// How the content of a container is laid out
    /// </summary>
    [ComVisible(true)]
    public enum DocumentContentLayoutMode
    {
        /// <summary>
        /// Inline
        /// </summary>
        Inline = 0,
        /// <summary>
        /// Block
        /// </summary>
        Block = 1
    }
}
