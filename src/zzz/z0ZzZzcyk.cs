namespace zzz
{
    /// <summary>
    /// The kind of an RTF picture (z0ZzZzvyk), as its number.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzcyk
    {
        None = 0
    }
}
