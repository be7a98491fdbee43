using System.IO;

namespace zzz
{
    internal class z0ZzZzeih : z0ZzZzwih
    {
        private int rowStride;
        private int position;
        private MemoryStream stream;
        /// <summary>
        /// The stream is released only on explicit disposal, not on the finaliser path.
        /// </summary>
        protected override void z0ij(bool disposing)
        {
            if (disposing) this.stream.Dispose();
        }
        /// <summary>
        /// Each call reads from the stored position and then steps back one stride, so calls walk
        /// from the end of the stream toward its start. The return value is always the stride.
        /// </summary>
        internal override int z0fh(byte[] buffer, int count)
        {
            this.stream.Position = (long)this.position;
            this.stream.Read(buffer, 0, count);
            this.position -= this.rowStride;
            int result = this.rowStride;
            return result;
        }
    }
}
