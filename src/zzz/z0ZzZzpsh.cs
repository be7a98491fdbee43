namespace zzz
{
    /// <summary>
    /// The advance widths of one standard PDF font style, by glyph name, in 1000ths of the em.
    /// </summary>
    internal interface z0ZzZzpsh
    {
        /// <summary>
        /// The width of the named glyph; 0 when the style does not hold it.
        /// </summary>
        short z0hd(string p0);
    }
}
