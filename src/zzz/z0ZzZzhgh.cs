namespace zzz
{
    /// <summary>
    /// The font family class of the OS/2 table (sFamilyClass): the class in the high byte and the
    /// subclass in the low byte. The font descriptor writes it as 16 bits in front of the panose.
    /// </summary>
    internal enum z0ZzZzhgh : short
    {
    }
}
