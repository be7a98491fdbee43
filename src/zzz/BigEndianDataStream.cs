/*
 * Wraps a z0ZzZzwlh and reads or writes big-endian values on it. Writes of 16-, 24- and 64-bit
 * integers are split into bytes here, while other widths go straight to the wrapped stream.
 * Strings use one byte per character. Multi-byte writes first pass their byte count to z0hdk.
 * CreateSubStream wraps a z0jdk slice through the private constructor, and disposing releases the
 * wrapped stream.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace zzz
{
	internal class BigEndianDataStream : z0ZzZzhth
	{
        /// <summary>
        /// Makes the same call as the Position setter; the long is cast to int, so positions past
        /// int.MaxValue wrap.
        /// </summary>
        internal void Seek(long value)
		{
			this.stream.z0zfk((int)value);
		}

		/// <summary>
		/// Reads the 32-bit value as 16.16 fixed point, so 98304 / 65536 gives 1.5.
		/// </summary>
		internal float ReadFixed()
		{
			return this.ReadInt32() / 65536f;
		}

		internal long ReadInt64()
		{
			return this.stream.z0sdk();
		}

		private z0ZzZzwlh stream = null;

		internal BigEndianDataStream(byte[] bytes)
		{
            this.stream = new z0ZzZzwlh(bytes);
        }

		/// <summary>
		/// Passes z0hdk the total byte count, two per element, then writes each element through
		/// WriteInt16.
		/// </summary>
		internal void WriteInt16Array(short[] values)
		{
            this.stream.z0hdk(values.Length * 2);
			foreach (short current in values)
			{
				this.WriteInt16(current);
			}
		}

        public z0ZzZzwlh BaseStream
		{
			get
			{
				return this.stream;
			}
		}

        internal int ReadInt32()
		{
			return this.stream.z0fdk();
		}

        internal BigEndianDataStream()
		{
            this.stream = new z0ZzZzwlh();
		}

        internal int GetLength()
		{
			return this.stream.z0hdk();
		}

        /// <summary>
        /// Each mask keeps one byte and the shift moves it to the low end, so bytes go out most
        /// significant first: 258 becomes 0,0,0,0,0,0,1,2.
        /// </summary>
        internal void WriteInt64(long value)
		{
            this.stream.z0hdk(8);
			this.stream.z0zfk((byte)((value & -72057594037927936L) >> 56));
			this.stream.z0zfk((byte)((value & 71776119061217280L) >> 48));
			this.stream.z0zfk((byte)((value & 280375465082880L) >> 40));
			this.stream.z0zfk((byte)((value & 1095216660480L) >> 32));
			this.stream.z0zfk((byte)((value & 4278190080L) >> 24));
			this.stream.z0zfk((byte)((value & 16711680L) >> 16));
            this.stream.z0zfk((byte)((value & 65280L) >> 8));
            this.stream.z0zfk((byte)(value & 255L));
		}

		internal byte[] Data
		{
			get
			{
				return this.stream.z0ldk();
			}
		}

		internal long GetPosition()
		{
			return this.stream.z0ddk();
		}

        /// <summary>
        /// z0zfk(0) resolves to the int overload that Seek uses. The length is rounded up to a
        /// multiple of four before the read: 10 becomes 12, while 8 stays 8.
        /// </summary>
        internal byte[] GetPaddedBytes()
		{
            this.stream.z0zfk(0);
            int length = this.stream.z0hdk();
            int remainder = length % 4;

            return this.stream.z0kdk(length + ((remainder > 0) ? (4 - remainder) : 0));
		}

		internal string ReadString(int length)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			for (int i = 0; i < length; i++)
			{
                stringBuilder.Append((char)this.stream.z0zfk());
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// After disposal the wrapped stream is null, so any later call on this instance throws
		/// NullReferenceException.
		/// </summary>
		protected override void z0ij(bool disposing)
		{
			if (disposing)
			{
                this.stream.Dispose();
                this.stream = null;
			}
		}

        /// <summary>
        /// Leaves the wrapped stream null; CreateSubStream is the only caller and assigns one right
        /// after.
        /// </summary>
        private BigEndianDataStream(int unused)
		{
		}

        internal void WriteUInt16(int value)
		{
            this.stream.z0gdk(value);
		}

        /// <summary>
        /// Writes only each char's low eight bits, so characters above 255 lose their high bits;
        /// z0hdk receives the character count as the byte count.
        /// </summary>
        internal void WriteString(string str)
		{
            this.stream.z0hdk(str.Length);
			char[] array = str.ToCharArray();
			for (int i = 0; i < array.Length; i++)
			{
				char value = array[i];
                this.stream.z0zfk((byte)value);
			}
		}

        internal void WriteInt32(int value)
		{
            this.stream.z0ldk(value);
		}

        internal short ReadInt16()
		{
			return this.stream.z0jdk();
		}

        internal void WriteByte(byte value)
		{
            this.stream.z0zfk(value);
		}

        internal void WriteBytes(byte[] bytes)
		{
            this.stream.z0ldk(bytes, 0, bytes.Length);
		}

        internal byte[] ReadBytes(int count)
		{
			return this.stream.z0kdk(count);
		}

        /// <summary>
        /// Bits above 24 are dropped: 0x123456 is written as 0x12, 0x34, 0x56.
        /// </summary>
        internal void WriteUInt24(int value)
		{
			this.stream.z0hdk(3);
            this.stream.z0zfk((byte)((value & 16711680) >> 16));
            this.stream.z0zfk((byte)((value & 65280) >> 8));
            this.stream.z0zfk((byte)(value & 255));
		}

        internal int ReadUInt16()
		{
			return this.stream.z0gdk();
		}

        /// <summary>
        /// The short widens to int with sign extension before masking, so -2 is written as 0xFF,
        /// 0xFE.
        /// </summary>
        internal void WriteInt16(short value)
		{
            this.stream.z0hdk(2);
            this.stream.z0zfk((byte)((value & 65280) >> 8));
            this.stream.z0zfk((byte)(value & 255));
		}

        internal byte ReadByte()
		{
			return (byte)this.stream.z0zfk();
		}

        /// <summary>
        /// C# evaluates operands left to right, so the first byte read becomes the high byte.
        /// </summary>
        internal int ReadUInt24()
		{
			return (this.stream.z0zfk() << 16) + (this.stream.z0zfk() << 8) + this.stream.z0zfk();
		}

		internal BigEndianDataStream CreateSubStream(int length)
		{
            BigEndianDataStream result = new BigEndianDataStream(0);
            result.stream = this.stream.z0jdk(length);
            return result;
		}

		internal short[] ReadInt16Array(int count)
		{
			short[] array = new short[count];
			for (int i = 0; i < count; i++)
			{
                array[i] = this.stream.z0jdk();
			}
			return array;
		}

        internal int Length
        {
            get
            {
                return this.stream.z0hdk();
            }
        }

        internal long Position
        {
            get
            {
                return this.stream.z0ddk();
            }
            set
            {
                this.stream.z0zfk((int)value);
            }
        }
	}
}
