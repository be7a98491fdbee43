using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace zzz
{
    internal class z0ZzZzeih : z0ZzZzwih
    {
        private int rowStride;
        private int position;
        private MemoryStream stream;
        /// <summary>
        /// Saves the bitmap as a BMP, whose rows stand bottom-up, each padded to 4 bytes; reading
        /// starts at the last row of the stream, the top row of the image.
        /// </summary>
        internal z0ZzZzeih(Bitmap bitmap, int bytesPerPixel)
        {
            this.stream = new MemoryStream();
            bitmap.Save(this.stream, ImageFormat.Bmp);
            this.rowStride = (bitmap.Width * bytesPerPixel + 3) / 4 * 4;
            this.position = (int)this.stream.Length - this.rowStride;
        }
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
            this.stream.Position = position;
            this.stream.Read(buffer, 0, count);
            this.position -= this.rowStride;
            int result = this.rowStride;
            return result;
        }
    }
}
