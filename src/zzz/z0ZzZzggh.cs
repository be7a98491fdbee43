namespace zzz
{
    /// <summary>
    /// The character-to-text map of a font, written as a stream of its own.
    /// </summary>
    internal class z0ZzZzggh
    {
        private readonly byte[] data;

        internal z0ZzZzggh(byte[] data)
        {
            this.data = data;
        }

        /// <summary>
        /// The map's stream data.
        /// </summary>
        internal byte[] z0ldk()
        {
            return data;
        }
    }
}
