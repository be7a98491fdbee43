using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// A control that edits an input field's value in the value editor's drop-down; it is handed
    /// the editing environment before it drops down and sets its Result when the user accepts.
    /// </summary>
    [ComVisible(false)]
    public interface IInputFieldElementEditorControl
    {
        /// <summary>
        /// Prepares the control to edit the field the arguments name.
        /// </summary>
        void EditorInitalize(InputFieldElementEditorEventArgs args);
    }
}
