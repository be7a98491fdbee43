using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The key an image is cached under when written into a PDF: the image object itself, so the
    /// same image drawn twice is written once.
    /// </summary>
    internal class z0ZzZzgih
    {
        private readonly Image image;

        internal z0ZzZzgih(Image image)
        {
            this.image = image;
        }

        public override bool Equals(object obj)
        {
            z0ZzZzgih other = obj as z0ZzZzgih;
            return other != null && other.GetType() == this.GetType() && ReferenceEquals(other.image, this.image);
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this.image);
        }
    }
}
