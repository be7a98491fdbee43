namespace zzz
{
    /// <summary>
    /// A colour of the PDF drawing layer: its component values (0..1; RGB from z0ZzZzddf.z0eek).
    /// </summary>
    internal class z0ZzZzcjh
    {
        private readonly double[] components;

        /// <summary>
        /// A colour of the given components.
        /// </summary>
        public z0ZzZzcjh(double[] components)
        {
            this.components = components;
        }

        /// <summary>The component values.</summary>
        internal double[] z0kdk()
        {
            return this.components;
        }
    }
}
