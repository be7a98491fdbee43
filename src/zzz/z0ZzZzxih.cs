/*
 * Square arrow head centred on the origin with a half-side of 0.7 × size; size 10 puts the corners
 * at ±7 on both axes.
 */
namespace zzz
{
    internal class z0ZzZzxih : PolygonArrowHead
    {
        protected override z0ZzZzqfh[] CreatePolygon(double size)
        {
            double low = -size * 0.7;
            double high = -low;
            return new z0ZzZzqfh[]
                {
                    new z0ZzZzqfh(low, low),
                    new z0ZzZzqfh(low, high),
                    new z0ZzZzqfh(high, high),
                    new z0ZzZzqfh(high, low)
                };
        }
        internal z0ZzZzxih(double size) : base(size)
        {
        }
    }
}
