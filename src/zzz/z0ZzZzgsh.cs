namespace zzz
{
    /// <summary>
    /// A source of image sample rows, read one row at a time.
    /// </summary>
    internal interface z0ZzZzgsh
    {
        /// <summary>
        /// Reads the next row into output.
        /// </summary>
        void z0dd(byte[] output);

        /// <summary>
        /// The number of bytes a row takes.
        /// </summary>
        int z0sd();

        /// <summary>
        /// Whether a row carries one byte more than its samples (the row length counts it).
        /// </summary>
        bool z0fd();
    }
}
