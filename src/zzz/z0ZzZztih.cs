/*
 * Abstract base for converters that record the bitmap's width and height, report an encoded size
 * through z0gh and build the PDF image through z0dh. The static z0ldk picks the converter. JPEG
 * sources keep their JPEG bytes unless the colour-space flags send them through the JPEG converter
 * again. Other sources go to the indexed, RGB or ARGB converter according to pixel format, or
 * straight to JPEG when quality 100 is asked for. When JPEG at any other quality is requested,
 * that encoding is also built and kept only if its z0gh is smaller.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace zzz
{
    internal abstract class z0ZzZztih
    {
        private readonly int width;
        private readonly int height;
        internal abstract int z0gh();
        internal abstract z0ZzZzvhh z0dh();
        internal static z0ZzZztih z0ldk(Bitmap bitmap, bool useJpeg, long jpegQuality, bool keepAlpha, byte[] originalData)
        {
            z0ZzZztih image;
            if (bitmap.RawFormat.Equals(ImageFormat.Jpeg))
            {
                // A JPEG source with pixel format 8207 keeps its bytes and wraps them in the
                // four-component layout.
                if (bitmap.PixelFormat == (PixelFormat)8207)
                {
                    image = z0ZzZzrih.z0zfk(z0ldk(bitmap, originalData), bitmap.Width, bitmap.Height);
                }
                else
                {
                    // If none of the CMYK, gray or YCCK flags is set, the JPEG bytes are wrapped
                    // as RGB. Otherwise the bitmap goes through z0ZzZzrih.z0zfk without alpha,
                    // which still reuses accepted original bytes.
                    bool plainColorSpace = (bitmap.Flags & (int)(ImageFlags.ColorSpaceCmyk | ImageFlags.ColorSpaceGray | ImageFlags.ColorSpaceYcck)) == 0;
                    if (plainColorSpace)
                    {
                        image = new z0ZzZzrih(z0ldk(bitmap, originalData), bitmap.Width, bitmap.Height);
                    }
                    else
                    {
                        image = z0ZzZzrih.z0zfk(bitmap, 100L, false, originalData);
                    }
                }
            }
            else
            {
                // JPEG at quality 100 goes straight to the JPEG converter, and the size comparison
                // below is skipped because tryJpeg is then false.
                bool losslessJpeg = useJpeg && jpegQuality == 100L;
                if (losslessJpeg)
                {
                    image = z0ZzZzrih.z0zfk(bitmap, 100L, keepAlpha, originalData);
                }
                else
                {
                    PixelFormat format = bitmap.PixelFormat;
                    // Any indexed format, even one with alpha, is handled by the palette
                    // converter, because this check comes first.
                    if ((format & PixelFormat.Indexed) != 0)
                    {
                        image = new z0ZzZzyih(bitmap);
                    }
                    else
                    {
                        // 24-bit RGB is read directly; every other non-indexed format is cloned
                        // first.
                        if (format == PixelFormat.Format24bppRgb)
                        {
                            image = new RgbImageConverter(bitmap);
                        }
                        else
                        {
                            if ((format & PixelFormat.Alpha) == 0)
                            {
                                // The clone is disposed as soon as the RGB converter's constructor
                                // returns, so the converter must take everything it needs during
                                // construction.
                                using (Bitmap rgbBitmap = bitmap.Clone(new Rectangle(0, 0, bitmap.Width, bitmap.Height), (PixelFormat)z0ZzZzmvg.z0geh))
                                {
                                    image = new RgbImageConverter(rgbBitmap);
                                }
                            }
                            else
                            {
                                // A format with alpha is cloned to z0ZzZzmvg.z0heh and disposed
                                // after the ARGB converter is built; keepAlpha decides whether the
                                // alpha is carried along.
                                using (Bitmap argbBitmap = bitmap.Clone(new Rectangle(0, 0, bitmap.Width, bitmap.Height), (PixelFormat)z0ZzZzmvg.z0heh))
                                {
                                    image = new ArgbImageConverter(argbBitmap, keepAlpha);
                                }
                            }
                        }
                    }
                }
            }
            // This also runs for JPEG sources. Example: at quality 75, a 40,000-byte result
            // against a 12,000-byte JPEG keeps the JPEG; on a tie the first result stays, because
            // the comparison is strictly less-than.
            bool tryJpeg = useJpeg && jpegQuality != 100L;
            if (tryJpeg)
            {
                z0ZzZztih jpegImage = z0ZzZzrih.z0zfk(bitmap, jpegQuality, keepAlpha, originalData);
                image = (jpegImage.z0gh() < image.z0gh()) ? jpegImage : image;
            }
            return image;
        }
        internal int z0ldk()
        {
            return width;
        }
        /// <summary>
        /// Runs the writer against a fresh MemoryStream and returns its contents as a new array;
        /// the stream is disposed even if the writer throws.
        /// </summary>
        protected static byte[] z0zfk(Action<Stream> write)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                write(stream);
                return stream.ToArray();
            }
        }
        internal int z0kdk()
        {
            return height;
        }
        protected z0ZzZztih(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
        protected z0ZzZztih(Image image) : this(image.Width, image.Height)
        {
        }
        /// <summary>
        /// The original JPEG bytes are returned as they are when non-empty and accepted by
        /// z0ZzZzqbj.z0fdk; otherwise the bitmap is saved as JPEG.
        /// </summary>
        protected static byte[] z0ldk(Bitmap bitmap, byte[] originalData)
        {
            try
            {
                bool reuseOriginal = originalData != null && originalData.Length != 0 && z0ZzZzqbj.z0fdk(originalData);
                if (reuseOriginal)
                {
                    return originalData;
                }
                return z0zfk(stream => bitmap.Save(stream, ImageFormat.Jpeg));
            }
            catch (ExternalException)
            {
                // After an ExternalException, the save is tried once more on a new Bitmap copy,
                // which is disposed when the save finishes.
                using (Bitmap copy = new Bitmap(bitmap))
                {
                    return z0zfk(stream => copy.Save(stream, ImageFormat.Jpeg));
                }
            }
        }
    }
}
