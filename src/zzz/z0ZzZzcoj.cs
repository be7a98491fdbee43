using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// What a DataCodec encodes: the source bytes, the codec's result and the named values it
    /// keeps for decoding. z0hdk() gives the package z0ZzZzvoj reads back: the header
    /// DataCodec.IsEncoded checks, the codec name, the values and the encoded bytes.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public sealed class z0ZzZzcoj
    {
        /// <summary>
        /// The first four bytes of every package (DataCodec.IsEncoded).
        /// </summary>
        internal const int Header = -1938378702;

        private readonly string name;

        private readonly byte[] source;

        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        private byte[] result;

        private bool flag;

        /// <summary>
        /// The context of encoding data with the codec of that name.
        /// </summary>
        public z0ZzZzcoj(string name, byte[] data)
        {
            this.name = name;
            this.source = data;
        }

        /// <summary>
        /// The bytes to encode.
        /// </summary>
        public byte[] z0kdk()
        {
            return this.source;
        }

        /// <summary>
        /// The encoded bytes; null until the codec sets them.
        /// </summary>
        public byte[] z0ldk()
        {
            return this.result;
        }

        /// <summary>
        /// Sets the encoded bytes.
        /// </summary>
        public void z0zfk(byte[] value)
        {
            this.result = value;
        }

        /// <summary>
        /// Whether the codec has done its work.
        /// </summary>
        public bool z0jdk()
        {
            return this.flag;
        }

        /// <summary>
        /// Marks the codec's work done (or not).
        /// </summary>
        public void z0zfk(bool value)
        {
            this.flag = value;
        }

        /// <summary>
        /// Keeps a named value in the package for decoding (z0ZzZzvoj.z0zfk(name)).
        /// </summary>
        public void z0zfk(string name, string value)
        {
            if (name == null || name.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzklf.z0jak);
            }
            this.values[name] = value;
        }

        /// <summary>
        /// The package: header, codec name, named values and the encoded bytes.
        /// </summary>
        public byte[] z0hdk()
        {
            PackageDataWriter writer = new PackageDataWriter(true);
            writer.WriteInt32(Header);
            writer.WriteString(this.name);
            writer.WriteInt32(this.values.Count);
            foreach (KeyValuePair<string, string> item in this.values)
            {
                writer.WriteString(item.Key);
                writer.WriteString(item.Value);
            }
            writer.WriteByteArray(this.result);
            return writer.ToArray();
        }
    }
}
