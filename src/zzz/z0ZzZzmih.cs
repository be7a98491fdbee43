/*
 * Diamond-shaped polygon arrow head with its corners on the axes at distance size; size 2 gives
 * (-2,0), (0,2), (2,0), (0,-2).
 */
namespace zzz
{
    internal class z0ZzZzmih : PolygonArrowHead
    {
        protected override z0ZzZzqfh[] CreatePolygon(double size)
        {
            z0ZzZzqfh[] points = new z0ZzZzqfh[]
                {
                    new z0ZzZzqfh(-size, 0.0),
                    new z0ZzZzqfh(0.0, size),
                    new z0ZzZzqfh(size, 0.0),
                    new z0ZzZzqfh(0.0, -size)
                };
            return points;
        }
        internal z0ZzZzmih(double size) : base(size)
        {
        }
    }
}
