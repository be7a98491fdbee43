namespace zzz
{
    internal partial class z0ZzZzrfh
    {
        /// <summary>
        /// With normalize set, the corners are ordered so that left is not right of right and bottom
        /// is not above top.
        /// </summary>
        internal z0ZzZzrfh(double left, double bottom, double right, double top, bool normalize)
        {
            if (normalize && left > right)
            {
                double swap = left;
                left = right;
                right = swap;
            }
            if (normalize && bottom > top)
            {
                double swap = bottom;
                bottom = top;
                top = swap;
            }
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            this.top = top;
        }
    }
}
