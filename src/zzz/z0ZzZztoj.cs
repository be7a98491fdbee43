/*
 * Reads little-endian values from a byte buffer in the order they were written. A leading header
 * byte sets bit 0 for scrambling, in which case a key byte follows. Every read goes through
 * PrepareBytes, which checks bounds and unscrambles the bytes about to be read, in place, with a
 * key that changes after each read. Because of that rolling key, reads must follow the writer's
 * exact sequence and sizes; a skipped or mis-sized read garbles every later value.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class z0ZzZztoj
	{
        internal static readonly byte[] z0ydk = new byte[0];

        private int position;

        private bool encrypted;

        private int length;

        private byte key;

        private Encoding encoding;

        private byte[] buffer;

        private int[] decimalBits = new int[4];

        /// <summary>
        /// Reads the data z0ZzZzyoj wrote. The bytes are copied, since unscrambling works in place.
        /// Null or empty data reads as an empty stream.
        /// </summary>
        public z0ZzZztoj(byte[] data)
        {
            this.buffer = data == null ? new byte[0] : (byte[])data.Clone();
            this.length = this.buffer.Length;
            this.position = 0;
            this.encoding = Encoding.UTF8;
            // An empty buffer skips the header, so it counts as unscrambled and any read throws
            // EndOfStreamException.
            if (this.length > 0)
            {
                this.ReadHeader();
            }
        }

        public char z0zfk()
		{
			// A single PrepareBytes call covers both bytes, so they unscramble with key and
			// key+13; the low byte comes first.
			PrepareBytes(2);
			return (char)(this.buffer[this.position++] + (this.buffer[this.position++] << 8));
		}

		public byte z0ldk()
		{
			PrepareBytes(1);
			return this.buffer[this.position++];
        }

        public bool z0kdk() {
			PrepareBytes(1);
			return this.buffer[this.position++] == 1;
		}

        public void z0zfk(Encoding value) {
			this.encoding = value;
		}

        public Encoding z0fdk() {
			return this.encoding;
		}

        public int z0jdk() {
			PrepareBytes(4);
			return this.buffer[this.position++] + (this.buffer[this.position++] << 8) + (this.buffer[this.position++] << 16) + (this.buffer[this.position++] << 24);
		}

        private void ReadHeader() {
			byte b = this.buffer[this.position++];
			this.encrypted = (b & 1) == 1;
			if (this.encrypted)
			{
				this.key = this.buffer[this.position++];
			}
		}

        /// <summary>
        /// Throws before touching any byte when fewer than count bytes remain.
        /// </summary>
        private void PrepareBytes(int count) {
			if (this.position + count > this.length)
			{
				throw new EndOfStreamException();
			}
			if (this.encrypted)
			{
				if (count == 1)
				{
					this.buffer[this.position] = (byte)(this.buffer[this.position] ^ key);
				}
				else
				{
					// Multi-byte reads XOR each byte with key, key+13, key+26 and so on, wrapping
					// at 256. For example, key 0x10 and an int read give 0x10, 0x1D, 0x2A, 0x37.
					byte b = this.key;
					int i = this.position;
					int num = i + count;
					while (i < num)
					{
						this.buffer[i] = (byte)(this.buffer[i] ^ b);
						b += 13;
						i++;
					}
				}
				// Advances once per call whatever its size, so a key of 0x10 becomes 0x4B for the
				// next read.
				this.key += 59;
			}
		}

        /// <summary>
        /// Reads one byte array and matches it. A null expected value requires the null tag, an
        /// empty one requires the shared empty array by reference, and anything else is passed with
        /// the read array to z0ZzZzgoj.z0zfk.
        /// </summary>
        public bool z0zfk(byte[] expected) {
			byte[] array = this.z0sdk();
			if (expected != null)
			{
				if (expected.Length == 0)
				{
					return array == z0ydk;
				}
				return z0ZzZzgoj.z0zfk(expected, array);
			}
			return array == null;
		}

        public DateTime z0gdk() {
			long ticks = this.z0wdk();
			return new DateTime(ticks);
		}

        public string z0ddk() {
			byte[] array = this.z0sdk();
			if (array == null)
			{
				return null;
			}
			// Only the tag-1 result is this instance, so null and empty strings keep distinct
			// encodings.
			if (array == z0ydk)
			{
				return string.Empty;
			}
			return this.encoding.GetString(array);
		}

        public byte[] z0sdk() {
			int b = this.z0ldk();
			// The low 3 bits of the tag byte pick the form: 0 is null, 1 the shared empty array, 2
			// a length in the upper 5 bits (0 to 31), 3 a length byte, 4 a 16-bit length from
			// z0adk, and 5 a 32-bit length; other values throw. The length and the payload are
			// separate PrepareBytes calls, and each one advances the key.
			switch (b & 7)
			{
			case 5:
			{
				int num2 = this.z0jdk();
				this.PrepareBytes(num2);
				byte[] array2 = new byte[num2];
				Array.Copy(buffer, this.position, array2, 0, num2);
				this.position += num2;
				return array2;
			}
			default:
				throw new NotSupportedException(z0ZzZzslf.z0ssk + b.ToString());
			case 0:
				return null;
			case 1:
				return z0ydk;
			case 2:
			{
				int num3 = b >> 3;
				this.PrepareBytes(num3);
				byte[] array3 = new byte[num3];
				Array.Copy(buffer, this.position, array3, 0, num3);
				this.position += num3;
				return array3;
			}
            case 3:
            {
                this.PrepareBytes(1);
                byte[] array4 = this.buffer;
                int num = this.position;
                this.position = num + 1;
                int num4 = array4[num];
                this.PrepareBytes(num4);
                byte[] array5 = new byte[num4];
                Array.Copy(buffer, this.position, array5, 0, num4);
                this.position += num4;
                return array5;
            }
            case 4:
            {
                int num5 = z0adk();
                this.PrepareBytes(num5);
                byte[] array5 = new byte[num5];
                Array.Copy(buffer, this.position, array5, 0, num5);
                this.position += num5;
                return array5;
            }
		}
	}

		public short z0adk() {
			this.PrepareBytes(2);
			return (short)(this.buffer[this.position++] + (this.buffer[this.position++] << 8));
		}

        /// <summary>
        /// After this every read throws EndOfStreamException, since length is 0.
        /// </summary>
        public void z0qdk() {
			this.buffer = null;
			this.position = 0;
			this.length = 0;
			this.encoding = null;
		}

        public long z0wdk() {
			this.PrepareBytes(8);
			return this.buffer[this.position++] + ((long)((ulong)this.buffer[this.position++] << 8)) + ((long)((ulong)this.buffer[this.position++] << 16)) + ((long)((ulong)this.buffer[this.position++] << 24)) + ((long)((ulong)this.buffer[this.position++] << 32)) + ((long)((ulong)this.buffer[this.position++] << 40)) + ((long)((ulong)this.buffer[this.position++] << 48)) + (long)((ulong)this.buffer[this.position++] << 56);
		}

        /// <summary>
        /// Returns false without reading when fewer than 4 bytes remain; a mismatch still consumes
        /// the 4 bytes.
        /// </summary>
        public bool z0ldk(int expected) {
			if (this.CanRead(4))
			{
				int num = this.z0jdk();
				if (num == expected)
				{
					return true;
				}
			}
			return false;
		}

        /// <summary>
        /// Checks bounds only; unlike PrepareBytes, it leaves the bytes and the key untouched.
        /// </summary>
        private bool CanRead(int count) {
			return this.position + count <= this.length;
		}

        /// <summary>
        /// Reinterprets the int's bits as a float rather than converting its value.
        /// </summary>
        public float z0edk() {
			int num = this.z0jdk();
			unsafe
			{
				return *(float*)(&num);
			}
		}

        public double z0rdk() {
			long bits = this.z0wdk();
			return BitConverter.Int64BitsToDouble(bits);
		}

		public decimal z0tdk()
		{
			// The four ints are read in decimal's lo, mid, hi, flags order; invalid flags make the
			// decimal constructor throw ArgumentException.
			this.decimalBits[0] = this.z0jdk();
			this.decimalBits[1] = this.z0jdk();
			this.decimalBits[2] = this.z0jdk();
			this.decimalBits[3] = this.z0jdk();
			return new decimal(this.decimalBits);
		}
	}
}
