using System.IO;

namespace zzz
{
    /// <summary>
    /// Reads a JPEG stream's markers for z0ZzZzddf (the frame header search).
    /// </summary>
    internal class z0ZzZzddh
    {
        private readonly Stream stream;

        /// <summary>
        /// A reader of the stream at its current position.
        /// </summary>
        public z0ZzZzddh(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// The next byte; past the end of the stream an EndOfStreamException.
        /// </summary>
        internal byte z0zfk()
        {
            int value = this.stream.ReadByte();
            if (value < 0)
            {
                throw new EndOfStreamException();
            }
            return (byte)value;
        }

        /// <summary>
        /// Reads a marker segment's length (two bytes, high byte first, counting themselves) and
        /// gives the number of bytes of the segment that follow it.
        /// </summary>
        internal int z0ldk()
        {
            int high = this.z0zfk();
            int low = this.z0zfk();
            return (high << 8 | low) - 2;
        }
    }
}
