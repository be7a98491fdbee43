namespace zzz
{
 
    /// <summary>
    /// A square arrow-head.
    /// </summary>
    internal class SquareArrowHead : PolygonArrowHead
    {

        /// <summary>
        /// Creates the corners of a square centered on the origin.
        /// </summary>
        /// <param name="size">the width and height of the square box</param>
        /// <returns>the polygon of a square arrow-head</returns>
        protected override z0ZzZzqfh[] CreatePolygon(double size)
        {
            double half = size / 2 ; 
            // All four corners lie half the size from the origin. For example, size 8 gives
            // corners at ±4, so half of the square extends past the line end.
            return new[] {
                new z0ZzZzqfh(half, -half),
                new z0ZzZzqfh(-half, -half),
                new z0ZzZzqfh(-half, half),
                new z0ZzZzqfh(half, half),
            } ;
        }

        /// <summary>
        /// Construct a square arrow
        /// </summary>
        /// <param name="size">the size</param>
        internal SquareArrowHead(double size):base(size)
        {
        }
    }
}
