using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    /// <summary>
    /// 授权数据读取器。Reads the fields of licence serial data (z0ZzZzvmg): little-endian numbers,
    /// length-prefixed UTF-8 strings, one-byte flags.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal class z0ZzZzkng : BinaryReader
    {
        public z0ZzZzkng(Stream input) : base(input, Encoding.UTF8)
        {
        }

        /// <summary>One byte.</summary>
        public int z0ddk()
        {
            return this.ReadByte();
        }

        /// <summary>A 16-bit number (counts, days since 1980-01-01).</summary>
        public int z0zfk()
        {
            return this.ReadInt16();
        }

        /// <summary>A 32-bit number.</summary>
        public int z0jdk()
        {
            return this.ReadInt32();
        }

        /// <summary>A 64-bit number (flag sets).</summary>
        public long z0kdk()
        {
            return this.ReadInt64();
        }

        /// <summary>A length-prefixed UTF-8 string.</summary>
        public string z0gdk()
        {
            return this.ReadString();
        }

        /// <summary>A one-byte flag.</summary>
        public bool z0qdk()
        {
            return this.ReadBoolean();
        }
    }
}
