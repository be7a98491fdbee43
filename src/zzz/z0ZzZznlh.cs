namespace zzz
{
    /// <summary>
    /// What the code may do where it runs: full trust lets it lock bitmap bits and read font files
    /// through the platform; partial trust does not.
    /// </summary>
    internal static class z0ZzZznlh
    {
        /// <summary>
        /// True in full trust.
        /// </summary>
        internal static bool z0kdk()
        {
            return System.AppDomain.CurrentDomain.IsFullyTrusted;
        }

        /// <summary>
        /// True in partial trust: font files are not read, only metrics are used.
        /// </summary>
        internal static bool z0ldk()
        {
            return !System.AppDomain.CurrentDomain.IsFullyTrusted;
        }
    }
}
