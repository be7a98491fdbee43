namespace zzz
{
    /// <summary>
    /// PANOSE arm style (byte 7 of the PANOSE classification).
    /// </summary>
    internal enum z0ZzZzigh : byte
    {
    }
}
