/*
 * Holds a named package of string key/value pairs, a flag and a binary payload, and serializes
 * them with ToBytes into a single byte array. SetValue and GetValue manage the pairs, creating the
 * dictionary on demand; the constructor stores the source bytes, which are exposed unchanged and
 * are not part of the serialized output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 带名称、键值对和二进制内容的数据包
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public sealed class NamedDataPackage
    {
        private readonly byte[] sourceData = null;
        private Dictionary<string, string> values = new Dictionary<string, string>();
        private byte[] content = null;
        private bool flag = false;
        private string name = null;

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="sourceData">原始数据</param>
        internal NamedDataPackage(string name, byte[] sourceData)
        {
            this.name = name;
            this.sourceData = sourceData;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// 标记
        /// </summary>
        public bool Flag
        {
            get { return this.flag; }
            set { this.flag = value; }
        }

        /// <summary>
        /// 二进制内容
        /// </summary>
        public byte[] Content
        {
            get { return this.content; }
            set { this.content = value; }
        }

        /// <summary>
        /// 原始数据
        /// </summary>
        public byte[] SourceData
        {
            get { return this.sourceData; }
        }

        /// <summary>
        /// 设置键值
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        public void SetValue(string key, string value)
        {
            if (key == null || key.Length == 0)
            {
                throw new ArgumentNullException(KeyStrings.ArgumentKey);
            }
            if (this.values == null)
            {
                this.values = new Dictionary<string, string>();
            }
            // The size check runs before the key is examined, so with 201 entries held even
            // replacing an existing key throws; the table therefore never exceeds 201 entries.
            if (this.values.Count > 200)
            {
                throw new InvalidOperationException(ErrorStrings.TooManyItems);
            }
            this.values[key] = value;
        }

        /// <summary>
        /// 获得键值
        /// </summary>
        /// <param name="key">键</param>
        /// <returns>值，不存在则返回空</returns>
        public string GetValue(string key)
        {
            if (key == null || key.Length == 0)
            {
                throw new ArgumentNullException(KeyStrings.ArgumentKey);
            }
            if (this.values == null)
            {
                this.values = new Dictionary<string, string>();
            }
            if (this.values.ContainsKey(key))
            {
                return this.values[key];
            }
            return null;
        }

        /// <summary>
        /// 将数据包保存为字节数组
        /// </summary>
        /// <returns>字节数组</returns>
        internal byte[] ToBytes()
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(ms);
            // Layout: a 4-byte integer marker, the name as a BinaryWriter length-prefixed string,
            // a one-byte pair count, each key and value as length-prefixed strings, the flag as
            // one byte, then a 4-byte content length followed by the content bytes.
            writer.Write(-1938378702);
            writer.Write(this.name == null ? string.Empty : this.name);
            if (this.values == null || this.values.Count == 0)
            {
                writer.Write((byte)0);
            }
            else
            {
                // The count is stored in one byte; since SetValue keeps at most 201 entries, the
                // modulo leaves it unchanged, e.g. 3 pairs write 3 and the loop below stops after
                // the third pair.
                byte count = (byte)(this.values.Count % 255);
                writer.Write(count);
                foreach (KeyValuePair<string, string> item in this.values)
                {
                    writer.Write(item.Key);
                    writer.Write(item.Value == null ? string.Empty : item.Value);
                    // Decrements from the written count to zero, so exactly that many pairs follow
                    // the count byte.
                    count--;
                    if (count <= 0)
                    {
                        break;
                    }
                }
            }
            writer.Write(this.flag);
            if (this.content != null && this.content.Length > 0)
            {
                writer.Write(this.content.Length);
                writer.Write(this.content, 0, this.content.Length);
            }
            else
            {
                // Null and empty content both serialize as length 0 with no bytes after it.
                writer.Write(0);
            }
            writer.Close();
            byte[] result = ms.ToArray();
            int length = result.Length;
            // Every byte from index 4 on is XORed with the previous byte's already transformed
            // value plus its index, keeping the low 8 bits, so the 4-byte marker is left as
            // written and each byte depends on all before it; e.g. result[3] = 0x10 and result[4]
            // = 0x05 give 0x05 ^ 0x14 = 0x11.
            for (int index = 4; index < length; index++)
            {
                result[index] = (byte)(result[index] ^ (result[index - 1] + index));
            }
            return result;
        }
    }
}
