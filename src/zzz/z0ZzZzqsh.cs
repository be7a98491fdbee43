using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Unpacks one row of image samples into bytes, one byte per component, followed by an alpha
    /// byte per pixel when the image has a colour-key mask.
    /// </summary>
    internal abstract class z0ZzZzqsh
    {
        private readonly int width;
        private readonly int components;
        private readonly IList<z0ZzZzgfh> maskRanges;

        protected z0ZzZzqsh(z0ZzZzbhh image, int components)
        {
            this.width = image.z0gdk();
            this.maskRanges = image.z0ldk();
            this.components = components;
        }

        /// <summary>
        /// The transform for the image's samples with the given number of components.
        /// </summary>
        internal static z0ZzZzqsh z0zfk(z0ZzZzbhh image, int components)
        {
            return new z0ZzZzesh(image, components);
        }

        /// <summary>
        /// The number of packed bytes one row takes.
        /// </summary>
        internal abstract int z0qd();

        /// <summary>
        /// Unpacks the row in input, from offset on, into output.
        /// </summary>
        internal abstract void z0ad(byte[] output, byte[] input, int offset);

        /// <summary>
        /// Whether the image has a colour-key mask, so each pixel gains an alpha byte.
        /// </summary>
        internal bool z0ldk()
        {
            return maskRanges != null;
        }

        /// <summary>
        /// The colour-key mask ranges, one per component.
        /// </summary>
        internal IList<z0ZzZzgfh> z0jdk()
        {
            return maskRanges;
        }

        /// <summary>
        /// Pixels per row.
        /// </summary>
        internal int z0kdk()
        {
            return width;
        }

        /// <summary>
        /// Components per pixel.
        /// </summary>
        internal int z0zfk()
        {
            return components;
        }
    }
}
