/*
 * Provides a growable in-memory byte buffer with one cursor, position, that both writes and reads
 * move, plus big-endian readers for 16-, 32- and 64-bit integers. Writes grow the backing array
 * through EnsureCapacity and extend length when the cursor passes it. Reads stop at length and
 * return 0, -1, null or an empty segment instead of throwing when too few bytes remain. Slice
 * returns a read-only StreamBuffer that shares the same array from an origin offset, so a region
 * can be read without copying, while write calls on such a view throw. Flush sends the content to
 * an optional Stream set through BaseStream.
 */
using System;
using System.Globalization;
using System.IO;

#pragma warning disable 1591

namespace zzz
{
    internal partial struct ByteSegment
    {
        /// <summary>
        /// ReadSegment stores the buffer's own array here, so a segment sees any later change made
        /// to that array.
        /// </summary>
        public byte[] Data;

        public readonly int Offset;

        public readonly int Count;

        public ByteSegment(byte[] data, int offset, int count)
        {
            Data = data;
            Offset = offset;
            Count = count;
        }
    }

    internal partial class StreamBuffer : IDisposable
    {
        /// <summary>
        /// Writes check position against this value, not against buffer.Length.
        /// </summary>
        private int capacity;

        private static readonly byte[] TrueBytes;

        private byte[] buffer;

        private int length;

        private static readonly byte[] EmptyBytes;

        private static readonly CultureInfo Culture;

        /// <summary>
        /// Slice sets this on the views it creates, and every write path throws while it is true.
        /// </summary>
        private bool readOnly;

        private static readonly byte[] FalseBytes;

        /// <summary>
        /// Start of this view inside buffer. Reads add it to position, and it is nonzero for slices
        /// taken past the start.
        /// </summary>
        private int origin;

        private Stream stream;

        /// <summary>
        /// Created from buffer on demand by ReadBytes, dropped when EnsureCapacity replaces the
        /// array, and disposed by Dispose.
        /// </summary>
        private z0ZzZzpnj reader;

        /// <summary>
        /// For read-only slices, the upper bound that Slice checks, in array coordinates (origin +
        /// position + count). A slice inherits it from its parent.
        /// </summary>
        private int limit;

        /// <summary>
        /// 当前文件写入位置
        /// </summary>
        private int position;

        public int ReadByte()
        {
			// Returns -1 at or past the end, so callers can tell end of data from a zero byte.
			// Otherwise it returns a value from 0 to 255 and advances by one.
			if (position >= length)
			{
				return -1;
			}
			return buffer[origin + position++];
        }

        public void Dispose()
        {
            // Once buffer is null, Slice and any growing EnsureCapacity throw
            // ObjectDisposedException. The attached stream is only detached and is not closed
            // here.
            buffer = null;
            length = 0;
            position = 0;
            capacity = 0;
            stream = null;
            if (reader != null)
            {
                reader.Dispose();
                reader = null;
            }
        }

        /// <summary>
        /// 取出缓冲区里的数据
        /// </summary>
        public byte[] ToArray()
        {
            // A read-only view always copies length bytes from origin, because its array is shared
            // with the parent.
            if (readOnly)
            {
                byte[] array2 = new byte[length];
                Buffer.BlockCopy(buffer, origin, array2, 0, length);
                return array2;
            }
            // When the writable array is exactly full, the internal array itself is returned, so
            // later writes through this buffer change the returned array. Otherwise a copy of the
            // first length bytes is made.
            bool flag = length == capacity;
            byte[] array;
            if (flag)
            {
                array = buffer;
            }
            else
            {
                byte[] array2 = new byte[length];
                Buffer.BlockCopy(buffer, 0, array2, 0, length);
                array = array2;
            }
            return array;
        }

        public void WriteByte(byte value)
        {
			if (readOnly)
			{
				throw new Exception(z0ZzZzmlf.z0oak);
			}
			// Growth is requested only when the next byte would pass capacity. Writing before
			// length overwrites a byte without changing length.
			if (position + 1 > capacity)
			{
				EnsureCapacity(1);
			}
			buffer[position++] = value;
			if (position > length)
			{
				length = position;
			}
        }

        public void Flush()
        {
            // Each call writes the current content again, because length and position are left as
            // they are. It does nothing when no stream is attached.
            if (length > 0 && stream != null)
            {
                stream.Write(buffer, origin, length);
            }
        }

        public int Read(byte[] bytes, int offset, int count)
        {
            // Clamps count to the bytes left: with length 10, position 7 and count 5, the result
            // is 3. At or past length the result is zero or negative, and nothing is copied or
            // moved.
            int result = count;
            if (position + count > length)
            {
                result = length - position;
            }
            if (result > 0)
            {
                Buffer.BlockCopy(buffer, origin + position, bytes, offset, result);
                position += result;
            }
            return result;
        }

        public short ReadInt16()
        {
            // Returns 0 without moving when fewer than two bytes remain, so a zero result can also
            // mean missing data.
            if (position + 2 > length)
            {
                return 0;
            }
            int index = origin + position;
            // Big-endian: bytes 0xFF, 0xFE give (255 << 8) + 254 = 65534, which the short cast
            // turns into -2.
            short result = (short)((buffer[index] << 8) + buffer[index + 1]);
            position += 2;
            return result;
        }

        internal void SetPosition(int value)
        {
            // No range check; reads past length clamp or return defaults, and writes grow the
            // array as needed.
            position = value;
        }

        /// <summary>
        /// 将数组中的数据写入当前流中
        /// 会根据长度来截取写入的数据
        /// </summary>
        /// <param name="segment">数据</param>
        public void Write(ByteSegment segment)
        {
			if (readOnly)
			{
				throw new Exception(z0ZzZzmlf.z0oak);
			}
			if (segment.Count > 0)
			{
				// EnsureCapacity returns at once when there is room. Length grows only when the
				// write ends past it, so rewriting earlier bytes keeps the size.
				EnsureCapacity(segment.Count);
				Buffer.BlockCopy(segment.Data, segment.Offset, buffer, position, segment.Count);
				position += segment.Count;
				if (position > length)
				{
					length = position;
				}
			}
        }

        public int Length
        {
            get
            {
                return length;
            }
        }

        public int ReadUInt16()
        {
            if (position + 2 > length)
            {
                return 0;
            }
            // Same byte order as ReadInt16 but kept in an int, so 0xFF, 0xFE stays 65534.
            int value = buffer[origin + position++];
            value <<= 8;
            value += buffer[origin + position++];
            return value;
        }

        public int ReadInt32()
        {
            if (position + 4 > length)
            {
                return 0;
            }
            // Big-endian: 0x00, 0x00, 0x01, 0x02 give 258. A first byte of 0x80 or more makes the
            // shifted int negative.
            int index = origin + position;
            int value = buffer[index];
            value = (value << 8) + buffer[index + 1];
            value = (value << 8) + buffer[index + 2];
            value = (value << 8) + buffer[index + 3];
            position += 4;
            return value;
        }

        public byte[] ReadBytes(int count)
        {
            // Zero returns the one shared empty array rather than a new one.
            if (count == 0)
            {
                return EmptyBytes;
            }
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException(z0ZzZzvzg.z0vak + count.ToString());
            }
            // Clamps to the bytes left; if none remain, the method returns null, not an empty
            // array.
            int readCount = count;
            if (position + count > length)
            {
                readCount = length - position;
            }
            if (readCount > 0)
            {
                // Locking on this keeps the reader's creation and use apart from its disposal in
                // EnsureCapacity.
                lock (this)
                {
                    if (reader == null)
                    {
                        reader = new z0ZzZzpnj(buffer);
                    }
                    byte[] result = reader.z0zfk(origin + position, readCount);
                    position += readCount;
                    // When fewer bytes came back than were asked for, the result is widened to
                    // count with zeros after the data. If 4 bytes came back for a request of 10,
                    // the caller gets 10 bytes with the last 6 zero. Position still advances only
                    // by readCount.
                    if (count > result.Length)
                    {
                        byte[] value = new byte[count];
                        Array.Copy(result, value, result.Length);
                        return value;
                    }
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// 从当前缓冲流取数据写入到另一个 StreamBuffer 对象里
        /// </summary>
        /// <param name="count">扣除的字节数</param>
        /// <returns>新的数据流对象</returns>
        public StreamBuffer Slice(int count)
        {
            // A read-only parent is checked against limit in array coordinates, and a writable
            // parent against its own length in position terms. For a writable parent with origin
            // 0, position 5, count 3 and length 10, the slice gets origin 5 and length 3 over the
            // same array, and the parent's position becomes 8.
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException(z0ZzZzchf.z0psk + count.ToString());
            }
            if (buffer == null)
            {
                throw new ObjectDisposedException(z0ZzZzfgf.z0aak);
            }
            if (readOnly)
            {
                if (origin + position + count > limit)
                {
                    throw new ArgumentOutOfRangeException(z0ZzZzsff.z0bak + Convert.ToString(origin + position + count));
                }
            }
            else if (position + count > length)
            {
                throw new ArgumentNullException(z0ZzZzsff.z0bak + position.ToString() + count.ToString());
            }
            StreamBuffer result = new StreamBuffer(1);
            if (readOnly)
            {
                result.limit = limit;
            }
            else
            {
                result.limit = length;
            }
            // Write calls on the view throw. The parent's later in-place writes stay visible in
            // the view until growth gives the parent a new array.
            result.readOnly = true;
            result.buffer = buffer;
            result.origin = origin + position;
            result.length = count;
            position += count;
            return result;
        }

        public void EnsureCapacity(int count)
        {
            if (readOnly)
            {
                throw new Exception(z0ZzZzmlf.z0oak);
            }
            // Room is measured from position, not length, since writes land at position.
            if (position + count <= capacity)
            {
                return;
            }
            if (buffer == null)
            {
                throw new ObjectDisposedException(z0ZzZztzg.z0kqk);
            }
            // Grows to one and a half times the size needed: position 10 and count 4 give (10 + 4)
            // * 1.5 = 21.
            int newCapacity = (int)((position + count) * 1.5);
            byte[] array2 = new byte[newCapacity];
            // Copies the whole old capacity, so bytes beyond length are kept too.
            Buffer.BlockCopy(buffer, 0, array2, 0, capacity);
            buffer = array2;
            capacity = newCapacity;
            // The reader was created from the previous array, so it is dropped, and the next
            // ReadBytes builds one from the new array.
            lock (this)
            {
                if (reader != null)
                {
                    reader.Dispose();
                    reader = null;
                }
            }
        }

        /// <summary>
        /// 设置关联的 Stream 对象
        /// </summary>
        public Stream BaseStream
        {
            set
            {
                stream = value;
            }
        }

        public void SkipBytes(int count)
        {
            // Moves only when the new position stays strictly below length; a skip that would
            // reach or pass the end leaves position unchanged.
            if (position + count < length)
            {
                position += count;
            }
        }

        static StreamBuffer()
        {
            // ReadBytes returns this one shared instance for zero-length requests.
            EmptyBytes = new byte[0];
            Culture = CultureInfo.InvariantCulture;
            FalseBytes = new byte[2]
            {
                32,
                48
            };
            TrueBytes = new byte[2]
            {
                32,
                49
            };
        }

        public void Write(byte[] bytes, int offset, int count)
        {
            if (readOnly)
            {
                throw new Exception(z0ZzZzmlf.z0oak);
            }
            // A count of zero or less is ignored without error.
            if (count <= 0)
            {
                return;
            }
            EnsureCapacity(count);
            // Both branches copy the same bytes; the short loop runs from the last byte to the
            // first.
            if (count <= 8)
            {
                int index = count;
                while (--index >= 0)
                {
                    buffer[position + index] = bytes[offset + index];
                }
            }
            else
            {
                Buffer.BlockCopy(bytes, offset, buffer, position, count);
            }
            position += count;
            if (position > length)
            {
                length = position;
            }
        }

        /// <summary>
        /// 从当前的缓冲区扣除指定字节数然后作为一个数据段返回
        /// </summary>
        /// <param name="count">要扣除的字节数</param>
        /// <returns>新的数据段</returns>
        public ByteSegment ReadSegment(int count)
        {
            // Clamps to the bytes left like Read. The segment points into this buffer's array at
            // origin + position, so nothing is copied.
            int readCount = count;
            if (position + count > length)
            {
                readCount = length - position;
            }
            if (readCount > 0)
            {
                ByteSegment result = new ByteSegment(buffer, origin + position, readCount);
                position += readCount;
                return result;
            }
            // When nothing remains, the default segment has Data null and Count 0.
            return default(ByteSegment);
        }

        public void ReadInt16Array(short[] values)
        {
            // If the buffer cannot supply values.Length * 2 bytes, nothing is read and values is
            // left as it was.
            if (position + values.Length * 2 > length)
            {
                return;
            }
            short value = 0;
            int count = values.Length;
            // The first loop only leaves out adding origin. Both loops decode each pair
            // big-endian, so 0x01, 0x02 becomes 258.
            if (origin == 0)
            {
                for (int i = 0; i < count; i++)
                {
                    value = buffer[position++];
                    value <<= 8;
                    value = (short)(value + buffer[position++]);
                    values[i] = value;
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    value = buffer[origin + position++];
                    value <<= 8;
                    value = (short)(value + buffer[origin + position++]);
                    values[i] = value;
                }
            }
        }

        internal void WriteInt16(short value)
        {
            // For a read-only slice, EnsureCapacity throws, so this method cannot write to one.
            EnsureCapacity(2);
            // High byte first, matching ReadInt16: -2 is written as 0xFF and then 0xFE.
            buffer[origin + position++] = (byte)((value & 0xFF00) >> 8);
            buffer[origin + position++] = (byte)(value & 0xFF);
            if (position > length)
            {
                length = position;
            }
        }

        public int Position
        {
            get
            {
                return position;
            }
            set
            {
                // No range check is done here; see SetPosition.
                position = value;
            }
        }

        public long ReadInt64()
        {
            // Returns 0 without moving when fewer than eight bytes remain.
            if (position + 8 > length)
            {
                return 0L;
            }
            // Eight bytes are combined big-endian, so seven zero bytes followed by 0x05 give 5.
            long value = buffer[origin + position++];
            value = (value << 8) + buffer[origin + position++];
            value = (value << 8) + buffer[origin + position++];
            value = (value << 8) + buffer[origin + position++];
            value = (value << 8) + buffer[origin + position++];
            value = (value << 8) + buffer[origin + position++];
            value = (value << 8) + buffer[origin + position++];
            value = (value << 8) + buffer[origin + position++];
            return value;
        }
    }
}
