using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// 二进制书写器。The writer whose output z0ZzZztoj reads: little-endian values, byte arrays and
    /// strings as a tagged length, and an optional scrambling that the reader undoes (header byte
    /// bit 0 set, then the key byte; every write XORs its bytes with the key stepping by 13, and the
    /// key moves on by 59 per write).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class z0ZzZzyoj
    {
        private MemoryStream stream = new MemoryStream();

        private bool encrypted;

        private byte key;

        private Encoding encoding = Encoding.UTF8;

        /// <summary>
        /// Creates a writer; with p0 true the data after the header is scrambled.
        /// </summary>
        public z0ZzZzyoj(bool p0)
        {
            this.encrypted = p0;
            if (p0)
            {
                this.key = (byte)(Environment.TickCount & 0xff);
                this.stream.WriteByte(1);
                this.stream.WriteByte(this.key);
            }
            else
            {
                this.stream.WriteByte(0);
            }
        }

        /// <summary>
        /// Writes one block; one call here matches one PrepareBytes call of the reader.
        /// </summary>
        private void WriteBytes(byte[] bytes, int count)
        {
            if (this.encrypted)
            {
                byte[] data = new byte[count];
                if (count == 1)
                {
                    data[0] = (byte)(bytes[0] ^ this.key);
                }
                else
                {
                    byte b = this.key;
                    for (int i = 0; i < count; i++)
                    {
                        data[i] = (byte)(bytes[i] ^ b);
                        b += 13;
                    }
                }
                this.key += 59;
                bytes = data;
            }
            this.stream.Write(bytes, 0, count);
        }

        public void z0zfk(byte p0)
        {
            this.WriteBytes(new byte[] { p0 }, 1);
        }

        public void z0zfk(bool p0)
        {
            this.z0zfk((byte)(p0 ? 1 : 0));
        }

        public void z0zfk(short p0)
        {
            this.WriteBytes(new byte[] { (byte)p0, (byte)(p0 >> 8) }, 2);
        }

        public void z0ldk(int p0)
        {
            this.WriteBytes(BitConverter.IsLittleEndian ? BitConverter.GetBytes(p0) : new byte[] { (byte)p0, (byte)(p0 >> 8), (byte)(p0 >> 16), (byte)(p0 >> 24) }, 4);
        }

        public void z0zfk(long p0)
        {
            byte[] bytes = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                bytes[i] = (byte)(p0 >> (i * 8));
            }
            this.WriteBytes(bytes, 8);
        }

        public void z0zfk(DateTime p0)
        {
            this.z0zfk(p0.Ticks);
        }

        /// <summary>
        /// Tag forms as z0ZzZztoj.z0sdk reads them: 0 null, 1 empty, 2 with the length in the upper
        /// 5 bits (up to 31 bytes), 3/4/5 followed by a 1-, 2- or 4-byte length.
        /// </summary>
        public void z0zfk(byte[] p0)
        {
            if (p0 == null)
            {
                this.z0zfk(0);
                return;
            }
            int len = p0.Length;
            if (len == 0)
            {
                this.z0zfk(1);
                return;
            }
            if (len < 32)
            {
                this.z0zfk((byte)((len << 3) | 2));
            }
            else if (len <= byte.MaxValue)
            {
                this.z0zfk(3);
                this.z0zfk((byte)len);
            }
            else if (len <= short.MaxValue)
            {
                this.z0zfk(4);
                this.z0zfk((short)len);
            }
            else
            {
                this.z0zfk(5);
                this.z0ldk(len);
            }
            this.WriteBytes(p0, len);
        }

        public void z0ldk(string p0)
        {
            if (p0 == null)
            {
                this.z0zfk(null);
            }
            else
            {
                this.z0zfk(p0.Length == 0 ? z0ZzZztoj.z0ydk : this.encoding.GetBytes(p0));
            }
        }

        /// <summary>
        /// Writes the count as a short (0 for null) and tells whether items follow.
        /// </summary>
        public bool z0zfk(ICollection p0)
        {
            int count = p0 == null ? 0 : p0.Count;
            this.z0zfk((short)count);
            return count > 0;
        }

        /// <summary>
        /// Writes the count as an int (0 for null) and tells whether items follow.
        /// </summary>
        public bool z0ldk(ICollection p0)
        {
            int count = p0 == null ? 0 : p0.Count;
            this.z0ldk(count);
            return count > 0;
        }

        /// <summary>
        /// The bytes written so far, header included.
        /// </summary>
        public byte[] z0ldk()
        {
            return this.stream.ToArray();
        }

        /// <summary>
        /// Releases the buffer; the writer is not used after this.
        /// </summary>
        public void z0gdk()
        {
            if (this.stream != null)
            {
                this.stream.Dispose();
                this.stream = null;
            }
        }
    }
}
