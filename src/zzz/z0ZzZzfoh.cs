/*
 * Abstract base that stores a width and height; subclasses must draw into given bounds through
 * z0vj, while the transform-taking z0cj and the dispose hook z0ij do nothing unless overridden.
 */
namespace zzz
{
    internal abstract class z0ZzZzfoh : z0ZzZzhth
    {
        private readonly float height;
        private readonly float width;
        internal abstract void z0vj(z0ZzZzawh canvas, z0ZzZzrfh bounds);
        internal virtual void z0cj(z0ZzZzawh canvas, z0ZzZzrfh bounds, z0ZzZztfh transform)
        {
        }
        protected override void z0ij(bool disposing)
        {
        }
        protected z0ZzZzfoh(float width, float height)
        {
            this.width = width;
            this.height = height;
        }
    }
}
