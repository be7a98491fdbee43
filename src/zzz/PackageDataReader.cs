using System;
using System.IO;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Reads the fields PackageDataWriter wrote, in the same order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal sealed class PackageDataReader
    {
        private BinaryReader reader;

        /// <summary>
        /// A reader over a package's bytes whose texts are UTF-8 (utf8 true) or UTF-16 (false), as
        /// its writer was made.
        /// </summary>
        internal PackageDataReader(byte[] data, bool utf8 = true)
        {
            MemoryStream stream = new MemoryStream(data, false);
            this.reader = new BinaryReader(stream, utf8 ? new UTF8Encoding(false) : Encoding.Unicode);
        }

        /// <summary>
        /// Reads the leading 32-bit integer and tells whether it is the expected header; false
        /// where the data is too short.
        /// </summary>
        internal bool CheckHeader(int header)
        {
            if (this.reader.BaseStream.Length - this.reader.BaseStream.Position < 4)
            {
                return false;
            }
            return this.reader.ReadInt32() == header;
        }

        /// <summary>
        /// Reads a 32-bit integer.
        /// </summary>
        internal int ReadInt32()
        {
            return this.reader.ReadInt32();
        }

        /// <summary>
        /// Reads a text; null where null was written.
        /// </summary>
        internal string ReadString()
        {
            return this.reader.ReadBoolean() ? this.reader.ReadString() : null;
        }

        /// <summary>
        /// Reads a byte array; null where null was written.
        /// </summary>
        internal byte[] ReadByteArray()
        {
            int length = this.reader.ReadInt32();
            if (length < 0)
            {
                return null;
            }
            byte[] result = this.reader.ReadBytes(length);
            if (result.Length != length)
            {
                throw new EndOfStreamException();
            }
            return result;
        }

        /// <summary>
        /// Ends the reading.
        /// </summary>
        internal void Close()
        {
            if (this.reader != null)
            {
                this.reader.Close();
                this.reader = null;
            }
        }
    }
}
