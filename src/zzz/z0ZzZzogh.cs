namespace zzz
{
    /// <summary>
    /// PANOSE letterform (byte 8 of the PANOSE classification).
    /// </summary>
    internal enum z0ZzZzogh : byte
    {
    }
}
