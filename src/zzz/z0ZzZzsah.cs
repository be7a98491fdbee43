using System;

namespace zzz
{
    /// <summary>
    /// Whether the platform text shaping (GDI's GetCharacterPlacement, which z0ZzZzwoh calls with
    /// UseKerning) can be used, so a layout may ask it for kerning.
    /// </summary>
    internal static class z0ZzZzsah
    {
        /// <summary>
        /// True on Windows NT, where gdi32 offers GetCharacterPlacement.
        /// </summary>
        internal static bool z0zfk()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT;
        }
    }
}
