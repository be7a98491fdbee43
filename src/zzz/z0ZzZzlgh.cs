namespace zzz
{
    /// <summary>
    /// The width of a font face, as a PDF font descriptor names it; Normal writes no entry.
    /// </summary>
    internal enum z0ZzZzlgh
    {
        Normal,
        UltraCondensed,
        ExtraCondensed,
        Condensed,
        SemiCondensed,
        SemiExpanded,
        Expanded,
        ExtraExpanded,
        UltraExpanded
    }
}
