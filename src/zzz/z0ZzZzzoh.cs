namespace zzz
{
    /// <summary>
    /// Flags of the Win32 GetCharacterPlacement call (GCP_*), as z0ZzZzwoh passes them.
    /// </summary>
    [System.Flags]
    internal enum z0ZzZzzoh : uint
    {
        Reorder = 0x0002,
        UseKerning = 0x0008,
        Ligate = 0x0020
    }
}
