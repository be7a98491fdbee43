namespace zzz
{
    /// <summary>
    /// PANOSE proportion (byte 4 of the PANOSE classification).
    /// </summary>
    internal enum z0ZzZztgh : byte
    {
        Monospaced = 9
    }
}
