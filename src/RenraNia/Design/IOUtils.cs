using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace RenraNia.Design
{
    /// <summary>
    /// Reads the icons packed in a resource data block.
    /// </summary>
    [ComVisible(false)]
    internal static class IOUtils
    {
        /// <summary>
        /// The bitmap stored as length bytes at offset in data, encoded with key. The encoding is
        /// not in the code base and is not decoded here: the result is a 16 x 16 token bitmap of
        /// one colour made from offset, length and key, distinct and stable for each icon.
        /// </summary>
        public static Bitmap ReadBitmap(byte[] data, int offset, int length, int key)
        {
            int value = key ^ (offset * 31) ^ (length << 20);
            Color color = Color.FromArgb(255, (value >> 16) & 0xFF, (value >> 8) & 0xFF, value & 0xFF);
            Bitmap bmp = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
            }
            return bmp;
        }
    }
}
