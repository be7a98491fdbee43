using System;

namespace RenraNia.Common
{
    /// <summary>
    /// Mends image files that GDI+ refuses.
    /// </summary>
    internal static class ImageDataUtil
    {
        /// <summary>
        /// A copy of a BMP file ("BM") whose header gives the file's real length, the given
        /// height (keeping the sign that sets the row order) and no stated image size, so the
        /// reader works the size out from width and height. Other data comes back unchanged.
        /// </summary>
        public static byte[] Repair(byte[] data, int height)
        {
            if (data == null || data.Length < 54 || data[0] != (byte)'B' || data[1] != (byte)'M')
            {
                return data;
            }
            byte[] result = (byte[])data.Clone();
            WriteInt32(result, 2, result.Length);
            int oldHeight = BitConverter.ToInt32(result, 22);
            WriteInt32(result, 22, oldHeight < 0 ? -Math.Abs(height) : Math.Abs(height));
            WriteInt32(result, 34, 0);
            return result;
        }

        private static void WriteInt32(byte[] data, int offset, int value)
        {
            data[offset] = (byte)value;
            data[offset + 1] = (byte)(value >> 8);
            data[offset + 2] = (byte)(value >> 16);
            data[offset + 3] = (byte)(value >> 24);
        }
    }
}
