namespace zzz
{
    /// <summary>
    /// One shaped glyph: its code in the font's encoding, its advance width and the adjustment
    /// written after it in a PDF text array (in text space, a negative adjustment moves the next
    /// glyph on).
    /// </summary>
    internal class z0ZzZzzwh
    {
        private readonly int code;
        private readonly double width;
        private readonly double adjustment;

        internal z0ZzZzzwh(int code, double width, double adjustment)
        {
            this.code = code;
            this.width = width;
            this.adjustment = adjustment;
        }

        /// <summary>
        /// The glyph's code.
        /// </summary>
        internal int z0kdk()
        {
            return this.code;
        }

        /// <summary>
        /// The glyph's own advance width.
        /// </summary>
        internal double z0jdk()
        {
            return this.width;
        }

        /// <summary>
        /// The adjustment after the glyph.
        /// </summary>
        internal double z0ldk()
        {
            return this.adjustment;
        }

        /// <summary>
        /// The distance the glyph takes on the line: its width less the adjustment.
        /// </summary>
        internal double z0zfk()
        {
            return this.width - this.adjustment;
        }
    }
}
