namespace zzz
{
    /// <summary>
    /// Whether the document says it has been trapped: unknown (no entry written), yes or no.
    /// </summary>
    internal enum z0ZzZzqjh
    {
        /// <summary>
        /// Unknown; no entry is written.
        /// </summary>
        z0zfk,
        z0hdk,
        z0jdk
    }
}
