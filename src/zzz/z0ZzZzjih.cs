namespace zzz
{
    internal class z0ZzZzjih : PolygonArrowHead
    {
        /// <summary>
        /// The square line cap (LineCap.Square): a square as wide as the pen, centred on the
        /// line's end. For example, size 4 gives corners at plus or minus 2.
        /// </summary>
        protected override z0ZzZzqfh[] CreatePolygon(double size)
        {
            double high = size / 2.0;
            double low = -high;
            return new z0ZzZzqfh[]
                {
                    new z0ZzZzqfh(low, low),
                    new z0ZzZzqfh(low, high),
                    new z0ZzZzqfh(high, high),
                    new z0ZzZzqfh(high, low)
                };
        }
        internal z0ZzZzjih(double size) : base(size)
        {
        }
    }
}
