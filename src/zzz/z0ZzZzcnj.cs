/*
 * Keeps a list of mixed values (it derives from ArrayList) and converts it into a tagged binary
 * byte array and back. z0hdk writes each item through WriteValue as a one-byte ItemType tag plus
 * its data. It places the items between a four-byte prefix and the z0sdk seed, then appends a
 * shift-and-add checksum. It may then gzip the bytes, pass them to z0ZzZzgoj.z0zfk and XOR-chain
 * them, before giving a header of seed, flag mask and optional length to z0ZzZzgoj.z0kdk.
 * z0jdk(byte[]) checks the seed, applies the matching steps in reverse order, verifies checksum
 * and seed, and appends the items that ReadValue decodes. A readIndex cursor, set by z0hdk(int),
 * lets z0fdk, z0gdk and z0jdk() read items in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;

namespace zzz
{
    /// <summary>
    /// Hidden from COM and from editor member lists; both attributes affect only tooling and
    /// interop, not the serialized bytes.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzcnj : ArrayList
    {
        /// <summary>
        /// One-byte tag that WriteValue writes before every value and ReadValue switches on; the
        /// numbers are stored in the data, so changing or reusing one breaks bytes already written.
        /// </summary>
        private enum ItemType : byte
        {
            Null = 0,
            Empty = 1,
            String = 2,
            Boolean = 3,
            Int32 = 4,
            Single = 5,
            Double = 6,
            Byte = 7,
            SByte = 8,
            Int16 = 9,
            UInt16 = 10,
            UInt32 = 11,
            Int64 = 12,
            UInt64 = 13,
            Decimal = 14,
            Color = 15,
            Bytes = 16,
            DateTime = 17,
            Char = 18,
            /// <summary>
            /// WriteValue never emits this tag; ReadValue still accepts it and returns a ulong.
            /// </summary>
            UInt64Id = 19,
            /// <summary>
            /// Enums are stored as Int32 and read back as plain int, not as the enum type.
            /// </summary>
            EnumValue = 20,
            PlainObject = 21,
            DBNull = 22,
            Guid = 23,
            Int32Array = 24,
            /// <summary>
            /// Any array other than byte[] and int[]; elements are tagged one by one and come back
            /// as object[].
            /// </summary>
            Array = 25,
            /// <summary>
            /// Any IDictionary; always read back as a Hashtable, whatever type was written.
            /// </summary>
            Dictionary = 26
        }

        /// <summary>
        /// 加密数据的算法。如果为0表示不加密数据。
        /// </summary>
        public byte z0ddk = 0;
        /// <summary>
        /// 检查码的种子
        /// </summary>
        public int z0sdk = 0;

        /// <summary>
        /// Gzip flag, mask bit 1; z0hdk compresses the payload first when set, and z0jdk(byte[])
        /// overwrites it from the header mask.
        /// </summary>
        public bool z0adk = false;

        /// <summary>
        /// XOR-chain flag, mask bit 2; z0jdk(byte[]) also overwrites it from the mask.
        /// </summary>
        public bool z0qdk = false;

        /// <summary>
        /// Shared by every instance and created on first need in z0hdk when z0udk is set.
        /// </summary>
        private static Random random = null;

        /// <summary>
        /// Length flag, mask bit 4; when set, the header grows from 8 to 12 bytes and carries the
        /// payload length, so z0jdk(byte[]) can ignore bytes after the payload.
        /// </summary>
        public bool z0pdk = false;

        /// <summary>
        /// Rejects a negative count and, on seekable streams, a count whose minimum size cannot fit
        /// in the remaining bytes, before an array of that size is allocated. itemSize is the least
        /// number of bytes per element: count 10 with itemSize 4 needs 40 bytes left. The long cast
        /// keeps count * itemSize from overflowing int, and non-seekable streams get only the sign
        /// check.
        /// </summary>
        private static void EnsureAvailable(System.IO.BinaryReader reader, int count, int itemSize)
        {
            System.IO.Stream stream = reader.BaseStream;
            if (count < 0 || (stream.CanSeek && (long)count * itemSize > stream.Length - stream.Position))
            {
                throw new InvalidDataException();
            }
        }

        /// <summary>
        /// Reads one tag byte and the value after it, recursing for Array and Dictionary elements.
        /// An unknown tag throws NotSupportedException, which z0jdk(byte[]) catches.
        /// </summary>
        private object ReadValue(System.IO.BinaryReader reader)
        {
            byte type = reader.ReadByte();
            switch ((ItemType)type)
            {
                case ItemType.Int32:
                    return reader.ReadInt32();
                case ItemType.Single:
                    return reader.ReadSingle();
                case ItemType.Double:
                    return reader.ReadDouble();
                case ItemType.Byte:
                    return reader.ReadByte();
                case ItemType.SByte:
                    // The byte is reinterpreted, so 255 becomes -1.
                    return (sbyte)reader.ReadByte();
                case ItemType.Int16:
                    return reader.ReadInt16();
                case ItemType.UInt16:
                    return reader.ReadUInt16();
                case ItemType.UInt32:
                    return reader.ReadUInt32();
                case ItemType.Int64:
                    return reader.ReadInt64();
                case ItemType.UInt64:
                    return reader.ReadUInt64();
                case ItemType.Array:
                    {
                        int count = reader.ReadInt32();
                        // Each element costs at least its one tag byte, hence itemSize 1.
                        EnsureAvailable(reader, count, 1);
                        object[] items = new object[count];
                        for (int i = 0; i < count; i++)
                        {
                            items[i] = this.ReadValue(reader);
                        }
                        return items;
                    }
                case ItemType.DateTime:
                    // Only Ticks are stored, so the DateTime comes back with
                    // DateTimeKind.Unspecified.
                    return new DateTime(reader.ReadInt64());
                case ItemType.Char:
                    return reader.ReadChar();
                case ItemType.UInt64Id:
                    return reader.ReadUInt64();
                case ItemType.Null:
                    return null;
                case ItemType.Empty:
                    // Restores string.Empty without any length data; when z0idk was set during
                    // writing, empty strings used the Null tag instead and come back as null.
                    return string.Empty;
                case ItemType.String:
                    return reader.ReadString();
                case ItemType.Boolean:
                    return reader.ReadBoolean();
                case ItemType.Decimal:
                    return reader.ReadDecimal();
                case ItemType.Color:
                    return Color.FromArgb(reader.ReadInt32());
                case ItemType.Bytes:
                    {
                        int length = reader.ReadInt32();
                        // WriteValue stores a zero length for an empty byte[], so an empty array
                        // is read back as null, not as byte[0].
                        if (length > 0)
                        {
                            EnsureAvailable(reader, length, 1);
                            return reader.ReadBytes(length);
                        }
                        else
                        {
                            return null;
                        }
                    }
                case ItemType.EnumValue:
                    return reader.ReadInt32();
                case ItemType.PlainObject:
                    return new object();
                case ItemType.DBNull:
                    return DBNull.Value;
                case ItemType.Guid:
                    {
                        // A short read gives fewer than 16 bytes, and the Guid constructor then
                        // throws ArgumentException.
                        byte[] guidBytes = reader.ReadBytes(16);
                        return new Guid(guidBytes);
                    }
                case ItemType.Int32Array:
                    {
                        int count = reader.ReadInt32();
                        EnsureAvailable(reader, count, 4);
                        int[] values = new int[count];
                        for (int i = 0; i < count; i++)
                        {
                            values[i] = reader.ReadInt32();
                        }
                        return values;
                    }
                case ItemType.Dictionary:
                    {
                        Hashtable table = new Hashtable();
                        // 读取数据键值对数量
                        int count = reader.ReadInt32();
                        // Each pair needs at least a key tag and a value tag, hence 2 bytes per
                        // entry. A duplicate key keeps the last value, and a null key makes the
                        // Hashtable indexer throw.
                        EnsureAvailable(reader, count, 2);
                        for (int i = 0; i < count; i++)
                        {
                            object key1 = this.ReadValue(reader);
                            object value1 = this.ReadValue(reader);
                            table[key1] = value1;
                        }
                        return table;
                    }
                default:
                    throw new NotSupportedException(z0ZzZzslf.z0ssk + type.ToString());
            }
        }// Method


        /// <summary>
        /// Returns the item at the read cursor as a string and advances the cursor; a non-string
        /// item makes the cast throw InvalidCastException.
        /// </summary>
        public string z0jdk()
        {
            return (string)this.z0fdk();
        }


        /// <summary>
        /// Appends count null entries; a count of zero or less adds nothing.
        /// </summary>
        public void z0jdk(int count)
        {
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    this.Add(null);
                }
            }
        }// Method


        /// <summary>
        /// Returns the item at index as T, or default(T) when index is out of range or the item is
        /// null. When the item is not a T but T is an array type, a new array of T's element type
        /// is filled element by element. For example, object[] {1, 2} from ReadValue's Array tag
        /// becomes int[] {1, 2}, and SetValue throws if an element does not fit. Any other mismatch
        /// throws InvalidCastException naming both types.
        /// </summary>
        public T z0zfk<T>(int index)
        {
            if (index >= 0 && index < this.Count)
            {
                if (this[index] != null)
                {
                    if (this[index] is T)
                    {
                        return (T)this[index];
                    }
                    else
                    {
                        if (typeof(T).IsArray)
                        {
                            System.Array arr1 = (System.Array)this[index];
                            System.Array rr1 = System.Array.CreateInstance(typeof(T).GetElementType(), arr1.Length);
                            for (int i = 0, ol = arr1.Length; i < ol; i++)
                            {
                                rr1.SetValue(arr1.GetValue(i), i);
                            }
                            return (T)(object)rr1;
                        }
                        else
                        {
                            throw new InvalidCastException(this[index].GetType().FullName + z0ZzZzbgf.z0ssk + typeof(T).FullName);
                        }
                    }
                }
                else
                {
                    return default(T);
                }
            }
            else
            {
                return default(T);
            }
        }// Method

        /// <summary>
        /// 将数据序列化到字节数组
        /// </summary>
        /// <returns>生成的字节数组</returns>
        public byte[] z0hdk()
        {
            // An empty list yields null rather than a header-only array, so callers must handle a
            // null result.
            if (this.Count == 0)
            {
                return null;
            }
            else
            {
                // Mask records which of z0adk (1), z0qdk (2) and z0pdk (4) were applied, for the
                // reader; gzip plus length gives 1 | 4 = 5.
                int Mask;
                Mask = 0;
                if (this.z0adk)
                {
                    Mask = 1;
                }
                if (this.z0qdk)
                {
                    Mask = Mask | 2;
                }
                if (this.z0pdk)
                {
                    Mask = Mask | 4;
                }
                // Header layout: seed in bytes 0-3, mask in bytes 4-7 and, with z0pdk, the final
                // payload length in bytes 8-11, all in BitConverter byte order.
                byte[] xr1 = new byte[4 + 4 + (this.z0pdk ? 4 : 0)];
                byte[] ba1 = System.BitConverter.GetBytes(this.z0sdk);
                xr1[0] = ba1[0];
                xr1[1] = ba1[1];
                xr1[2] = ba1[2];
                xr1[3] = ba1[3];
                ba1 = System.BitConverter.GetBytes(Mask);
                xr1[4] = ba1[0];
                xr1[5] = ba1[1];
                xr1[6] = ba1[2];
                xr1[7] = ba1[3];

                System.IO.MemoryStream ms1;
                System.IO.BinaryWriter w1;
                ms1 = new System.IO.MemoryStream(Math.Max(this.Count * 4, 32));
            // UTF8 is used for strings and chars, and the reader in z0jdk(byte[]) uses the same
            // encoding.
            w1 = new System.IO.BinaryWriter(ms1, System.Text.Encoding.UTF8);

                // Four-byte prefix written ahead of the count. The reader skips it, but the
                // checksum covers it, so a random prefix makes equal lists encode differently.
                byte[] ba2 = new byte[4];
                if (this.z0udk)
                {
                    if (random == null)
                    {
                        random = new Random();
                    }
                    random.NextBytes(ba2);
                }
                else
                {
                    ba2[0] = 1 + 122;
                    ba2[1] = 4 + 85;
                    ba2[2] = 8 + 15;
                    ba2[3] = 2 + 58;
                }
                w1.Write(ba2);

                // Inner layout: prefix, item count, tagged items, seed, checksum.
                int c1 = this.Count;
                w1.Write(c1);
                for (int i = 0; i < c1; i++)
                {
                    object o = this[i];
                    WriteValue(w1, o);
                }
                // Writing the seed after the items gives the reader a second check that item
                // parsing ended where the writer ended.
                w1.Write(this.z0sdk);
                w1.Flush();
                // GetBuffer avoids a copy, but the buffer can be longer than the data, so the loop
                // stops at ms1.Length. Each step adds the byte plus its position and then shifts
                // left. For bytes {5, 7}: (0 + 5 + 0) << 1 = 10, then (10 + 7 + 1) << 1 = 36.
                byte[] eeb = ms1.GetBuffer();
                int cc1 = 0;
                int l1 = (int)ms1.Length;
                for (int i = 0; i < l1; i++)
                {
                    cc1 += eeb[i] + i;
                    cc1 <<= 1;
                }
                // The checksum covers everything written before it and forms the last four bytes
                // of the inner payload.
                w1.Write(cc1);

                byte[] ba = ms1.ToArray();
                ms1.Close();

                // The transforms run in a fixed order: gzip, z0ddk, z0tdk, then the XOR chain;
                // z0jdk(byte[]) applies them in the opposite order.
                if (this.z0adk || this.z0ddk != 0 || this.z0tdk != 0 || this.z0qdk)
                {
                    if (this.z0adk)
                    {
                        ms1 = new System.IO.MemoryStream();
                        System.IO.Compression.GZipStream zl1 = new System.IO.Compression.GZipStream(ms1, System.IO.Compression.CompressionMode.Compress);
                        zl1.Write(ba, 0, ba.Length);
                        zl1.Close();
                        ba = ms1.ToArray();
                    }

                    if (this.z0ddk != 0)
                    {
                        // z0ddk and z0tdk are not stored in the header, so the reader must be set
                        // to the same values.
                        z0ZzZzgoj.z0zfk(ba, this.z0ddk);
                    }

                    if (this.z0tdk != 0)
                    {
                        z0ZzZzgoj.z0zfk(ba, this.z0tdk);
                    }
                    if (this.z0qdk)
                    {
                        // Each byte is XORed with the already chained byte before it, so every
                        // byte depends on all earlier ones: {1, 2, 3} becomes {1, 3, 0}. The first
                        // byte is unchanged, and a one-byte payload is left as it is.
                        int ikj = ba.Length - 1;
                        for (int i = 0; i < ikj; i++)
                        {
                            ba[i + 1] = (byte)(ba[i + 1] ^ ba[i]);
                        }
                    }
                }

                // The recorded length is that of the transformed payload, the bytes that follow
                // the header.
                if (this.z0pdk)
                {
                    byte[] rt1 = System.BitConverter.GetBytes(ba.Length);
                    xr1[8] = rt1[0];
                    xr1[9] = rt1[1];
                    xr1[10] = rt1[2];
                    xr1[11] = rt1[3];
                }

                // z0ZzZzgoj.z0kdk receives the header and payload; z0jdk(byte[]) expects the
                // header fields at startIndex with the payload right after them.
                ba = z0ZzZzgoj.z0kdk(xr1, ba);

                return ba;
            }
        }// Method

        /// <summary>
        /// Writes the tag and data for one value. The checks run in order and the first match wins,
        /// so byte[] and int[] get their compact forms before the generic Array branch. An
        /// unsupported type throws NotSupportedException with its type name, and z0hdk does not
        /// catch it.
        /// </summary>
        private void WriteValue(System.IO.BinaryWriter writer, object value)
        {
            if (value == null)
            {
                writer.Write((byte)ItemType.Null);
            }
            else if (value is string)
            {
                string s = (string)value;
                if (s.Length == 0)
                {
                    if (this.z0idk)
                    {
                        writer.Write((byte)ItemType.Null);
                    }
                    else
                    {
                        writer.Write((byte)ItemType.Empty);
                    }
                }
                else
                {
                    writer.Write((byte)ItemType.String);
                    // BinaryWriter writes a length prefix and then the UTF8 bytes, which is what
                    // ReadString expects.
                    writer.Write(s);
                }
            }
            else if (value is bool)
            {
                writer.Write((byte)ItemType.Boolean);
                writer.Write((bool)value);
            }
            else if (value is int)
            {
                writer.Write((byte)ItemType.Int32);
                writer.Write((int)value);
            }
            else if (value is float)
            {
                writer.Write((byte)ItemType.Single);
                writer.Write((float)value);
            }
            else if (value is double)
            {
                writer.Write((byte)ItemType.Double);
                writer.Write((double)value);
            }
            else if (value is byte)
            {
                writer.Write((byte)ItemType.Byte);
                writer.Write((byte)value);
            }
            else if (value is sbyte)
            {
                writer.Write((byte)ItemType.SByte);
                writer.Write((sbyte)value);
            }
            else if (value is short)
            {
                writer.Write((byte)ItemType.Int16);
                writer.Write((short)value);
            }
            else if (value is ushort)
            {
                writer.Write((byte)ItemType.UInt16);
                writer.Write((ushort)value);
            }
            else if (value is uint)
            {
                writer.Write((byte)ItemType.UInt32);
                writer.Write((uint)value);
            }
            else if (value is long)
            {
                writer.Write((byte)ItemType.Int64);
                writer.Write((long)value);
            }
            else if (value is ulong)
            {
                writer.Write((byte)ItemType.UInt64);
                writer.Write((ulong)value);
            }
            else if (value is decimal)
            {
                writer.Write((byte)ItemType.Decimal);
                writer.Write((decimal)value);
            }
            else if (value is Color)
            {
                writer.Write((byte)ItemType.Color);
                writer.Write(((Color)value).ToArgb());
            }
            else if (value is byte[])
            {
                writer.Write((byte)ItemType.Bytes);
                byte[] ba = (byte[])value;
                writer.Write(ba.Length);
                // A zero length is written with no data after it; ReadValue turns it into null.
                if (ba.Length != 0)
                {
                    writer.Write(ba);
                }
            }
            else if (value is System.DateTime)
            {
                writer.Write((byte)ItemType.DateTime);
                writer.Write(((DateTime)value).Ticks);
            }
            else if (value is char)
            {
                writer.Write((byte)ItemType.Char);
                writer.Write((char)value);
            }
            else if (value is Enum)
            {
                writer.Write((byte)ItemType.EnumValue);
                // Convert.ToInt32 throws OverflowException for enum values outside the int range.
                writer.Write(Convert.ToInt32(value));
            }
            else if (value.GetType() == typeof(object))
            {
                writer.Write((byte)ItemType.PlainObject);
            }
            else if (DBNull.Value.Equals(value))
            {
                writer.Write((byte)ItemType.DBNull);
            }
            else if (value is System.Guid)
            {
                writer.Write((byte)ItemType.Guid);
                Guid g1 = (Guid)value;
                byte[] b1 = g1.ToByteArray();
                writer.Write(b1);
            }
            else if (value is int[])
            {
                writer.Write((byte)ItemType.Int32Array);
                int[] a = (int[])value;
                int l = a.Length;
                writer.Write(l);
                for (int i = 0; i < l; i++)
                {
                    writer.Write(a[i]);
                }
            }
            else if (value is Array)
            {
                writer.Write((byte)ItemType.Array);
                Array o = (Array)value;
                int l = o.Length;
                writer.Write(l);
                for (int i = 0; i < l; i++)
                {
                    // Elements go back through WriteValue, so arrays may hold nested arrays, mixed
                    // types and dictionaries.
                    WriteValue(writer, o.GetValue(i));
                }
            }
            else if (value is IDictionary)
            {
                writer.Write((byte)ItemType.Dictionary);
                IDictionary o = (IDictionary)value;
                // The count is written before the pairs, and keys and values each carry their own
                // tag.
                writer.Write(o.Count);
                IDictionaryEnumerator e1 = o.GetEnumerator();
                while (e1.MoveNext())
                {
                    WriteValue(writer, e1.Key);
                    WriteValue(writer, e1.Value);
                }
            }
            else
            {
                // 不受支持的数据类型
                throw new NotSupportedException(value.GetType().FullName);
            }
        }// Method

        /// <summary>
        /// Moves the read cursor used by z0fdk; any int is accepted and is checked only when z0fdk
        /// reads.
        /// </summary>
        public void z0hdk(int index)
        {
            this.readIndex = index;
        }// Method


        /// <summary>
        /// Second value passed to z0ZzZzgoj.z0zfk, after z0ddk during writing; z0jdk(byte[]) passes
        /// its negation, and the header does not record it.
        /// </summary>
        public int z0tdk = 0;

        /// <summary>
        /// Chooses a random four-byte prefix in z0hdk instead of the fixed bytes.
        /// </summary>
        public bool z0udk = false;

        /// <summary>
        /// Makes WriteValue store empty strings with the Null tag.
        /// </summary>
        public bool z0idk = false;

        /// <summary>
        /// 从序列化后的字节数组中解码数据到本列表对象中
        /// </summary>
        /// <param name="data">序列化后的字节数组</param>
        /// <param name="startIndex">开始解码位置</param>
        /// <returns>成功解码后本集合对象包含的数据数量</returns>
        public int z0jdk(byte[] data, int startIndex = 0)
        {
            byte[] ba1;
            int pos1;
            int len1;
            int Mask;
            int BufferLength;
            // Inputs under 12 bytes return 0, the same result as every other failure in this
            // method.
            if (data != null && data.Length >= 12)
            {
                pos1 = startIndex;

                // 检查的种子
                int seed1;
                // A different seed rejects the data before any further work.
                seed1 = System.BitConverter.ToInt32(data, pos1);
                if (seed1 != this.z0sdk)
                {
                    return 0;
                }
                pos1 = pos1 + 4;

                Mask = System.BitConverter.ToInt32(data, pos1);
                pos1 = pos1 + 4;

                // The mask overwrites z0pdk, z0adk and z0qdk on this instance, so a later z0hdk
                // call reuses the flags of the last decoded data.
                this.z0pdk = (Mask & 4) == 4;
                len1 = data.Length - pos1;
                if (this.z0pdk)
                {
                    // With the length flag, len1 comes from the third header field and the payload
                    // starts 12 bytes after startIndex; without it, everything after the 8-byte
                    // header is payload.
                    len1 = System.BitConverter.ToInt32(data, startIndex + 8);
                    pos1 = pos1 + 4;
                }
                // Rejects a length that is negative or runs past the end of the array, before ba1
                // is allocated.
                if (len1 < 0 || len1 > data.Length - pos1)
                {
                    // 数据格式不正确
                    return 0;
                }

                this.z0adk = (Mask & 1) == 1;
                this.z0qdk = (Mask & 2) == 2;

                ba1 = new byte[len1];
                Array.Copy(data, pos1, ba1, 0, ba1.Length);

                // Walks backward so each ba1[i - 1] is still the chained value when used: {1, 3,
                // 0} gives i=2: 0^3 = 3, then i=1: 3^1 = 2, restoring {1, 2, 3}.
                if (this.z0qdk)
                {
                    BufferLength = ba1.Length;
                    int i = BufferLength - 1;
                    while (i > 0)
                    {
                        ba1[i] = (byte)(ba1[i] ^ ba1[i - 1]);
                        i--;
                    }
                }
                // Reverses the writer's order: z0tdk, negated, runs before z0ddk.
                if (this.z0tdk != 0)
                {
                    z0ZzZzgoj.z0zfk(ba1, -this.z0tdk);
                }
                if (this.z0ddk != 0)
                {
                    z0ZzZzgoj.z0zfk(ba1, this.z0ddk);
                }

                if (this.z0adk)
                {
                    System.IO.Compression.GZipStream zl1 = new System.IO.Compression.GZipStream(new System.IO.MemoryStream(ba1),
                        System.IO.Compression.CompressionMode.Decompress);
                    // z0ZzZzwbj.z0ldk is given the gzip stream, and its result replaces ba1.
                    ba1 = z0ZzZzwbj.z0ldk(zl1);
                    zl1.Close();
                }

                int ck1;
                // The checksum is the last four bytes; the same add-position-and-shift loop as in
                // z0hdk runs over every byte before them.
                ck1 = System.BitConverter.ToInt32(ba1, ba1.Length - 4);

                // 计算校核码
                int ts1 = 0;
                int tl1 = ba1.Length - 4;
                for (int i = 0; i < tl1; i++)
                {
                    ts1 = ts1 + ba1[i] + i;
                    ts1 <<= 1;
                }

                if (ck1 != ts1)
                {
                    return 0;
                }


                using (System.IO.MemoryStream ms1 = new System.IO.MemoryStream(ba1))
                {
                    using (System.IO.BinaryReader ra1 = new System.IO.BinaryReader(ms1, System.Text.Encoding.UTF8))
                    {
                        // Skips the four-byte prefix, whose value is never checked.
                        ra1.ReadInt32();
                        int c1;
                        c1 = ra1.ReadInt32();
                        // Every item takes at least one tag byte, so a count larger than the
                        // remaining bytes is rejected.
                        if (c1 < 0 || c1 > ms1.Length - ms1.Position)
                        {
                            return 0;
                        }
                        this.Capacity = c1;
                        try
                        {
                            // Items are appended after any already in the list.
                            for (int i = 0; i < c1; i++)
                            {
                                object o = this.ReadValue(ra1);
                                this.Add(o);
                            }

                            // 检查校验码
                            int seed2 = ra1.ReadInt32();
                            // A seed mismatch after the items means parsing went off track, so the
                            // list is cleared.
                            if (seed2 != this.z0sdk)
                            {
                                this.Clear();
                                return 0;
                            }
                        }
                        catch (Exception ce)
                        {
                            // Any read error, such as an unknown tag or a truncated stream, passes
                            // the exception text to z0ZzZzbij.z0wdk().z0kdk. It then clears the
                            // whole list, including items present before the call, and returns 0.
                            z0ZzZzbij.z0wdk().z0kdk(ce.ToString());
                            this.Clear();
                            return 0;
                        }
                        ra1.Close();
                        // Returns the number of items decoded in this call, not this.Count.
                        return c1;
                    }
                }
            }
            else
            {
                return 0;
            }
        }// Method


        /// <summary>
        /// 安全操作Index属性获得数据
        /// </summary>
        /// <typeparam name="T">数据类型</typeparam>
        /// <param name="index">索引,从0开始</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>获得的属性值</returns>
        public T z0ldk<T>(int index, T defaultValue)
        {
            // A plain cast with no array conversion, unlike z0zfk, so a stored value of another
            // type throws InvalidCastException; an out-of-range index returns defaultValue.
            if (index >= 0 && index < this.Count)
            {
                return (T)this[index];
            }
            else
            {
                return defaultValue;
            }
        }// Method


        /// <summary>
        /// 将字典表的键值对写入到本集合
        /// </summary>
        /// <param name="dictionary">字典表</param>
        public void z0jdk(IDictionary dictionary)
        {
            if ( dictionary == null )
            {
                // The parameter name passed to the exception comes from z0ZzZzhkf.z0ldk.
                throw new ArgumentNullException(z0ZzZzhkf.z0ldk);
            }
            IDictionaryEnumerator i1 = dictionary.GetEnumerator();
            while (i1.MoveNext())
            {
                // Keys and values are appended alternately; z0kdk reads that layout back when the
                // list held nothing before this call.
                this.Add(i1.Key);
                this.Add(i1.Value);
            }
        }// Method



        /// <summary>
        /// Reads the item at the cursor as an int by unboxing, so a boxed long or short throws
        /// InvalidCastException.
        /// </summary>
        public int z0gdk()
        {
            return (int)this.z0fdk();
        }

        /// <summary>
        /// Returns the item at readIndex and advances it, so repeated calls walk the list in order.
        /// Reading past the end throws IndexOutOfRangeException, with the cursor value appended to
        /// z0ZzZzahf.z0wsk. Clear and z0jdk(byte[]) do not reset the cursor; only z0hdk(int) sets
        /// it.
        /// </summary>
        public object z0fdk()
        {
            if (this.readIndex >= 0 && this.readIndex < this.Count)
            {
                object d = this[this.readIndex];
                this.readIndex++;
                return d;
            }
            else
            {
                throw new IndexOutOfRangeException(z0ZzZzahf.z0wsk + this.readIndex.ToString());
            }
        }// Method

      /// <summary>
      /// Position of the next item z0fdk returns; it starts at 0 for a new instance.
      /// </summary>
      private  int readIndex = 0;

        /// <summary>
        /// 将列表对象直接转为字典表对象
        /// </summary>
        /// <typeparam name="T">字典表类型</typeparam>
        /// <returns>转换后的字典表对象</returns>
        public T z0kdk<T>() where T : IDictionary,new ()
        {
            // Treats items at even indexes as keys and the item after each as its value. Count
            // must be even, or this[i + 1] throws ArgumentOutOfRangeException, and a repeated key
            // keeps the last value set through the indexer.
            T t1 = new T();
            for (int i = 0; i < this.Count; i += 2)
            {
                t1[this[i]] = this[i + 1];
            }
            return t1;
        }// Method
    }//Class
}//Class
