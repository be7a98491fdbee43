using System;

namespace zzz
{
    /// <summary>
    /// Reads copies of runs of bytes out of a byte array (StreamBuffer.ReadBytes).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal sealed class z0ZzZzpnj : IDisposable
    {
        private byte[] data;

        /// <summary>
        /// A reader over the array; the array is shared, not copied.
        /// </summary>
        internal z0ZzZzpnj(byte[] data)
        {
            this.data = data;
        }

        /// <summary>
        /// A copy of count bytes from the offset; fewer where the array ends first.
        /// </summary>
        internal byte[] z0zfk(int offset, int count)
        {
            if (this.data == null)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
            int available = Math.Max(0, Math.Min(count, this.data.Length - offset));
            byte[] result = new byte[available];
            Buffer.BlockCopy(this.data, offset, result, 0, available);
            return result;
        }

        /// <summary>
        /// Lets go of the array.
        /// </summary>
        public void Dispose()
        {
            this.data = null;
        }
    }
}
