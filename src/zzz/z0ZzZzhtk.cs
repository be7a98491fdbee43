namespace zzz
{
    /// <summary>
    /// Bit helpers of z0ZzZzddf's QR mask functions.
    /// </summary>
    internal static class z0ZzZzhtk
    {
        /// <summary>
        /// The number shifted right by the bit count, filling with zeros (unsigned shift).
        /// </summary>
        internal static int z0zfk(int number, int bits)
        {
            return (int)((uint)number >> bits);
        }
    }
}
