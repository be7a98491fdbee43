namespace zzz
{
    /// <summary>
    /// The size in pixels an image's samples are decoded to, and whether resampling to it
    /// interpolates.
    /// </summary>
    internal class z0ZzZzydh
    {
        private readonly int width;
        private readonly int height;
        private readonly bool interpolate;

        internal z0ZzZzydh(int width, int height, bool interpolate)
        {
            this.width = width;
            this.height = height;
            this.interpolate = interpolate;
        }

        /// <summary>
        /// Pixels per row.
        /// </summary>
        internal int z0zfk()
        {
            return width;
        }

        /// <summary>
        /// Rows.
        /// </summary>
        internal int z0ldk()
        {
            return height;
        }

        /// <summary>
        /// Whether resampling interpolates.
        /// </summary>
        internal bool z0kdk()
        {
            return interpolate;
        }
    }
}
