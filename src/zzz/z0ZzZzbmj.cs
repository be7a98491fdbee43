using System.IO;

namespace zzz
{
    /// <summary>
    /// A read-only memory stream over a byte array whose bytes readers may take directly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzbmj : MemoryStream
    {
        public z0ZzZzbmj(byte[] data)
            : base(data, 0, data.Length, false, true)
        {
        }

        /// <summary>
        /// The bytes the stream reads: position 0 of the stream is index 0 of the array.
        /// </summary>
        public byte[] z0zfk()
        {
            return this.GetBuffer();
        }
    }
}
