using System;

namespace zzz
{
    /// <summary>
    /// A growable in-memory byte buffer with a position. Multi-byte values are read and written
    /// with the most significant byte first; numbers can also be written as PDF number text.
    /// </summary>
    internal class z0ZzZzwlh : IDisposable
    {
        private byte[] data;
        private int length;
        private int position;

        internal z0ZzZzwlh()
        {
            data = new byte[256];
        }

        /// <summary>
        /// Reads and writes over the given bytes, starting at position 0.
        /// </summary>
        internal z0ZzZzwlh(byte[] bytes)
        {
            data = bytes ?? new byte[0];
            length = data.Length;
        }

        /// <summary>
        /// Number of bytes held.
        /// </summary>
        internal int z0hdk()
        {
            return length;
        }

        /// <summary>
        /// Makes room for count more bytes at the position.
        /// </summary>
        internal void z0hdk(int count)
        {
            int needed = position + count;
            if (needed > data.Length)
            {
                byte[] grown = new byte[Math.Max(needed, data.Length * 2)];
                Buffer.BlockCopy(data, 0, grown, 0, length);
                data = grown;
            }
        }

        /// <summary>
        /// The current position.
        /// </summary>
        internal int z0ddk()
        {
            return position;
        }

        /// <summary>
        /// Moves the position.
        /// </summary>
        internal void z0zfk(int offset)
        {
            position = offset;
        }

        /// <summary>
        /// A copy of the bytes held.
        /// </summary>
        internal byte[] z0ldk()
        {
            byte[] result = new byte[length];
            Buffer.BlockCopy(data, 0, result, 0, length);
            return result;
        }

        internal void z0ldk(byte[] bytes, int offset, int count)
        {
            z0hdk(count);
            Buffer.BlockCopy(bytes, offset, data, position, count);
            Advance(count);
        }

        internal void z0zfk(byte value)
        {
            z0hdk(1);
            data[position] = value;
            Advance(1);
        }

        /// <summary>
        /// Writes the number as PDF number text after a separating space; returns the bytes
        /// written.
        /// </summary>
        internal int z0zfk(double value)
        {
            byte[] text = System.Text.Encoding.ASCII.GetBytes(" " + z0ZzZztwh.FormatNumber(value));
            z0ldk(text, 0, text.Length);
            return text.Length;
        }

        internal void z0gdk(int value)
        {
            z0hdk(2);
            z0zfk((byte)((value >> 8) & 255));
            z0zfk((byte)(value & 255));
        }

        internal void z0ldk(int value)
        {
            z0hdk(4);
            z0zfk((byte)((value >> 24) & 255));
            z0zfk((byte)((value >> 16) & 255));
            z0zfk((byte)((value >> 8) & 255));
            z0zfk((byte)(value & 255));
        }

        /// <summary>
        /// Reads one byte; -1 past the end.
        /// </summary>
        internal int z0zfk()
        {
            if (position >= length)
            {
                return -1;
            }
            return data[position++];
        }

        internal int z0gdk()
        {
            return (ReadByte() << 8) | ReadByte();
        }

        internal short z0jdk()
        {
            return (short)z0gdk();
        }

        internal int z0fdk()
        {
            return (ReadByte() << 24) | (ReadByte() << 16) | (ReadByte() << 8) | ReadByte();
        }

        internal long z0sdk()
        {
            long high = (uint)z0fdk();
            long low = (uint)z0fdk();
            return (high << 32) | low;
        }

        /// <summary>
        /// Reads count bytes, fewer at the end.
        /// </summary>
        internal byte[] z0kdk(int count)
        {
            int available = Math.Max(0, Math.Min(count, length - position));
            byte[] result = new byte[available];
            Buffer.BlockCopy(data, position, result, 0, available);
            position += available;
            return result;
        }

        /// <summary>
        /// A buffer over the next count bytes; the position moves past them.
        /// </summary>
        internal z0ZzZzwlh z0jdk(int count)
        {
            return new z0ZzZzwlh(z0kdk(count));
        }

        /// <summary>
        /// Nothing is pending in memory, so there is nothing to flush.
        /// </summary>
        internal void z0kdk()
        {
        }

        public void Dispose()
        {
            data = new byte[0];
            length = 0;
            position = 0;
        }

        private int ReadByte()
        {
            if (position >= length)
            {
                throw new System.IO.EndOfStreamException();
            }
            return data[position++];
        }

        private void Advance(int count)
        {
            position += count;
            if (position > length)
            {
                length = position;
            }
        }
    }
}
