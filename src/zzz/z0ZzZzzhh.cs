namespace zzz
{
    /// <summary>
    /// The encoding of a composite font: horizontal or vertical writing.
    /// </summary>
    internal abstract class z0ZzZzzhh : z0ZzZzcgh
    {
        /// <summary>
        /// Whether the text is written vertically.
        /// </summary>
        internal abstract bool z0ks();
    }
}
