namespace zzz
{
    /// <summary>
    /// The state word of an RTF field (z0ZzZzoyk): none, dirty, edited, locked, private.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzpyk
    {
        None = 0,
        pi = 1,
        pj = 2,
        pk = 3,
        pl = 4
    }
}
