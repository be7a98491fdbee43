/*
 * Five-point arrow head: a triangle from (-size/2, 0) to a base at x 0 spanning ±size/2, extended
 * by a strip out to x = 0.1 × size. Size 10 gives (1,±5), (0,±5) and (-5,0).
 */
namespace zzz
{
    internal class z0ZzZzzih : PolygonArrowHead
    {
        protected override z0ZzZzqfh[] CreatePolygon(double size)
        {
            double half = size / 2.0;
            double offset = 0.1 * size;
            return new z0ZzZzqfh[]
                {
                    new z0ZzZzqfh(offset, half),
                    new z0ZzZzqfh(offset, -half),
                    new z0ZzZzqfh(0.0, -half),
                    new z0ZzZzqfh(-half, 0.0),
                    new z0ZzZzqfh(0.0, half)
                };
        }
        internal z0ZzZzzih(double size) : base(size)
        {
        }
    }
}
