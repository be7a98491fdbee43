namespace zzz
{
    /// <summary>
    /// The host handler's step after the licence engine z0ZzZzeaj applied a licence (z0nc). No
    /// caller shows work of its own for it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzfhj
    {
        /// <summary>
        /// Runs after a licence was applied.
        /// </summary>
        public static void z0zfk()
        {
        }
    }
}
