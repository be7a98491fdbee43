/*
 * Subclass of z0ZzZzfoh that keeps an integer style and, in both draw overloads, passes it with
 * the bounds, and the transform when given, to canvas.z0ldk.
 */
namespace zzz
{
    internal class z0ZzZzhoh : z0ZzZzfoh
    {
        private int style;
        internal z0ZzZzhoh(int width, int height, int style) : base(width, height)
        {
            this.style = style;
        }
        internal override void z0cj(z0ZzZzawh canvas, z0ZzZzrfh bounds, z0ZzZztfh transform)
        {
            canvas.z0ldk(this.style, bounds, transform);
        }
        internal override void z0vj(z0ZzZzawh canvas, z0ZzZzrfh bounds)
        {
            canvas.z0ldk(this.style, bounds);
        }
    }
}
