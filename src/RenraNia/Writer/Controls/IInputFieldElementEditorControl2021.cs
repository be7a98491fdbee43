using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// A control that edits an input field's value inside the editor and sees the editor's keys
    /// first: a key it marks handled goes no further into the document.
    /// </summary>
    [ComVisible(false)]
    public interface IInputFieldElementEditorControl2021
    {
        /// <summary>
        /// A key went down in the editor.
        /// </summary>
        void OnWriterControlKeyDown(KeyEventArgs e);

        /// <summary>
        /// A character was typed in the editor.
        /// </summary>
        void OnWriterControlKeyPress(KeyPressEventArgs e);

        /// <summary>
        /// A key went up in the editor.
        /// </summary>
        void OnWriterControlKeyUp(KeyEventArgs e);
    }
}
