namespace zzz
{
    /// <summary>
    /// Where the host handler z0ZzZzrmk finds the register code for the licence engine when the
    /// behaviour options give none: the code the host set (XTextDocument.SetRegisterCode /
    /// SetLicenseKey).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzyek
    {
        /// <summary>
        /// The register code the host set, or null.
        /// </summary>
        public static string z0zfk()
        {
            return RenraNia.Writer.Dom.XTextDocument.RegisterCode;
        }

        /// <summary>
        /// Before the licence is loaded again: the code is read fresh on each z0zfk, so nothing
        /// is kept that must be dropped.
        /// </summary>
        public static void z0ldk()
        {
        }
    }
}
