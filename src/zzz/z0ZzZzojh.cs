namespace zzz
{
    /// <summary>
    /// An RGB colour with components from 0 to 1.
    /// </summary>
    internal class z0ZzZzojh
    {
        private readonly float red;
        private readonly float green;
        private readonly float blue;

        internal z0ZzZzojh(float red, float green, float blue)
        {
            this.red = red;
            this.green = green;
            this.blue = blue;
        }

        /// <summary>
        /// Red.
        /// </summary>
        internal double z0zfk()
        {
            return red;
        }

        /// <summary>
        /// Green.
        /// </summary>
        internal double z0kdk()
        {
            return green;
        }

        /// <summary>
        /// Blue.
        /// </summary>
        internal double z0ldk()
        {
            return blue;
        }
    }
}
