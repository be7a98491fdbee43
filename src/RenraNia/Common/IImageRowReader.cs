using System;

namespace RenraNia.Common
{
    /// <summary>
    /// Hands out the pixel rows of an image one after another, top to bottom.
    /// </summary>
    internal interface IImageRowReader : IDisposable
    {
        /// <summary>
        /// Fills buffer with the next row: BytesPerPixel bytes per pixel.
        /// </summary>
        void ReadRow(byte[] buffer);

        /// <summary>
        /// Bytes per pixel in a row: the colour components, plus one mask byte with HasMask.
        /// </summary>
        int BytesPerPixel { get; }

        /// <summary>
        /// True when every pixel is followed by a mask byte (0 keyed out, 255 kept).
        /// </summary>
        bool HasMask { get; }
    }

    /// <summary>
    /// Makes the row reader for image data.
    /// </summary>
    internal interface IImageRowReaderFactory
    {
        IImageRowReader CreateReader(byte[] data, ImageInfo info);
    }
}
