using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// A tree of character codes, one level a byte: the ToUnicode map keeps its codes in it, so a
    /// code of any length finds the text it stands for byte by byte.
    /// </summary>
    internal class z0ZzZzyqh
    {
        private Dictionary<byte, z0ZzZzyqh> children;
        private string text;

        /// <summary>
        /// Stores value under the bytes of key from offset on; a code stored twice keeps the last
        /// value.
        /// </summary>
        internal void z0xg(byte[] key, int offset, string value)
        {
            if (offset >= key.Length)
            {
                this.text = value;
                return;
            }
            if (this.children == null)
            {
                this.children = new Dictionary<byte, z0ZzZzyqh>();
            }
            z0ZzZzyqh child;
            if (!this.children.TryGetValue(key[offset], out child))
            {
                child = new z0ZzZzyqh();
                this.children.Add(key[offset], child);
            }
            child.z0xg(key, offset + 1, value);
        }
    }
}
