namespace zzz
{
    /// <summary>
    /// A value that writes its own PDF syntax to the file writer.
    /// </summary>
    internal interface z0ZzZzwwh
    {
        /// <summary>
        /// Writes the value; level is passed on to nested values.
        /// </summary>
        void z0mg(z0ZzZzgqh output, int level);
    }
}
