/*
 * Serializes primitive values, decimals, dates, counts and length-prefixed byte arrays into a
 * growable in-memory byte buffer, with all multi-byte numbers little-endian. The bytes come back
 * out as a copy, a Base64 string, a new file or an Adler-32 checksum. Every write calls
 * EnsureCapacity, stores its bytes at _Length while advancing it, and then passes the bytes just
 * stored to Encrypt, which XORs them only when the writer was built with encrypt true. A scrambled
 * stream starts with BeginWrite, which puts the key into the buffer. The key then moves on after
 * each Encrypt call, so a reader must repeat the same grouping of writes to undo it.
 * XAttributeBinaryWriter adds attribute-list and nullable-string writing on top of an unscrambled
 * writer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 二进制数据写入器，可对写入的内容进行简单的异或加密
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public partial class BinaryDataWriter
    {
        /// <summary>
        /// Allocated size of _Buffer; zero until the first EnsureCapacity and again after Clear.
        /// </summary>
        private int _Capacity;
        private bool _Encrypt;
        /// <summary>
        /// Backing store; only the first _Length bytes hold content, the rest is room to grow.
        /// </summary>
        private byte[] _Buffer;
        private int _Length;
        /// <summary>
        /// Current XOR key; byte arithmetic makes every advance wrap modulo 256.
        /// </summary>
        private byte _Key;
        private Encoding _Encoding;

        /// <summary>
        /// A writer with an empty buffer, writing strings as UTF-8.
        /// </summary>
        /// <param name="encrypt">whether the written bytes are scrambled (see BeginWrite)</param>
        public BinaryDataWriter(bool encrypt)
        {
            _Encrypt = encrypt;
            _Encoding = Encoding.UTF8;
            // Allocates the first buffer up front: with capacity 0 the check fails and the 32-byte
            // minimum applies.
            EnsureCapacity(2);
        }

        /// <summary>
        /// Adler-32 checksum of the bytes.
        /// </summary>
        private static long ComputeChecksum(byte[] buffer, int offset, int count)
        {
            // 65521 is the Adler-32 modulus; a and b are reduced after every byte, so both stay
            // below it and the sums cannot overflow uint.
            const uint mod = 65521;
            uint a = 1;
            uint b = 0;
            // A null buffer yields the starting value 1, as does count 0.
            if (buffer != null)
            {
                for (int index = offset; index < offset + count; index++)
                {
                    a = (a + buffer[index]) % mod;
                    b = (b + a) % mod;
                }
            }
            // b fills the high 16 bits and a the low 16; e.g. the single byte 1 gives a=2, b=2,
            // result 0x00020002 = 131074. The uint is widened to long, so the result is never
            // negative.
            return (b << 16) | a;
        }

        /// <summary>
        /// 将已写入的内容转换为BASE64字符串
        /// </summary>
        public string ToBase64String()
        {
            // Encodes the bytes exactly as stored, scrambled or not, starting from index 0.
            return Convert.ToBase64String(_Buffer, 0, _Length);
        }

        /// <summary>
        /// Low byte first, then high byte, scrambled as one pair.
        /// </summary>
        public void Write(short v)
        {
            EnsureCapacity(2);
            _Buffer[_Length++] = (byte)v;
            _Buffer[_Length++] = (byte)(v >> 8);
            Encrypt(2);
        }

        /// <summary>
        /// 获得已写入内容的副本
        /// </summary>
        public byte[] ToArray()
        {
            if (_Length > 0)
            {
                byte[] result = new byte[_Length];
                Buffer.BlockCopy(_Buffer, 0, result, 0, _Length);
                return result;
            }
            // Empty content returns the shared empty array rather than a new one.
            return Array.Empty<byte>();
        }

        /// <summary>
        /// 将已写入的内容保存到一个新文件中
        /// </summary>
        public void SaveToFile(string fileName)
        {
            if (fileName == null)
                throw new ArgumentNullException("fileName");
            // CreateNew makes FileStream throw IOException when the file already exists, so an
            // existing file is never overwritten.
            using (FileStream stream = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write))
            {
                if (_Buffer != null && _Length > 0)
                    stream.Write(_Buffer, 0, _Length);
            }
        }

        /// <summary>
        /// 字符串使用的编码格式
        /// </summary>
        public Encoding Encoding
        {
            get
            {
                return _Encoding;
            }
            set
            {
                _Encoding = value;
            }
        }

        /// <summary>
        /// Stores the four 32-bit parts from decimal.GetBits in order (low, mid, high, flags), 16
        /// bytes in all; each part goes through WriteInt32, so the key advances four times.
        /// </summary>
        public void Write(decimal v)
        {
            int[] bits = decimal.GetBits(v);
            WriteInt32(bits[0]);
            WriteInt32(bits[1]);
            WriteInt32(bits[2]);
            WriteInt32(bits[3]);
        }

        /// <summary>
        /// Eight bytes, least significant first; DateTime and double values are written through
        /// here.
        /// </summary>
        public void Write(long v)
        {
            EnsureCapacity(8);
            _Buffer[_Length++] = (byte)v;
            _Buffer[_Length++] = (byte)(v >> 8);
            _Buffer[_Length++] = (byte)(v >> 16);
            _Buffer[_Length++] = (byte)(v >> 24);
            _Buffer[_Length++] = (byte)(v >> 32);
            _Buffer[_Length++] = (byte)(v >> 40);
            _Buffer[_Length++] = (byte)(v >> 48);
            _Buffer[_Length++] = (byte)(v >> 56);
            Encrypt(8);
        }

        public void Write(bool v)
        {
            EnsureCapacity(1);
            // true is stored as 1 and false as 0, before scrambling.
            _Buffer[_Length++] = v ? (byte)1 : (byte)0;
            Encrypt(1);
        }

        /// <summary>
        /// Returns the shared empty array on each read, whatever the writer's state.
        /// </summary>
        public byte[] EmptyBytes
        {
            get
            {
                return Array.Empty<byte>();
            }
        }

        /// <summary>
        /// 对最后写入的若干个字节进行加密
        /// </summary>
        /// <param name="count">字节数</param>
        private void Encrypt(int count)
        {
            if (!_Encrypt)
                return;
            // The one- and two-byte branches give the same result as the loop: the first byte uses
            // _Key, each following byte the key plus 13 more.
            if (count == 1)
            {
                _Buffer[_Length - 1] = (byte)(_Buffer[_Length - 1] ^ _Key);
            }
            else if (count == 2)
            {
                _Buffer[_Length - 2] = (byte)(_Buffer[_Length - 2] ^ _Key);
                _Buffer[_Length - 1] = (byte)(_Buffer[_Length - 1] ^ (_Key + 13));
            }
            else
            {
                // Example: _Key 250 and count 4 XOR the bytes with 250, 7, 20 and 33, since 250+13
                // wraps to 7.
                byte key = _Key;
                for (int index = _Length - count; index < _Length; index++)
                {
                    _Buffer[index] = (byte)(_Buffer[index] ^ key);
                    key += 13;
                }
            }
            // The key moves on by 59 per call, not per byte, so how writes are grouped into
            // Encrypt calls is part of the format; e.g. 200 becomes 3.
            _Key += 59;
        }

        /// <summary>
        /// 开始写入，需要加密时写入随机生成的密钥
        /// </summary>
        public void BeginWrite()
        {
            // Writing resumes at index 1 and leaves byte 0 as it is. With encryption on, the key
            // is stored unscrambled at index 1, and the buffer grows first if it is too small.
            _Length = 1;
            if (!_Encrypt)
                return;
            // Random.Next(0, 1000) is cast to byte, keeping its low 8 bits, so the key is 0..255;
            // e.g. 700 gives 188.
            _Key = (byte)new Random().Next(0, 1000);
            EnsureCapacity(1);
            // The key byte is not passed to Encrypt, so it stays readable; the first scrambled
            // write then starts at index 2.
            _Buffer[_Length++] = _Key;
        }

        /// <summary>
        /// Strings become Write(byte[]) calls: tag 0 for null, tag 1 for empty, and other text
        /// converted with the Encoding property, which a reader must match.
        /// </summary>
        public void WriteString(string text)
        {
            if (text == null)
            {
                Write(null);
                return;
            }
            if (text.Length == 0)
            {
                Write(Array.Empty<byte>());
                return;
            }
            Write(Encoding.GetBytes(text));
        }

        public void Write(byte v)
        {
            EnsureCapacity(1);
            _Buffer[_Length++] = v;
            Encrypt(1);
        }

        public void Write(DateTime v)
        {
            Write(v.Ticks);
        }

        /// <summary>
        /// Copies the IEEE 754 bits of v into an int without numeric conversion and writes them as
        /// four little-endian bytes.
        /// </summary>
        public virtual unsafe void Write(float v)
        {
            int bits = *(int*)(&v);
            WriteInt32(bits);
        }

        public virtual void Write(double v)
        {
            Write(BitConverter.DoubleToInt64Bits(v));
        }

        /// <summary>
        /// 清空缓冲区
        /// </summary>
        public void Clear()
        {
            // Drops the buffer, so the next write allocates a fresh one. _Length becomes 0, not 1,
            // and _Key is kept; BeginWrite restores the index-1 start and picks a new key.
            _Buffer = null;
            _Capacity = 0;
            _Length = 0;
        }

        /// <summary>
        /// Writes a header, each part passed to Encrypt separately, and then the raw bytes as one
        /// more Encrypt call. The first byte is a tag: 0 null, 1 empty, and 3, 4 or 5 before a 1-,
        /// 2- or 4-byte length; under 32 bytes the length is packed into the tag itself.
        /// </summary>
        public void Write(byte[] bs)
        {
            if (bs == null)
            {
                EnsureCapacity(1);
                _Buffer[_Length++] = 0;
                Encrypt(1);
                return;
            }
            if (bs.Length == 0)
            {
                EnsureCapacity(1);
                _Buffer[_Length++] = 1;
                Encrypt(1);
                return;
            }
            if (bs.Length < 32)
            {
                EnsureCapacity(bs.Length + 1);
                // Length times 8 plus 2: 5 bytes give tag 42. Values run 10..250 in steps of 8, so
                // they never collide with tags 0 to 5.
                _Buffer[_Length++] = (byte)((bs.Length << 3) + 2);
                Encrypt(1);
            }
            else if (bs.Length < 255)
            {
                // Lengths 32 to 254: tag 3, then one length byte.
                EnsureCapacity(bs.Length + 2);
                _Buffer[_Length++] = 3;
                Encrypt(1);
                _Buffer[_Length++] = (byte)bs.Length;
                Encrypt(1);
            }
            else if (bs.Length < 32767)
            {
                // Lengths 255 to 32766: tag 4, then the length as two little-endian bytes.
                EnsureCapacity(bs.Length + 3);
                _Buffer[_Length++] = 4;
                Encrypt(1);
                _Buffer[_Length++] = (byte)bs.Length;
                _Buffer[_Length++] = (byte)(bs.Length >> 8);
                Encrypt(2);
            }
            else
            {
                // Longer arrays: tag 5, then a 4-byte little-endian length.
                EnsureCapacity(bs.Length + 5);
                _Buffer[_Length++] = 5;
                Encrypt(1);
                _Buffer[_Length++] = (byte)bs.Length;
                _Buffer[_Length++] = (byte)(bs.Length >> 8);
                _Buffer[_Length++] = (byte)(bs.Length >> 16);
                _Buffer[_Length++] = (byte)(bs.Length >> 24);
                Encrypt(4);
            }
            // Space for header and body was reserved together above, so the copy fits.
            Array.Copy(bs, 0, _Buffer, _Length, bs.Length);
            _Length += bs.Length;
            Encrypt(bs.Length);
        }

        /// <summary>
        /// 获得已写入内容的副本并清空缓冲区
        /// </summary>
        public byte[] ToArrayAndClear()
        {
            if (_Length > 0)
            {
                // Copies before clearing, because Clear drops the buffer the copy reads from.
                byte[] result = new byte[_Length];
                Array.Copy(_Buffer, result, _Length);
                Clear();
                return result;
            }
            Clear();
            return Array.Empty<byte>();
        }

        public long GetChecksum()
        {
            // Covers the stored bytes, so for a scrambled stream the checksum is of the scrambled
            // form.
            return ComputeChecksum(_Buffer, 0, _Length);
        }

        /// <summary>
        /// 已写入的字节数
        /// </summary>
        public int Length
        {
            get
            {
                return _Length;
            }
        }

        /// <summary>
        /// The UTF-16 code unit, low byte first.
        /// </summary>
        public void Write(char v)
        {
            EnsureCapacity(2);
            _Buffer[_Length++] = (byte)v;
            _Buffer[_Length++] = (byte)(v >> 8);
            Encrypt(2);
        }

        public void WriteInt32(int v)
        {
            EnsureCapacity(4);
            _Buffer[_Length++] = (byte)v;
            _Buffer[_Length++] = (byte)(v >> 8);
            _Buffer[_Length++] = (byte)(v >> 16);
            _Buffer[_Length++] = (byte)(v >> 24);
            Encrypt(4);
        }

        /// <summary>
        /// 以16位整数写入集合的元素个数
        /// </summary>
        /// <returns>集合是否有元素</returns>
        public bool WriteCountInt16(ICollection list)
        {
            // A null or empty collection writes 0 and returns false, so callers can skip writing
            // the elements; the count is cast to short, keeping its low 16 bits.
            if (list != null && list.Count > 0)
            {
                Write((short)list.Count);
                return true;
            }
            Write((short)0);
            return false;
        }

        private void EnsureCapacity(int size)
        {
            // Grows when new data would fill the buffer exactly, not only when it would overflow.
            // Example: length 30, capacity 32, size 2: 32 < 32 fails, and the new size is max(32 *
            // 1.5, 32) = 48.
            if (_Length + size < _Capacity)
                return;
            byte[] newBuffer = new byte[(int)Math.Max((_Length + size) * 1.5, 32d)];
            if (_Buffer != null)
                Buffer.BlockCopy(_Buffer, 0, newBuffer, 0, _Length);
            _Buffer = newBuffer;
            _Capacity = newBuffer.Length;
        }

        /// <summary>
        /// 以32位整数写入集合的元素个数
        /// </summary>
        /// <returns>集合是否有元素</returns>
        public bool WriteCountInt32(ICollection list)
        {
            // Same contract as WriteCountInt16, but the count takes a full four bytes.
            if (list != null && list.Count > 0)
            {
                WriteInt32(list.Count);
                return true;
            }
            WriteInt32(0);
            return false;
        }
    }

    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class XAttributeBinaryWriter : BinaryDataWriter
    {
        /// <summary>
        /// 写入属性列表
        /// </summary>
        public void WriteAttributes(XAttributeList attributes)
        {
            // Both branches write one count byte: the literal 0 resolves to the Write(byte)
            // overload, and a nonzero count is cast to byte, keeping its low 8 bits.
            if (attributes == null || attributes.Count == 0)
            {
                Write(0);
                return;
            }
            Write((byte)attributes.Count);
            foreach (XAttribute attribute in attributes)
            {
                // Name and value are each written as a tagged byte array; empty ones become tag 0,
                // like null.
                WriteNullableString(attribute.Name);
                WriteNullableString(attribute.Value);
            }
        }

        public bool Handled = false;

        public readonly WriterMode Mode = WriterMode.Default;

        public XAttributeBinaryWriter(WriterMode mode)
            : base(false)
        {
            Mode = mode;
        }

        /// <summary>
        /// 写入字符串，空字符串按null写入
        /// </summary>
        public void WriteNullableString(string text)
        {
            // base.WriteString(null) writes tag 0, so empty and null strings are not told apart in
            // the output.
            if (text == null || text.Length == 0)
                base.WriteString(null);
            else
                WriteString(text);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public enum WriterMode
        {
            Default = 0
        }
    }
}
