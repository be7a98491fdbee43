using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The cache key of an image rasterized for a PDF: the image with the background it is drawn
    /// on and the resolution it is rasterized at.
    /// </summary>
    internal class z0ZzZzhih : z0ZzZzgih
    {
        private readonly Color background;
        private readonly int resolution;

        internal z0ZzZzhih(Image image, Color background, int resolution)
            : base(image)
        {
            this.background = background;
            this.resolution = resolution;
        }

        public override bool Equals(object obj)
        {
            z0ZzZzhih other = obj as z0ZzZzhih;
            return base.Equals(obj) && other.background.ToArgb() == this.background.ToArgb() && other.resolution == this.resolution;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ this.background.ToArgb() ^ this.resolution;
        }
    }
}
