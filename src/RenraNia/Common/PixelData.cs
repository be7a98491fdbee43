using System;

namespace RenraNia.Common
{
    /// <summary>
    /// The pixel bytes of an image, row after row, each row Stride bytes long.
    /// </summary>
    internal class PixelData
    {
        public PixelData(byte[] bytes, int stride)
        {
            this.Bytes = bytes;
            this.Stride = stride;
        }

        public byte[] Bytes { get; private set; }

        public int Stride { get; private set; }
    }
}
