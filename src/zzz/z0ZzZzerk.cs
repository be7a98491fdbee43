namespace zzz
{
    /// <summary>
    /// The first start-up step of the host handler z0ZzZzrmk's static initialisation: a call runs
    /// this class's static initialisation once per application domain; no caller shows more.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzerk
    {
        /// <summary>
        /// Start-up step.
        /// </summary>
        public static void z0zfk()
        {
        }
    }
}
