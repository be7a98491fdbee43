using System;
using System.Collections.Generic;

namespace RenraNia.Common
{
    /// <summary>
    /// What a row reader needs to know of an image: its size in pixels, its colour space and
    /// the colour-key ranges (one per component) that mask pixels out, or null for no mask.
    /// </summary>
    internal class ImageInfo
    {
        public ImageInfo(int width, int height, zzz.ColorSpace colorSpace, IList<ColorKeyRange> colorKeyMask)
        {
            this.Width = width;
            this.Height = height;
            this.ColorSpace = colorSpace;
            this.ColorKeyMask = colorKeyMask;
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public zzz.ColorSpace ColorSpace { get; private set; }

        public IList<ColorKeyRange> ColorKeyMask { get; private set; }
    }
}
