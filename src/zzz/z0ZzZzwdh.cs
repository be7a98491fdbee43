namespace zzz
{
    /// <summary>
    /// The mode of a byte-to-character decoder: strict (one byte, one character) or with one
    /// extra byte.
    /// </summary>
    internal enum z0ZzZzwdh
    {
        /// <summary>
        /// Each byte stands for exactly one character.
        /// </summary>
        z0zfk,
        /// <summary>
        /// One extra byte is added.
        /// </summary>
        z0ldk
    }
}
