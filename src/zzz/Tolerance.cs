/*
 * Compares doubles with a fixed epsilon, 0.001 for Default; IsLess is true when z0ZzZzddf.z0rak,
 * given both values and the epsilon, returns a negative number.
 */
namespace zzz
{
    internal class Tolerance
    {
        private double epsilon;
        internal static Tolerance Default;
        static Tolerance()
        {
            Default = new Tolerance(0.001);
        }

        internal bool IsLess(double value1, double value2)
        {
            return z0ZzZzddf.z0rak(value1, value2, this.epsilon) < 0;
        }

        protected Tolerance(double epsilon)
        {
            this.epsilon = epsilon;
        }
    }
}
