namespace zzz
{
    /// <summary>
    /// How stroked lines end; the values are the PDF line cap numbers the content stream writes.
    /// </summary>
    internal enum z0ZzZzsfh
    {
        /// <summary>
        /// The stroke stops square at the end point.
        /// </summary>
        Butt = 0,
        /// <summary>
        /// The stroke goes on half the line width past the end point, squared off.
        /// </summary>
        Square = 2
    }
}
