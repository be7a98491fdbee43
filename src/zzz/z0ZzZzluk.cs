namespace zzz
{
    /// <summary>
    /// The kind of an RTF object (z0ZzZzzyk), as its number.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzluk
    {
        None = 0
    }
}
