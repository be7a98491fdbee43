namespace zzz
{
    /// <summary>
    /// A helper of an editor view that runs on a timer (made by z0ZzZzzdj.z0kdk(WriterControl); the
    /// base service makes none).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzjrj
    {
        /// <summary>
        /// First of the two states the view tests when it loses focus; the view calls z0gdk only
        /// when both are false.
        /// </summary>
        public abstract bool z0fdk();

        /// <summary>
        /// Second of the two states the view tests when it loses focus.
        /// </summary>
        public abstract bool z0kdk();

        /// <summary>
        /// What the helper does when the view loses focus while both states are false.
        /// </summary>
        public abstract void z0gdk();

        /// <summary>
        /// Runs the helper's work now.
        /// </summary>
        public abstract void z0ddk();
    }
}
