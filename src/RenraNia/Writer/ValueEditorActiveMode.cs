using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// When the value editor of a field opens; the modes combine
    /// </summary>
    [Flags]
    [ComVisible(true)]
    public enum ValueEditorActiveMode
    {
        /// <summary>
        /// Never
        /// </summary>
        None = 0,
        /// <summary>
        /// As the document's options say
        /// </summary>
        Default = 1,
        /// <summary>
        /// When a program asks for it
        /// </summary>
        Program = 2,
        /// <summary>
        /// On the F2 key
        /// </summary>
        F2 = 4,
        /// <summary>
        /// On the Enter key
        /// </summary>
        Enter = 8,
        /// <summary>
        /// When the field gets the focus
        /// </summary>
        GotFocus = 16,
        /// <summary>
        /// On a mouse click
        /// </summary>
        MouseClick = 32,
        /// <summary>
        /// On a mouse double click
        /// </summary>
        MouseDblClick = 64,
        /// <summary>
        /// On a right mouse click
        /// </summary>
        MouseRightClick = 128
    }
}
