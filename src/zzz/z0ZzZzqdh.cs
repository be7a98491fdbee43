namespace zzz
{
    /// <summary>
    /// A decoder from bytes to characters, described by what it adds to each byte it maps.
    /// </summary>
    internal abstract class z0ZzZzqdh
    {
        /// <summary>
        /// The number of characters the decoder adds.
        /// </summary>
        internal abstract int z0yd();

        /// <summary>
        /// Whether each byte stands for exactly one character.
        /// </summary>
        internal abstract bool z0td();

        /// <summary>
        /// The number of extra bytes the decoder adds.
        /// </summary>
        internal abstract int z0rd();
    }
}
