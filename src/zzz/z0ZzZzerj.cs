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
        /// The editor view whose control-host elements this keeper serves (set by the view when it
        /// takes the keeper).
        /// </summary>
        public z0ZzZzarj ViewControl { get; set; }

        /// <summary>
        /// Releases the kept controls (the view calls it when it is disposed).
        /// </summary>
        public abstract void z0kdk();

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
