namespace zzz
{
    /// <summary>
    /// The developer tools panel of the editor control: the control the document handler's
    /// z0gdk() gives, shown in the control's lower split panel. It shows the control's debug
    /// output and the last-operation and auto-save element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public interface z0ZzZzgrj
    {
        /// <summary>
        /// Binds the panel to the editor control when it is first shown.
        /// </summary>
        void z0zfk(RenraNia.Writer.Controls.WriterControl control);

        /// <summary>
        /// The panel is hidden.
        /// </summary>
        void z0zfk();

        /// <summary>
        /// The panel is shown.
        /// </summary>
        void z0kdk();

        /// <summary>
        /// Writes a line of debug output.
        /// </summary>
        void Writeln(string text);

        /// <summary>
        /// Activates or deactivates the last-operation and auto-save element.
        /// </summary>
        void SetActive(bool active);
    }
}
