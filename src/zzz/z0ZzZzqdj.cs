namespace zzz
{
    /// <summary>
    /// The input method (IME) of an editor view (made by z0ZzZzzdj.z0ldk(z0ZzZzarj); the base
    /// service makes none).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzqdj
    {
        /// <summary>
        /// True while an input method is open on the view.
        /// </summary>
        public abstract bool z0jdk();

        /// <summary>
        /// Moves the input method's composition window to the given point of the view.
        /// </summary>
        public abstract void z0zfk(int x, int y);

        /// <summary>
        /// The text the input method has composed.
        /// </summary>
        public abstract string z0hdk();
    }
}
