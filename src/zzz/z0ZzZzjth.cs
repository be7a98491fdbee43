using TrueTypeFonts;

namespace zzz
{
    /// <summary>
    /// Big-endian reader over a font file's bytes (TrueTypeFonts.FontDataStream under the names the
    /// zzz font code uses).
    /// </summary>
    internal class z0ZzZzjth : FontDataStream
    {
        internal z0ZzZzjth(byte[] data)
            : base(data)
        {
        }

        /// <summary>
        /// Skips count bytes.
        /// </summary>
        internal void z0ldk(int count)
        {
            this.Seek(this.GetPosition() + count);
        }

        /// <summary>
        /// Reads a big-endian 32-bit integer.
        /// </summary>
        internal int z0kdk()
        {
            return this.ReadInt32();
        }

        /// <summary>
        /// Moves to an absolute position.
        /// </summary>
        internal void z0zfk(long position)
        {
            this.Seek(position);
        }
    }
}
