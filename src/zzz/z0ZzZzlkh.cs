namespace zzz
{
    /// <summary>
    /// The conformance a PDF's options (z0ZzZzjkh.z0ldk) ask for; ViewRendererToImage turns it
    /// into the document's conformance part (z0ZzZzchh). The first value asks for none.
    /// </summary>
    internal enum z0ZzZzlkh
    {
        /// <summary>
        /// No conformance.
        /// </summary>
        z0zfk,
        /// <summary>
        /// PDF/A part 1.
        /// </summary>
        z0hdk,
        /// <summary>
        /// PDF/A part 2.
        /// </summary>
        z0jdk,
        /// <summary>
        /// PDF/A part 3.
        /// </summary>
        z0gdk,
        /// <summary>
        /// A conformance that claims no PDF/A part.
        /// </summary>
        z0ldk
    }
}
