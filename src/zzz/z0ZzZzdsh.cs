using System;

namespace zzz
{
    /// <summary>
    /// Turns rows of CMYK samples (one byte per component) into RGB: each component is taken
    /// away from full intensity together with black. A trailing alpha byte per pixel, when the
    /// source has one, is copied as it is.
    /// </summary>
    internal class z0ZzZzdsh : WrappedDecoder
    {
        private readonly byte[] buffer;

        internal z0ZzZzdsh(z0ZzZzgsh source, int pixelsPerRow)
            : base(source, pixelsPerRow)
        {
            buffer = new byte[pixelsPerRow * source.z0sd()];
        }

        /// <summary>
        /// One byte less per pixel than the source: three colour bytes instead of four.
        /// </summary>
        public override int z0sd()
        {
            return base.z0sd() - 1;
        }

        public override void z0dd(byte[] p0)
        {
            GetParent().z0dd(buffer);
            int pixels = GetAdditionalCount();
            bool alpha = z0fd();
            int input = 0;
            int output = 0;
            for (int pixel = 0; pixel < pixels; pixel++)
            {
                int black = buffer[input + 3];
                p0[output++] = (byte)(255 - Math.Min(255, buffer[input] + black));
                p0[output++] = (byte)(255 - Math.Min(255, buffer[input + 1] + black));
                p0[output++] = (byte)(255 - Math.Min(255, buffer[input + 2] + black));
                input += 4;
                if (alpha)
                {
                    p0[output++] = buffer[input++];
                }
            }
        }
    }
}
