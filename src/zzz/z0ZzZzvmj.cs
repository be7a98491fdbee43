using System;
using System.IO;

namespace zzz
{
    /// <summary>
    /// Growable in-memory stream: a MemoryStream with the calls the code base makes on it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzvmj : MemoryStream
    {
        public z0ZzZzvmj()
        {
        }

        /// <summary>
        /// A copy of the bytes written so far.
        /// </summary>
        public byte[] z0zfk()
        {
            return this.ToArray();
        }

        /// <summary>
        /// Writes every byte written so far to another stream.
        /// </summary>
        public void z0zfk(Stream stream)
        {
            this.WriteTo(stream);
        }

        /// <summary>
        /// Makes room for at least size bytes, so that writing that much does not grow the buffer
        /// again and again.
        /// </summary>
        public void z0zfk(long size)
        {
            if (size > this.Capacity && size <= int.MaxValue)
            {
                this.Capacity = (int)size;
            }
        }
    }
}
