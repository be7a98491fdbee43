namespace zzz
{
    /// <summary>
    /// PANOSE serif style (byte 2 of the PANOSE classification).
    /// </summary>
    internal enum z0ZzZzegh : byte
    {
        NormalSans = 11,
        ObtuseSans = 12,
        PerpendicularSans = 13
    }
}
