/*
 * Abstract bitmap row reader whose z0fh copies the next row into a caller's buffer; the static
 * z0zfk picks the implementation.
 */
using System.Drawing;

namespace zzz
{
    internal abstract class z0ZzZzwih : z0ZzZzhth
    {
        internal abstract int z0fh(byte[] buffer, int count);
        internal static z0ZzZzwih z0zfk(Bitmap bitmap, int bytesPerPixel)
        {
            try
            {
                // z0ZzZzmoh is used only when z0ZzZznlh.z0kdk() is true and z0ZzZztjh.z0zfk() is
                // false. Any exception falls back to the BMP-stream reader.
                if (z0ZzZznlh.z0kdk() && !z0ZzZztjh.z0zfk()) return new z0ZzZzmoh(bitmap, bytesPerPixel);
            }
            catch
            {
            }
            return new z0ZzZzeih(bitmap, bytesPerPixel);
        }
        protected z0ZzZzwih()
        {
        }
    }
}
