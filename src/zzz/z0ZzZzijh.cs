namespace zzz
{
    /// <summary>
    /// The style a standard PDF font name asks for (a family's bold, italic and bold italic
    /// members).
    /// </summary>
    [System.Flags]
    internal enum z0ZzZzijh
    {
        Bold = 1,
        Italic = 2
    }
}
