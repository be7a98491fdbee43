namespace zzz
{
    /// <summary>
    /// QR code rules of z0ZzZzddf's mask functions.
    /// </summary>
    internal static class z0ZzZzrtk
    {
        /// <summary>
        /// Whether the number is one of the eight QR mask patterns (0 to 7).
        /// </summary>
        internal static bool z0gdk(int maskPattern)
        {
            return maskPattern >= 0 && maskPattern < 8;
        }
    }
}
