/*
 * Decodes an encoded image byte array through GDI+ into a raw, stride-padded pixel buffer and
 * hands out row readers over it. LoadPixels builds a loader for the given size, which decodes the
 * bytes into a Bitmap, locks the whole width×height area in the bitmap's own pixel format and
 * copies stride×height bytes out. It then unlocks and disposes the bitmap. CreateReader passes the
 * data and info to a shared static factory.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Security;

namespace RenraNia.Common
{
    internal class BitmapPixelLoader
    {
        private readonly int m_Height;
        private readonly int m_Width;
        private readonly byte[] m_Data;
        private static readonly IImageRowReaderFactory s_ReaderFactory;

        static BitmapPixelLoader()
        {
            s_ReaderFactory = new BitmapRowReaderFactory();
        }

        private BitmapPixelLoader(byte[] data, int width, int height)
        {
            m_Data = data;
            m_Width = width;
            m_Height = height;
        }

        internal static IImageRowReader CreateReader(byte[] data, ImageInfo info, int flags)
        {
            return s_ReaderFactory.CreateReader(data, info);
        }

        private Bitmap CreateBitmap()
        {
            try
            {
                return new Bitmap(new MemoryStream(m_Data));
            }
            catch (ArgumentException)
            {
                // If the Bitmap constructor throws ArgumentException on the raw bytes, the data is
                // passed with the height to ImageDataUtil.Repair and decoding is tried once more;
                // a second failure propagates to the caller.
                return new Bitmap(new MemoryStream(ImageDataUtil.Repair(m_Data, m_Height)));
            }
        }

        [SecuritySafeCritical]
        private PixelData ReadPixels()
        {
            Bitmap bmp = this.CreateBitmap();
            try
            {
                PixelFormat format = bmp.PixelFormat;
                // Locking in the bitmap's own format keeps the copied bytes in its native layout;
                // the m_Width×m_Height rectangle must fit inside the decoded image.
                BitmapData data = bmp.LockBits(
                    new Rectangle(0, 0, m_Width, m_Height),
                    ImageLockMode.ReadOnly,
                    format);
                int stride;
                byte[] bytes;
                try
                {
                    IntPtr scan0 = data.Scan0;
                    stride = data.Stride;
                    // Stride is the padded row length, e.g. width 3 at 3 bytes per pixel gives 9
                    // bytes rounded to a stride of 12, so height 2 copies 24 bytes including
                    // padding.
                    int length = stride * m_Height;
                    bytes = new byte[length];
                    Marshal.Copy(scan0, bytes, 0, length);
                }
                finally
                {
                    // Unlocking in finally releases the lock even if allocation or copying fails,
                    // before the outer finally disposes the bitmap.
                    bmp.UnlockBits(data);
                }
                return new PixelData(bytes, stride);
            }
            finally
            {
                if (bmp != null)
                {
                    DisposeUtil.Dispose(bmp);
                }
            }
        }

        internal static PixelData LoadPixels(byte[] data, int width, int height)
        {
            BitmapPixelLoader loader = new BitmapPixelLoader(data, width, height);
            return loader.ReadPixels();
        }
    }
}
