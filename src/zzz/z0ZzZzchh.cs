namespace zzz
{
    /// <summary>
    /// The PDF/A part a document conforms to; the first value claims none.
    /// </summary>
    internal enum z0ZzZzchh
    {
        /// <summary>
        /// No PDF/A conformance.
        /// </summary>
        z0zfk,
        /// <summary>
        /// Part 1.
        /// </summary>
        z0hdk,
        /// <summary>
        /// Part 2.
        /// </summary>
        z0jdk,
        /// <summary>
        /// Part 3.
        /// </summary>
        z0gdk,
        /// <summary>
        /// A conformance under which images keep no transparency (z0ZzZzdoh); it claims no part.
        /// </summary>
        z0ldk
    }
}
