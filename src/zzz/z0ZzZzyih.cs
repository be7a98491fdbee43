/*
 * Converts an indexed bitmap into a PDF indexed-colour image. The palette becomes packed RGB
 * bytes, and the pixel indices are read from a BMP copy of the bitmap, top row first with the
 * padding removed, then Zlib-compressed. z0dh wraps these bytes with a Flate filter and a colour
 * space of the palette size, and applies the decode ranges. z0gh reports the compressed size that
 * is compared against other converters.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace zzz
{
    internal class z0ZzZzyih : z0ZzZztih
    {
        private readonly z0ZzZzlhh colorSpace;
        private readonly int paletteSize;
        private readonly int bitsPerComponent;
        private readonly byte[] data;
        private readonly z0ZzZzgfh[] decode;
        private readonly byte[] palette;
        private byte[] ReadPixels(Bitmap bitmap)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Bmp);
                // The row length in bytes is rounded up from bits: a 1-bit image 10 pixels wide
                // needs 10 bits, so 2 bytes.
                int rowBits = bitsPerComponent * this.z0ldk();
                int rowBytes = rowBits / 8;
                bool partialByte = rowBits % 8 != 0;
                if (partialByte) rowBytes++;
                int rowCount = z0kdk();
                byte[] pixels = new byte[rowBytes * rowCount];
                // BMP rows are padded to multiples of 4 bytes: 2 bytes of data take a 4-byte
                // stride, and 8 bytes take 8.
                int remainder = rowBytes % 4;
                int stride = remainder == 0 ? rowBytes : rowBytes + 4 - remainder;
                // BMP stores rows bottom-up, so reading starts one stride before the end of the
                // stream, at the top image row, and moves back one stride per row.
                long position = stream.Length - stride;
                int offset = 0;
                for (int row = 0; row < rowCount; row++)
                {
                    stream.Position = position;
                    // Only the unpadded bytes are copied, so the rows in pixels are packed back to
                    // back.
                    stream.Read(pixels, offset, rowBytes);
                    offset += rowBytes;
                    position -= stride;
                }
                byte[] result = ZlibCompressor.Compress(pixels);
                return result;
            }
        }
        private z0ZzZzgfh[] CreateDecode(int value)
        {
            return new z0ZzZzgfh[]
                {
                    new z0ZzZzgfh(value, value)
                };
        }
        /// <summary>
        /// An indexed bitmap with its palette as RGB bytes; a palette entry with alpha 0 is the
        /// transparent colour, masked by its index.
        /// </summary>
        internal z0ZzZzyih(Bitmap bitmap) : base(bitmap)
        {
            // The indexed format's bits per pixel serve as bits per component, for example 8 for
            // Format8bppIndexed.
            this.bitsPerComponent = Image.GetPixelFormatSize(bitmap.PixelFormat);
            this.colorSpace = z0ZzZzlhh.DeviceRGB;
            Color[] entries = bitmap.Palette.Entries;
            this.paletteSize = entries.Length;
            this.palette = new byte[entries.Length * 3];
            // -1 means no palette entry has zero alpha so far; the check keeps only the first such
            // index.
            int transparent = -1;
            for (int i = 0; i < entries.Length; i++)
            {
                this.palette[i * 3] = entries[i].R;
                this.palette[i * 3 + 1] = entries[i].G;
                this.palette[i * 3 + 2] = entries[i].B;
                if (transparent < 0 && entries[i].A == 0)
                {
                    transparent = i;
                }
            }
            // The decode is a single range from the transparent index to itself, so index 5 gives
            // (5, 5); it stays null when no entry is transparent.
            this.decode = transparent < 0 ? null : CreateDecode(transparent);
            // The pixels are read last, because ReadPixels needs bitsPerComponent and the width
            // and height set by the base constructor.
            this.data = ReadPixels(bitmap);
        }
        internal override z0ZzZzvhh z0dh()
        {
            // The high index passed is paletteSize - 1, for example 255 for a 256-entry palette,
            // and the RGB bytes form the lookup table.
            z0ZzZzjhh indexedColorSpace = new z0ZzZzjhh(new DeviceColorSpace(this.colorSpace), this.paletteSize - 1, this.palette);
            z0ZzZzbhh image = new z0ZzZzbhh(this.z0ldk(), this.z0kdk(), indexedColorSpace, this.bitsPerComponent, indexedColorSpace.GetDefaultRanges(this.bitsPerComponent), new FlateStreamEncoder(new z0ZzZzqhh[]
                {
                    new z0ZzZzfhh(null)
                }, this.data), null);
            image.z0zfk(this.decode);
            return image;
        }
        internal override int z0gh()
        {
            return this.data.Length;
        }
    }
}
