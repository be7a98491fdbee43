/*
 * Walks the pixel buffer from BitmapPixelLoader one row per ReadRow call, writing m_Components
 * bytes per pixel into the caller's buffer, plus one mask byte when a color-key mask is set.
 * m_Offset marks the start of the next row and advances by the stride after each call, so rows
 * come out in order from the top. Four-component pixels are inverted (255 minus value) in stored
 * order; other counts are written in reversed byte order, which turns GDI+'s BGR storage into RGB.
 */
using System;
using System.Collections.Generic;

namespace RenraNia.Common
{
    internal class BitmapRowReader : IImageRowReader, IDisposable
    {
        private IList<ColorKeyRange> m_ColorKeyMask;
        private readonly int m_Components;
        private int m_Offset;
        private readonly PixelData m_Pixels;
        private readonly int m_Width;

        public void Dispose()
        {
        }

        internal BitmapRowReader(byte[] data, ImageInfo info)
        {
            m_Width = info.Width;
            m_Pixels = BitmapPixelLoader.LoadPixels(data, m_Width, info.Height);
            m_Components = info.ColorSpace.GetComponentCount();
            m_ColorKeyMask = info.ColorKeyMask;
        }

        /// <summary>
        /// The buffer must hold at least Width × BytesPerPixel bytes; the source offset moves by
        /// m_Components bytes per pixel.
        /// </summary>
        public void ReadRow(byte[] buffer)
        {
            int stride = m_Pixels.Stride;
            bool hasMask = this.HasMask;
            byte[] bytes = m_Pixels.Bytes;
            int offset = m_Offset;
            int index = 0;
            for (int x = 0; x < m_Width; x++, offset += m_Components)
            {
                bool masked = hasMask;
                if (m_Components == 4)
                {
                    for (int c = 0; c < m_Components; c++)
                    {
                        // For example a stored 200 is written as 55.
                        byte value = (byte)(255 - bytes[offset + c]);
                        buffer[index++] = value;
                        if (masked)
                        {
                            masked &= m_ColorKeyMask[c].Contains(value);
                        }
                    }
                }
                else
                {
                    for (int c = 0, pos = offset + m_Components - 1; c < m_Components; c++, pos--)
                    {
                        byte value = bytes[pos];
                        buffer[index++] = value;
                        if (masked)
                        {
                            // A pixel matches the key only when every component lies in its
                            // ColorKeyRange, with ranges indexed in output component order.
                            masked &= m_ColorKeyMask[c].Contains(value);
                        }
                    }
                }
                if (hasMask)
                {
                    // Matching pixels get mask byte 0, all others 255.
                    buffer[index++] = (byte)(masked ? 0 : 255);
                }
            }
            m_Offset += stride;
        }

        public int BytesPerPixel
        {
            get
            {
                // For example three components with a mask give 4 bytes per pixel.
                return m_Components + (HasMask ? 1 : 0);
            }
        }

        public bool HasMask
        {
            get
            {
                return m_ColorKeyMask != null;
            }
        }
    }
}
