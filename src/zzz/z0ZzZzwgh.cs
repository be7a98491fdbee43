namespace zzz
{
    /// <summary>
    /// PANOSE family kind (byte 1 of the PANOSE classification).
    /// </summary>
    internal enum z0ZzZzwgh : byte
    {
        LatinHandWritten = 3
    }
}
