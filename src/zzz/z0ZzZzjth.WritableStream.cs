namespace zzz
{
    internal partial class z0ZzZzjth
    {
        /// <summary>
        /// An empty stream to write into.
        /// </summary>
        internal z0ZzZzjth()
            : base()
        {
        }

        /// <summary>
        /// Every byte written so far.
        /// </summary>
        internal byte[] z0gdk()
        {
            return ToArray();
        }
    }
}
