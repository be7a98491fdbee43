namespace zzz
{
    /// <summary>
    /// An inline element kind of the RTF model that the reader tests for when it closes open
    /// elements of one level; nothing in the reader creates one.
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzryk : z0ZzZzyyk
    {
    }
}
