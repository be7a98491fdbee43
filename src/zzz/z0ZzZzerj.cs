namespace zzz
{
    /// <summary>
    /// Keeps the Windows controls that control-host elements show in an editor view (made by
    /// z0ZzZzzdj.z0sdk(); the base service makes none).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzerj
    {
        /// <summary>
        /// The control shown for the element, or null when none was made yet.
        /// </summary>
        public abstract System.Windows.Forms.Control GetControl(RenraNia.Writer.Dom.XTextControlHostElement element);

        /// <summary>
        /// Makes the element's control again.
        /// </summary>
        public abstract void ReloadControl(RenraNia.Writer.Dom.XTextControlHostElement element, bool forceCreate, bool updatePosition);

        /// <summary>
        /// Removes the controls whose elements left the document.
        /// </summary>
        public abstract void RemoveDeletedHostControl();

        /// <summary>
        /// Moves every control to where its element now stands.
        /// </summary>
        public abstract void UpdateHostWindowsControlPosition();

        /// <summary>
        /// Brings the shown controls up to date.
        /// </summary>
        public abstract void z0zfk();
    }
}
