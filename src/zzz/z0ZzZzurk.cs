namespace zzz
{
    /// <summary>
    /// String pool of the value-range check's messages (z0ZzZzddf's number parsing). The text of
    /// this pool is not in the code base: each string is its own qualified name, an opaque key.
    /// </summary>
    internal static class z0ZzZzurk
    {
        /// <summary>Message: an empty value (opaque).</summary>
        internal static string z0udk() { return "z0ZzZzurk.z0udk"; }

        /// <summary>Message format: a value out of its range, {0} upper, {1} lower limit (opaque).</summary>
        internal static string z0zdk() { return "z0ZzZzurk.z0zdk"; }
    }
}
