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
        /// Runs the helper's work now.
        /// </summary>
        public abstract void z0ddk();
    }
}
