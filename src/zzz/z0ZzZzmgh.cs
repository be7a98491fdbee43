namespace zzz
{
    /// <summary>
    /// PANOSE x-height (byte 10 of the PANOSE classification).
    /// </summary>
    internal enum z0ZzZzmgh : byte
    {
    }
}
