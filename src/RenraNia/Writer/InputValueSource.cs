using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Where an input value came from.
    /// </summary>
    [ComVisible(false)]
    public enum InputValueSource
    {
        /// <summary>
        /// UI.
        /// </summary>
        UI,
        /// <summary>
        /// Clipboard.
        /// </summary>
        Clipboard,
        /// <summary>
        /// DragDrop.
        /// </summary>
        DragDrop
    }
}
