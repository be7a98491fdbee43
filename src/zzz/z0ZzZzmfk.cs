namespace zzz
{
    /// <summary>
    /// Feature codes the plain-text handler passes to the licence gate z0ZzZzzaj.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzmfk
    {
        /// <summary>
        /// Loading plain text.
        /// </summary>
        public const int z0dk = 4;

        /// <summary>
        /// Saving plain text.
        /// </summary>
        public const int z0fk = 7;
    }
}
