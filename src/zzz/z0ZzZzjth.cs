using TrueTypeFonts;

namespace zzz
{
    /// <summary>
    /// Big-endian reader over a font file's bytes (TrueTypeFonts.FontDataStream under the names the
    /// zzz font code uses).
    /// </summary>
    internal partial class z0ZzZzjth : FontDataStream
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

        /// <summary>
        /// The position in the stream.
        /// </summary>
        internal long z0fdk()
        {
            return this.GetPosition();
        }

        /// <summary>
        /// Reads a big-endian 16-bit integer.
        /// </summary>
        internal short z0sdk()
        {
            return this.ReadInt16();
        }

        /// <summary>
        /// Reads a big-endian unsigned 16-bit integer.
        /// </summary>
        internal int z0adk()
        {
            return this.ReadUInt16();
        }

        /// <summary>
        /// Reads count bytes.
        /// </summary>
        internal byte[] z0jdk(int count)
        {
            return this.ReadBytes(count);
        }

        /// <summary>
        /// Reads count big-endian 16-bit integers.
        /// </summary>
        internal short[] z0fdk(int count)
        {
            short[] values = new short[count];
            for (int i = 0; i < count; i++)
            {
                values[i] = this.ReadInt16();
            }
            return values;
        }

        /// <summary>
        /// Writes one byte.
        /// </summary>
        internal void z0zfk(byte value)
        {
            this.WriteByte(value);
        }

        /// <summary>
        /// Writes a big-endian 16-bit integer.
        /// </summary>
        internal void z0zfk(short value)
        {
            this.WriteInt16(value);
        }

        /// <summary>
        /// Writes the bytes.
        /// </summary>
        internal void z0zfk(byte[] bytes)
        {
            this.WriteBytes(bytes);
        }

        /// <summary>
        /// Writes each value as a big-endian 16-bit integer.
        /// </summary>
        internal void z0zfk(short[] values)
        {
            foreach (short value in values)
            {
                this.WriteInt16(value);
            }
        }

        /// <summary>
        /// Writes a big-endian 32-bit integer.
        /// </summary>
        internal void z0kdk(int value)
        {
            this.WriteInt32(value);
        }

        /// <summary>
        /// Writes the low 24 bits of value, big-endian.
        /// </summary>
        internal void z0hdk(int value)
        {
            this.WriteByte((byte)(value >> 16));
            this.WriteInt16((short)value);
        }
    }
}
