namespace zzz
{
    /// <summary>
    /// Gives the code a character is written with in a font's encoding.
    /// </summary>
    internal interface z0ZzZzeah
    {
        /// <summary>
        /// The code of character, whose glyph is width wide.
        /// </summary>
        int z0ff(char character, double width);
    }
}
