namespace zzz
{
    /// <summary>
    /// PANOSE midline (byte 9 of the PANOSE classification).
    /// </summary>
    internal enum z0ZzZzpgh : byte
    {
    }
}
