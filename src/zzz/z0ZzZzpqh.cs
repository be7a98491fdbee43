namespace zzz
{
    /// <summary>
    /// A font's vertical metrics (FontMetrics) under the names the text layout code uses: ascent,
    /// descent and line spacing at a font size.
    /// </summary>
    internal class z0ZzZzpqh : FontMetrics
    {
        internal z0ZzZzpqh(double ascent, double descent, double lineSpacing, double unitsPerEm)
            : base(ascent, descent, lineSpacing, unitsPerEm)
        {
        }

        /// <summary>
        /// The ascent at a font size.
        /// </summary>
        internal double z0zfk(double size)
        {
            return this.GetAscent(size);
        }

        /// <summary>
        /// The descent at a font size.
        /// </summary>
        internal double z0ldk(double size)
        {
            return this.GetDescent(size);
        }

        /// <summary>
        /// The line spacing at a font size.
        /// </summary>
        internal double z0kdk(double size)
        {
            return this.GetLineGap(size);
        }
    }
}
