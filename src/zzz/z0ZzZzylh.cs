using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// Intersection of two clips: both are applied, one after the other.
    /// </summary>
    internal class z0ZzZzylh : z0ZzZzilh
    {
        private readonly z0ZzZzilh first;
        private readonly z0ZzZzilh second;

        internal z0ZzZzylh(z0ZzZzilh first, z0ZzZzilh second)
        {
            this.first = first;
            this.second = second;
        }

        internal override void z0za(z0ZzZzioh g)
        {
            first.z0za(g);
            second.z0za(g);
        }

        internal override z0ZzZzilh z0lq()
        {
            return new z0ZzZzylh(first.z0lq(), second.z0lq());
        }

        internal override z0ZzZzilh z0xa(z0ZzZzilh value)
        {
            return new z0ZzZzylh(this, value);
        }

        internal override z0ZzZzilh z0ca(Matrix matrix)
        {
            return new z0ZzZzylh(first.z0ca(matrix), second.z0ca(matrix));
        }

        internal override RectangleF z0va(Matrix matrix)
        {
            return RectangleF.Intersect(first.z0va(matrix), second.z0va(matrix));
        }
    }
}
