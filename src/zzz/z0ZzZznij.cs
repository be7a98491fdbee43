using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    /// <summary>
    /// MySerializer的写入器: writes the keyed binary records its reader z0ZzZzmij reads. A record
    /// is a sequence of markers; each marker is a type byte (z0rlj), then, for the types z0zfk(type)
    /// names, the 64-bit key of the entry, then the value. Objects, lists and nested blocks open
    /// with a keyed marker and close with an end marker; strings and byte arrays carry one more
    /// type byte telling null, empty or a value.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZznij
    {
        /// <summary>
        /// The marker types. Values of 100 and more are keyed values (z0ZzZzmij.z0lsk).
        /// </summary>
        public enum z0rlj : byte
        {
            /// <summary>空值（字符串或字节数组）</summary>
            z0ddk = 1,
            /// <summary>空字符串或空字节数组</summary>
            z0sdk = 2,
            /// <summary>对象开始</summary>
            z0jdk = 10,
            /// <summary>对象结束</summary>
            z0hdk = 11,
            /// <summary>列表开始</summary>
            z0ldk = 12,
            /// <summary>列表结束</summary>
            z0kdk = 13,
            /// <summary>嵌套块开始</summary>
            z0gdk = 14,
            /// <summary>嵌套块结束</summary>
            z0fdk = 15,
            z0xdk_jiejie20250110151206 = 100,
            z0vdk = 101,
            z0wdk = 102,
            z0zdk = 103,
            z0cdk = 104,
            z0bdk = 105,
            z0ndk = 106,
            z0mdk = 107,
            z0lsk = 108,
            z0rdk = 109,
            z0ydk = 110,
            z0idk = 111,
            z0edk = 112,
            z0pdk = 113,
            z0qdk = 114,
            z0tdk = 115,
            z0udk = 116,
            z0odk = 117
        }

        /// <summary>
        /// 该类型的标记后面是否有键值
        /// </summary>
        public static bool z0zfk(z0rlj type)
        {
            return (int)type >= 100
                || type == z0rlj.z0jdk
                || type == z0rlj.z0ldk
                || type == z0rlj.z0gdk;
        }

        private readonly MemoryStream _Stream = new MemoryStream();
        private readonly BinaryWriter _Writer;

        /// <summary>
        /// 创建写入器；编码为null时使用UTF-8
        /// </summary>
        public z0ZzZznij(Encoding encoding)
        {
            this._Writer = new BinaryWriter(this._Stream, encoding == null ? Encoding.UTF8 : encoding);
        }

        /// <summary>
        /// 写入的全部数据
        /// </summary>
        public byte[] z0kdk()
        {
            this._Writer.Flush();
            return this._Stream.ToArray();
        }

        private void Mark(z0rlj type, long key)
        {
            this._Writer.Write((byte)type);
            if (z0zfk(type))
            {
                this._Writer.Write(key);
            }
        }

        /// <summary>对象开始</summary>
        public void z0ldk(long key) { this.Mark(z0rlj.z0jdk, key); }
        /// <summary>对象结束</summary>
        public void z0jdk() { this.Mark(z0rlj.z0hdk, 0); }
        /// <summary>列表开始</summary>
        public void z0kdk(long key) { this.Mark(z0rlj.z0ldk, key); }
        /// <summary>列表结束</summary>
        public void z0zfk() { this.Mark(z0rlj.z0kdk, 0); }
        /// <summary>嵌套块开始</summary>
        public void z0zfk(long key) { this.Mark(z0rlj.z0gdk, key); }
        /// <summary>嵌套块结束</summary>
        public void z0hdk() { this.Mark(z0rlj.z0fdk, 0); }

        public void z0zfk(long key, string value)
        {
            this.Mark(z0rlj.z0qdk, key);
            if (value == null)
            {
                this._Writer.Write((byte)z0rlj.z0ddk);
            }
            else if (value.Length == 0)
            {
                this._Writer.Write((byte)z0rlj.z0sdk);
            }
            else
            {
                this._Writer.Write((byte)z0rlj.z0qdk);
                this._Writer.Write(value);
            }
        }

        public void z0zfk(long key, byte[] value)
        {
            this.Mark(z0rlj.z0zdk, key);
            if (value == null)
            {
                this._Writer.Write((byte)z0rlj.z0ddk);
            }
            else if (value.Length == 0)
            {
                this._Writer.Write((byte)z0rlj.z0sdk);
            }
            else
            {
                this._Writer.Write((byte)z0rlj.z0zdk);
                this._Writer.Write(value.Length);
                this._Writer.Write(value);
            }
        }

        public void z0zfk(long key, bool value) { this.Mark(z0rlj.z0vdk, key); this._Writer.Write(value); }
        public void z0zfk(long key, char value) { this.Mark(z0rlj.z0xdk_jiejie20250110151206, key); this._Writer.Write(value); }
        public void z0zfk(long key, byte value) { this.Mark(z0rlj.z0wdk, key); this._Writer.Write(value); }
        public void z0zfk(long key, sbyte value) { this.Mark(z0rlj.z0edk, key); this._Writer.Write(value); }
        public void z0zfk(long key, short value) { this.Mark(z0rlj.z0rdk, key); this._Writer.Write(value); }
        public void z0zfk(long key, ushort value) { this.Mark(z0rlj.z0tdk, key); this._Writer.Write(value); }
        public void z0zfk(long key, int value) { this.Mark(z0rlj.z0ydk, key); this._Writer.Write(value); }
        public void z0zfk(long key, uint value) { this.Mark(z0rlj.z0udk, key); this._Writer.Write(value); }
        public void z0zfk(long key, long value) { this.Mark(z0rlj.z0lsk, key); this._Writer.Write(value); }
        public void z0zfk(long key, ulong value) { this.Mark(z0rlj.z0odk, key); this._Writer.Write(value); }
        public void z0zfk(long key, float value) { this.Mark(z0rlj.z0pdk, key); this._Writer.Write(value); }
        public void z0zfk(long key, double value) { this.Mark(z0rlj.z0mdk, key); this._Writer.Write(value); }
        public void z0zfk(long key, decimal value) { this.Mark(z0rlj.z0ndk, key); this._Writer.Write(value); }
        /// <summary>颜色按32位ARGB值写入</summary>
        public void z0zfk(long key, Color value) { this.Mark(z0rlj.z0cdk, key); this._Writer.Write(value.ToArgb()); }
        /// <summary>时间按刻度数写入</summary>
        public void z0zfk(long key, DateTime value) { this.Mark(z0rlj.z0bdk, key); this._Writer.Write(value.Ticks); }

        // The overloads with a default write nothing when the value equals it: the reader then
        // leaves the setting at the value it has.
        public void z0zfk(long key, bool value, bool defaultValue) { if (value != defaultValue) this.z0zfk(key, value); }
        public void z0zfk(long key, byte value, byte defaultValue) { if (value != defaultValue) this.z0zfk(key, value); }
        public void z0zfk(long key, short value, short defaultValue) { if (value != defaultValue) this.z0zfk(key, value); }
        public void z0zfk(long key, int value, int defaultValue) { if (value != defaultValue) this.z0zfk(key, value); }
        public void z0zfk(long key, long value, long defaultValue) { if (value != defaultValue) this.z0zfk(key, value); }
        public void z0zfk(long key, float value, float defaultValue) { if (value != defaultValue) this.z0zfk(key, value); }
        public void z0zfk(long key, double value, double defaultValue) { if (value != defaultValue) this.z0zfk(key, value); }
        /// <summary>默认值为ARGB值</summary>
        public void z0zfk(long key, Color value, int defaultArgb) { if (value.ToArgb() != defaultArgb) this.z0zfk(key, value); }
        /// <summary>默认值为刻度数</summary>
        public void z0zfk(long key, DateTime value, long defaultTicks) { if (value.Ticks != defaultTicks) this.z0zfk(key, value); }
        public void z0zfk(long key, string value, string defaultValue) { if (value != defaultValue) this.z0zfk(key, value); }
    }
}
