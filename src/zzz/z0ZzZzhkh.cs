namespace zzz
{
    /// <summary>
    /// Compares lengths with a small tolerance, so float noise does not decide a layout.
    /// </summary>
    internal class z0ZzZzhkh
    {
        internal static readonly z0ZzZzhkh z0kdk = new z0ZzZzhkh(0.001f);
        private readonly float tolerance;

        internal z0ZzZzhkh(float tolerance)
        {
            this.tolerance = tolerance;
        }

        /// <summary>
        /// True when a is clearly less than b.
        /// </summary>
        internal bool z0zfk(float a, float b)
        {
            return a < b - tolerance;
        }
    }
}
