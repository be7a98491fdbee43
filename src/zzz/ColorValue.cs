/*
 * Holds a colour as a component array with an optional pattern. The array is stored as passed, not
 * copied, so later changes to it show through GetComponents and Components.
 */
namespace zzz
{
    internal class ColorValue
    {
        internal static double Clamp(double value)
        {
            return z0ZzZzqwh.z0ldk(1.0, z0ZzZzqwh.z0kdk(0.0, value));
        }

        internal ColorValue(z0ZzZzyhh pattern, double[] components)
        {
            // A pattern with no components is allowed, but an empty array without a pattern is
            // rejected. A null array with no pattern throws NullReferenceException when Length is
            // read.
            if (pattern == null && components.Length == 0)
            {
                throw new System.ArgumentOutOfRangeException(z0ZzZzzgf.z0pdk, z0ZzZzzkf.z0idk);
            }

            this.pattern = pattern;
            this.components = components;
        }

        internal z0ZzZzyhh GetPattern()
        {
            return pattern;
        }

        internal double[] GetComponents()
        {
            return components;
        }

        internal object CreateArray()
        {
            return new z0ZzZztwh(components);
        }

        internal ColorValue(double[] components) : this(null, components)
        {
        }

        internal z0ZzZzyhh Pattern
        {
            get { return pattern; }
        }

        internal double[] Components
        {
            get { return components; }
        }

        private readonly double[] components;
        private readonly z0ZzZzyhh pattern;
    }
}
