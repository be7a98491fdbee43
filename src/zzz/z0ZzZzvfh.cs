namespace zzz
{
    /// <summary>
    /// A source of decoded stream bytes, read block by block.
    /// </summary>
    internal interface z0ZzZzvfh
    {
        /// <summary>
        /// Fills buffer with the next bytes; past the end the rest of the buffer is left as it is.
        /// </summary>
        void z0md(byte[] buffer);
    }
}
