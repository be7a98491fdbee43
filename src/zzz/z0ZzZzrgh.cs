namespace zzz
{
    /// <summary>
    /// PANOSE weight (byte 3 of the PANOSE classification).
    /// </summary>
    internal enum z0ZzZzrgh : byte
    {
    }
}
