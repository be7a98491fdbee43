namespace zzz
{
    /// <summary>
    /// Start-up step of the string pool z0ZzZzgek, which EntryTable runs before it reads the pool.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzjek
    {
        /// <summary>
        /// Prepares the pool for reading. The pool's encoded data is not in the code base (its
        /// methods give opaque keys), so there is nothing to load.
        /// </summary>
        public static void z0zfk()
        {
        }
    }
}
