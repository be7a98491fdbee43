namespace zzz
{
    /// <summary>
    /// A line dash pattern: the lengths of dashes and gaps in turn, and the phase at which the
    /// pattern starts.
    /// </summary>
    internal class z0ZzZzdfh
    {
        private readonly double[] array;
        private readonly double phase;

        private z0ZzZzdfh(double[] array, double phase)
        {
            this.array = array;
            this.phase = phase;
        }

        /// <summary>
        /// A pattern of the given lengths starting at phase.
        /// </summary>
        internal static z0ZzZzdfh z0zfk(double[] array, double phase)
        {
            return new z0ZzZzdfh(array, phase);
        }

        /// <summary>
        /// A dash of length on and a gap of length off, starting at phase.
        /// </summary>
        internal static z0ZzZzdfh z0zfk(double on, double off, double phase)
        {
            return new z0ZzZzdfh(new double[] { on, off }, phase);
        }

        /// <summary>
        /// The dash and gap lengths.
        /// </summary>
        internal double[] z0ldk()
        {
            return array;
        }

        /// <summary>
        /// The phase.
        /// </summary>
        internal double z0jdk()
        {
            return phase;
        }

        /// <summary>
        /// The pattern as a PDF value: the lengths array followed by the phase.
        /// </summary>
        internal object z0kdk()
        {
            return new object[] { array ?? new double[0], phase };
        }
    }
}
