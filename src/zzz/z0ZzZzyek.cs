namespace zzz
{
    /// <summary>
    /// The host handler z0ZzZzrmk's second source of a register code for the licence engine,
    /// asked when the behaviour options give none. No such source is in this build (the code a
    /// host sets through XTextDocument.SetLicenseKey is checked by the document itself), so it
    /// gives none and the copy runs unregistered.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzyek
    {
        /// <summary>
        /// The register code from this source: none.
        /// </summary>
        public static string z0zfk()
        {
            return null;
        }

        /// <summary>
        /// Before the licence is loaded again: this source keeps nothing that must be dropped.
        /// </summary>
        public static void z0ldk()
        {
        }
    }
}
