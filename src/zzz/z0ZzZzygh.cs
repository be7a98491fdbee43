namespace zzz
{
    /// <summary>
    /// PANOSE contrast (byte 5 of the PANOSE classification).
    /// </summary>
    internal enum z0ZzZzygh : byte
    {
    }
}
