namespace zzz
{
    /// <summary>
    /// The text caret of an editor view (made by z0ZzZzzdj.z0fdk(WriterControl); the base service
    /// makes none).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzfdj
    {
        /// <summary>
        /// Creates the caret with the given style, width and height; true when it was created.
        /// </summary>
        public abstract bool z0zfk(int style, int width, int height);

        /// <summary>
        /// Moves the caret to the given point of the view.
        /// </summary>
        public abstract void z0zfk(int x, int y);

        /// <summary>
        /// Shows the caret.
        /// </summary>
        public abstract void z0zfk();

        /// <summary>
        /// Hides the caret.
        /// </summary>
        public abstract void z0ldk();
    }
}
