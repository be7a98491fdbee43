using System.Drawing;

namespace zzz
{
    /// <summary>
    /// Units per inch of each GraphicsUnit, used as a resolution: a length in a unit times 72 over
    /// this number gives PDF points.
    /// </summary>
    internal static class z0ZzZzclh
    {
        internal static float z0ldk(GraphicsUnit unit)
        {
            switch (unit)
            {
                case GraphicsUnit.Document:
                    return 300f;
                case GraphicsUnit.Inch:
                    return 1f;
                case GraphicsUnit.Millimeter:
                    return 25.4f;
                case GraphicsUnit.Point:
                    return 72f;
                default:
                    return 96f;
            }
        }

        internal static float z0zfk(GraphicsUnit unit)
        {
            return z0ldk(unit);
        }

        /// <summary>
        /// An image resolution fit for use: one that is not a positive number is taken as 96.
        /// </summary>
        internal static float z0zfk(float resolution)
        {
            return resolution > 0f && !float.IsInfinity(resolution) ? resolution : 96f;
        }
    }
}
