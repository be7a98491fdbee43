/*
 * Builds JPEG-backed image converters for PDF output. The JPEG bytes are either the caller's
 * original bytes, when z0ZzZzqbj.z0fdk accepts them, or a fresh JPEG save of the bitmap, retried
 * on a Bitmap copy if GDI+ throws. When alpha is kept and the pixel format has the alpha or
 * indexed flag, a separate mask is built from the alpha channel as PNG Up-filtered rows. The mask
 * is dropped if every pixel is opaque. A pixel format equal to 8207 takes the four-component path
 * with inverted decode ranges; all other formats use the RGB layout.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace zzz
{
    internal class z0ZzZzrih : PdfImageConverter
    {
        private readonly byte[] alphaData;
        private readonly byte[] jpegData;
        /// <summary>
        /// Wraps bytes that are already encoded in the four-component layout, with no mask.
        /// </summary>
        internal static z0ZzZzrih z0zfk(byte[] data, int width, int height)
        {
            return CreateCmyk(data, width, height, null);
        }
        internal static z0ZzZzrih z0zfk(Bitmap bitmap, long quality, bool keepAlpha, byte[] originalData)
        {
            byte[] jpegBytes;
            try
            {
                // The original bytes are reused only when they are non-empty and accepted by
                // z0ZzZzqbj.z0fdk; otherwise the bitmap is encoded again as JPEG.
                bool reuseOriginal = originalData != null && originalData.Length != 0 && z0ZzZzqbj.z0fdk(originalData);
                if (reuseOriginal)
                {
                    jpegBytes = originalData;
                }
                else
                {
                    jpegBytes = z0ZzZztih.z0zfk(stream => bitmap.Save(stream, ImageFormat.Jpeg));
                }
            }
            catch (ExternalException)
            {
                // If encoding throws ExternalException, a new Bitmap copy is encoded instead; a
                // second failure propagates to the caller.
                using (Bitmap copy = new Bitmap(bitmap))
                {
                    jpegBytes = z0ZzZztih.z0zfk(stream => copy.Save(stream, ImageFormat.Jpeg));
                }
            }
            byte[] alphaBytes = null;
            if (keepAlpha)
            {
                // Format24bppRgb is excluded outright; any other format needs the Alpha or Indexed
                // flag before a mask is built.
                bool hasAlpha = bitmap.PixelFormat != PixelFormat.Format24bppRgb && (bitmap.PixelFormat & (PixelFormat.Alpha | PixelFormat.Indexed)) != 0;
                if (hasAlpha)
                {
                    // The clone has 4-byte pixels, and the loop below treats the fourth byte of
                    // each pixel as alpha.
                    using (Bitmap argbBitmap = bitmap.Clone(new Rectangle(0, 0, bitmap.Width, bitmap.Height), (PixelFormat)z0ZzZzmvg.z0heh))
                    {
                        int width = argbBitmap.Width;
                        int height = argbBitmap.Height;
                        using (z0ZzZzwih reader = z0ZzZzwih.z0zfk(argbBitmap, 4))
                        {
                            // Each row takes one filter byte plus one byte per pixel, so a 10×5
                            // image needs 55 bytes.
                            alphaBytes = new byte[width * height + height];
                            bool translucent = false;
                            int rowLength = width * 4;
                            byte[] row = new byte[rowLength];
                            // previousRow starts at zero, so the first row stores raw alpha values
                            // and later rows store differences from the row above.
                            byte[] previousRow = new byte[width];
                            int index = 0;
                            for (int y = 0; y < height; ++y)
                            {
                                // Filter byte 2 marks each row as PNG Up-filtered, which matches
                                // the differences computed below.
                                alphaBytes[index++] = 2;
                                reader.z0fh(row, rowLength);
                                int x = 0;
                                int offset = 0;
                                while (x < width)
                                {
                                    // Skips the three colour bytes of the pixel to reach its alpha
                                    // byte.
                                    offset += 3;
                                    byte alpha = row[offset++];
                                    translucent |= !(alpha == 255);
                                    // The difference wraps modulo 256: alpha 180 under 200 stores
                                    // 236, that is -20 wrapped.
                                    alphaBytes[index++] = (byte)(alpha - previousRow[x]);
                                    previousRow[x] = alpha;
                                    x++;
                                }
                            }
                            // A fully opaque image gets no mask.
                            if (!translucent)
                            {
                                alphaBytes = null;
                            }
                        }
                    }
                }
            }
            // Only this one pixel format takes the four-component path; the mask, if any, is kept
            // on both paths.
            bool isCmyk = bitmap.PixelFormat == (PixelFormat)8207;
            if (isCmyk)
            {
                return CreateCmyk(jpegBytes, bitmap.Width, bitmap.Height, alphaBytes);
            }
            return new z0ZzZzrih(bitmap.Width, bitmap.Height, jpegBytes, alphaBytes);
        }
        private static z0ZzZzrih CreateCmyk(byte[] data, int width, int height, byte[] alpha)
        {
            // Each decode pair (1, 0) inverts its component, so a stored 0 reads as full intensity
            // for all four components.
            return new z0ZzZzrih(width, height, data, alpha, (z0ZzZzlhh)2, new z0ZzZzgfh[]
                {
                    new z0ZzZzgfh(1.0, 0.0),
                    new z0ZzZzgfh(1.0, 0.0),
                    new z0ZzZzgfh(1.0, 0.0),
                    new z0ZzZzgfh(1.0, 0.0)
                });
        }
        protected override byte[] MaskData
        {
            get { return this.alphaData; }
        }
        /// <summary>
        /// The size compared between converters is the JPEG byte count alone; the mask is not
        /// counted.
        /// </summary>
        internal override int z0gh()
        {
            return this.jpegData.Length;
        }
        internal z0ZzZzrih(byte[] data, int width, int height) : this(width, height, data, null)
        {
        }
        /// <summary>
        /// RGB layout: colour space value 1 with the RgbDecode ranges.
        /// </summary>
        internal z0ZzZzrih(int width, int height, byte[] data, byte[] alpha) : this(width, height, data, alpha, (z0ZzZzlhh)1, RgbDecode)
        {
        }
        protected override z0ZzZzqhh Filter
        {
            // A new z0ZzZzahh filter is created on each read.
            get { return new z0ZzZzahh(null); }
        }
        private z0ZzZzrih(int width, int height, byte[] data, byte[] alpha, z0ZzZzlhh colorSpace, IList<z0ZzZzgfh> decode) : base(width, height, colorSpace, decode)
        {
            this.jpegData = data;
            this.alphaData = alpha;
        }
        protected override byte[] ImageData
        {
            get { return this.jpegData; }
        }
    }
}
