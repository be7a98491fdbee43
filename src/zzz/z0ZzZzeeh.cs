namespace zzz
{
    /// <summary>
    /// One subheader of a format 2 cmap subtable: the low-byte range it covers, the glyph delta,
    /// the range offset as stored and the index into the glyph array the offset points at.
    /// </summary>
    internal class z0ZzZzeeh
    {
        private readonly short firstCode;
        private readonly short entryCount;
        private readonly short delta;
        private readonly short rangeOffset;
        private readonly int glyphIndex;

        internal z0ZzZzeeh(short firstCode, short entryCount, short delta, short rangeOffset, int glyphIndex)
        {
            this.firstCode = firstCode;
            this.entryCount = entryCount;
            this.delta = delta;
            this.rangeOffset = rangeOffset;
            this.glyphIndex = glyphIndex;
        }

        /// <summary>
        /// The first low byte the subheader covers.
        /// </summary>
        internal short z0zfk_caldavel20250110151206()
        {
            return this.firstCode;
        }

        /// <summary>
        /// The number of low bytes covered.
        /// </summary>
        internal short z0kdk()
        {
            return this.entryCount;
        }

        /// <summary>
        /// The delta added to a non-zero glyph.
        /// </summary>
        internal short z0ldk()
        {
            return this.delta;
        }

        /// <summary>
        /// The range offset as stored in the file.
        /// </summary>
        internal short z0jdk()
        {
            return this.rangeOffset;
        }

        /// <summary>
        /// The index into the glyph array of the first covered code.
        /// </summary>
        internal int z0hdk()
        {
            return this.glyphIndex;
        }
    }
}
