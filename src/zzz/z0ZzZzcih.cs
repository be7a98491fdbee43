/*
 * Circle arrow head whose bounds are built from -size, -size, size, size; size 2 gives -2, -2, 2,
 * 2.
 */
namespace zzz
{
    internal class z0ZzZzcih : CircleArrowHead
    {
        protected override z0ZzZzrfh GetBounds(double size)
        {
            double start = -size;
            return new z0ZzZzrfh(start, start, start + 2.0 * size, start + 2.0 * size);
        }
        internal z0ZzZzcih(double size) : base(size)
        {
        }
    }
}
