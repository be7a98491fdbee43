namespace zzz
{
    /// <summary>
    /// How text is shaped into glyphs.
    /// </summary>
    [System.Flags]
    internal enum z0ZzZzzah
    {
        /// <summary>Right-to-left text.</summary>
        RightToLeft = 1,
        /// <summary>Right-to-left text (the name the GDI shaper tests).</summary>
        z0ldk = 1,
        /// <summary>Apply the font's kerning.</summary>
        Kerning = 2
    }
}
