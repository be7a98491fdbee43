namespace zzz
{
    /// <summary>
    /// PANOSE stroke variation (byte 6 of the PANOSE classification).
    /// </summary>
    internal enum z0ZzZzugh : byte
    {
    }
}
