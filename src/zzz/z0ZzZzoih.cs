/*
 * Triangle arrow head with its point at the origin and its base at x = 1.7 × size, spanning ±size;
 * the line stops 1.6 × size short. Size 10 gives a base at x 17 from -10 to 10, with an inset of
 * 16.
 */
namespace zzz
{
    internal class z0ZzZzoih : PolygonArrowHead
    {
        private readonly double length;
        protected override double LineInset
        {
            get { return this.length; }
        }
        protected override z0ZzZzqfh[] CreatePolygon(double size)
        {
            double tip = size * 1.7;
            return new z0ZzZzqfh[]
                {
                    new z0ZzZzqfh(0.0, 0.0),
                    new z0ZzZzqfh(tip, size),
                    new z0ZzZzqfh(tip, -size)
                };
        }
        internal z0ZzZzoih(double size) : base(size)
        {
            this.length = size * 1.6;
        }
    }
}
