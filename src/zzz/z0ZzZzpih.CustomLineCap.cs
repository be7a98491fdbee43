namespace zzz
{
    internal partial class z0ZzZzpih
    {
        /// <summary>
        /// The custom (adjustable arrow) line cap: width and height are in pen widths, the tip at
        /// the line's end, the base height pen widths back along the line and its middle drawn in
        /// towards the tip by the middle inset. For example, width 4, height 3, inset 1 and a pen
        /// 2 wide give (0,0), (6,4), (4,0), (6,-4), and the line stops 6 short. Without a cap
        /// there are no points and nothing is drawn.
        /// </summary>
        internal z0ZzZzpih(z0ZzZzzkh cap, double lineWidth)
        {
            this.lineWidth = lineWidth;
            if (cap == null)
            {
                return;
            }
            this.filled = cap.z0zfk();
            this.length = cap.z0jdk() * lineWidth;
            double half = cap.z0kdk() * lineWidth / 2.0;
            double middle = this.length - cap.z0ldk() * lineWidth;
            this.points = new z0ZzZzqfh[]
                {
                    new z0ZzZzqfh(0.0, 0.0),
                    new z0ZzZzqfh(this.length, half),
                    new z0ZzZzqfh(middle, 0.0),
                    new z0ZzZzqfh(this.length, -half)
                };
        }
    }
}
