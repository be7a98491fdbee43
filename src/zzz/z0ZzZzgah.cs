using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace zzz
{
    /// <summary>
    /// The rows of a DCT (JPEG) encoded image stream: the JPEG is decoded by GDI+ and read back a
    /// row at a time as one byte per component (gray, RGB, or CMYK as the inverse of RGB), plus an
    /// alpha byte per pixel when the image has a colour-key mask.
    /// </summary>
    internal class z0ZzZzgah : z0ZzZzgsh, System.IDisposable
    {
        private readonly Bitmap bitmap;
        private readonly int components;
        private readonly IList<z0ZzZzgfh> maskRanges;
        private int row;

        private z0ZzZzgah(byte[] data, z0ZzZzbhh image, int components)
        {
            using (MemoryStream stream = new MemoryStream(data))
            using (Image decoded = Image.FromStream(stream))
            {
                bitmap = new Bitmap(decoded.Width, decoded.Height, PixelFormat.Format24bppRgb);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.DrawImage(decoded, 0, 0, decoded.Width, decoded.Height);
                }
            }
            this.components = components;
            maskRanges = image.z0ldk();
        }

        /// <summary>
        /// The row source for the JPEG bytes of the image.
        /// </summary>
        internal static z0ZzZzgsh z0zfk(byte[] data, z0ZzZzbhh image, int components)
        {
            return new z0ZzZzgah(data, image, components);
        }

        public void z0dd(byte[] output)
        {
            int width = bitmap.Width;
            int y = System.Math.Min(row++, bitmap.Height - 1);
            BitmapData locked = bitmap.LockBits(new Rectangle(0, y, width, 1), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            byte[] line = new byte[width * 3];
            try
            {
                System.Runtime.InteropServices.Marshal.Copy(locked.Scan0, line, 0, line.Length);
            }
            finally
            {
                bitmap.UnlockBits(locked);
            }
            int outputIndex = 0;
            bool useMask = maskRanges != null;
            for (int pixel = 0; pixel < width; pixel++)
            {
                byte blue = line[pixel * 3];
                byte green = line[pixel * 3 + 1];
                byte red = line[pixel * 3 + 2];
                byte[] samples;
                if (components == 1)
                {
                    samples = new byte[] { (byte)((red * 299 + green * 587 + blue * 114) / 1000) };
                }
                else if (components == 4)
                {
                    samples = new byte[] { (byte)(255 - red), (byte)(255 - green), (byte)(255 - blue), 0 };
                }
                else
                {
                    samples = new byte[] { red, green, blue };
                }
                bool masked = useMask;
                for (int component = 0; component < samples.Length; component++)
                {
                    masked &= useMask && maskRanges[component].z0ldk(samples[component]);
                    output[outputIndex++] = samples[component];
                }
                if (useMask)
                {
                    output[outputIndex++] = (byte)(masked ? 0 : 255);
                }
            }
        }

        public int z0sd()
        {
            return components + (z0fd() ? 1 : 0);
        }

        public bool z0fd()
        {
            return maskRanges != null;
        }

        public void Dispose()
        {
            bitmap.Dispose();
        }
    }
}
