namespace zzz
{
    /// <summary>
    /// The line settings an RTF line or drawing element (z0ZzZzguk, z0ZzZzhuk) carries; the
    /// reader gives each such element a fresh one and reads nothing from it.
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzgik
    {
    }
}
