namespace zzz
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Bytes of text given as \'hh escapes, kept until they are decoded together, so that a
    /// character of several bytes decodes whole.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzctk
    {
        private readonly List<byte> bytes = new List<byte>();

        /// <summary>The number of bytes kept.</summary>
        public int z0zfk() { return this.bytes.Count; }

        /// <summary>Keeps a byte.</summary>
        public void z0zfk(byte value) { this.bytes.Add(value); }

        /// <summary>The bytes kept, decoded with the encoding.</summary>
        public string z0zfk(Encoding encoding)
        {
            return (encoding ?? Encoding.Default).GetString(this.bytes.ToArray());
        }

        /// <summary>Drops the bytes kept.</summary>
        public void z0ldk() { this.bytes.Clear(); }
    }
}
