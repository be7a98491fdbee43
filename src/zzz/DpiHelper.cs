/*
 * Gives how many units of each System.Drawing.GraphicsUnit make one inch, so sizes can be
 * converted between units. GetUnitsPerInch assumes 96 pixels per inch, while GetDeviceUnitsPerInch
 * uses the resolution measured once in the static constructor for Pixel and World. Any other enum
 * value, such as one made by casting an integer, throws ArgumentException.
 */
using System;

namespace zzz
{
    internal static class DpiHelper
    {
        /// <summary>GetUnitsPerInch(unit).</summary>
        internal static float z0ldk(System.Drawing.GraphicsUnit unit) { return GetUnitsPerInch(unit); }
        /// <summary>GetDeviceUnitsPerInch(unit).</summary>
        internal static float z0zfk(System.Drawing.GraphicsUnit unit) { return GetDeviceUnitsPerInch(unit); }
        /// <summary>GetUnitsPerInch(unitsPerInch).</summary>
        internal static float z0zfk(float unitsPerInch) { return GetUnitsPerInch(unitsPerInch); }
        /// <summary>
        /// Horizontal resolution of a Graphics over a new 1x1 bitmap, read once when the type is
        /// first used; 96 is the value written before that read.
        /// </summary>
        internal static readonly float DeviceDpi;
        static DpiHelper()
        {
            DeviceDpi = 96;
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(1, 1))
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                DeviceDpi = graphics.DpiX;
            }
        }
        /// <summary>
        /// Returns its argument unchanged, so a caller that already holds a units-per-inch figure
        /// can use the same call as one holding a GraphicsUnit.
        /// </summary>
        internal static float GetUnitsPerInch(float unitsPerInch) { return unitsPerInch; }
        internal static float GetUnitsPerInch(System.Drawing.GraphicsUnit unit)
        {
            switch (unit)
            {
                case System.Drawing.GraphicsUnit.Display:
                    return 75;
                case System.Drawing.GraphicsUnit.Inch:
                    return 1;
                case System.Drawing.GraphicsUnit.Document:
                    return 300;
                case System.Drawing.GraphicsUnit.Millimeter:
                    return 25.4F;
                // World falls through to the Pixel case and so also counts as 96 per inch here;
                // GetDeviceUnitsPerInch uses DeviceDpi for these two instead.
                case System.Drawing.GraphicsUnit.World:
                case System.Drawing.GraphicsUnit.Pixel:
                    return 96;
                case System.Drawing.GraphicsUnit.Point:
                    return 72;
                default:
                    throw new ArgumentException(z0ZzZzplf.z0fdk);
            }
        }
        internal static float GetDeviceUnitsPerInch(System.Drawing.GraphicsUnit unit)
        {
            switch (unit)
            {
                case System.Drawing.GraphicsUnit.Display:
                    return 75;
                case System.Drawing.GraphicsUnit.Inch:
                    return 1;
                case System.Drawing.GraphicsUnit.Document:
                    return 300;
                case System.Drawing.GraphicsUnit.Millimeter:
                    return 25.4F;
                case System.Drawing.GraphicsUnit.World:
                case System.Drawing.GraphicsUnit.Pixel:
                    return DeviceDpi;
                case System.Drawing.GraphicsUnit.Point:
                    return 72;
                default:
                    throw new ArgumentException(z0ZzZzplf.z0fdk);
            }
        }
    }
}
