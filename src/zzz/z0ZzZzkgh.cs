namespace zzz
{
    /// <summary>
    /// The flags of a PDF font descriptor, with the bit values the PDF gives them.
    /// </summary>
    [System.Flags]
    internal enum z0ZzZzkgh
    {
        FixedPitch = 1,
        Serif = 2,
        Symbolic = 4,
        Script = 8,
        Nonsymbolic = 32,
        Italic = 64,
        /// <summary>
        /// The flags of a symbol font such as Symbol: symbolic.
        /// </summary>
        z0hdk = Symbolic
    }
}
