namespace zzz
{
    /// <summary>
    /// The text rendering mode, with the PDF numbers the content stream writes.
    /// </summary>
    internal enum z0ZzZzefh
    {
        /// <summary>
        /// Fill, then stroke the glyphs.
        /// </summary>
        FillStroke = 2
    }
}
