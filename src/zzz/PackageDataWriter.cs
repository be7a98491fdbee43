using System;
using System.IO;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Writes the fields of a data package (EncryptedContentPackage, the codec packages of
    /// DataCodec) little-endian into memory; PackageDataReader reads them back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal sealed class PackageDataWriter
    {
        private readonly MemoryStream stream = new MemoryStream();

        private readonly BinaryWriter writer;

        /// <summary>
        /// A writer whose texts are UTF-8 (utf8 true) or UTF-16 (false) inside the package; the
        /// reader is made with the same choice.
        /// </summary>
        internal PackageDataWriter(bool utf8)
        {
            this.writer = new BinaryWriter(this.stream, utf8 ? new UTF8Encoding(false) : Encoding.Unicode);
        }

        /// <summary>
        /// Writes a 32-bit integer.
        /// </summary>
        internal void WriteInt32(int value)
        {
            this.writer.Write(value);
        }

        /// <summary>
        /// Writes a text (null is kept apart from the empty text).
        /// </summary>
        internal void WriteString(string value)
        {
            this.writer.Write(value != null);
            if (value != null)
            {
                this.writer.Write(value);
            }
        }

        /// <summary>
        /// Writes a byte array with its length (-1 for null).
        /// </summary>
        internal void WriteByteArray(byte[] value)
        {
            if (value == null)
            {
                this.writer.Write(-1);
                return;
            }
            this.writer.Write(value.Length);
            this.writer.Write(value);
        }

        /// <summary>
        /// The package written so far.
        /// </summary>
        internal byte[] ToArray()
        {
            this.writer.Flush();
            return this.stream.ToArray();
        }
    }
}
