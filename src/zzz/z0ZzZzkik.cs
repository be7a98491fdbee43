namespace zzz
{
    /// <summary>
    /// Vertical alignment of a table cell of the RTF model.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzkik
    {
        Top = 0,
        Middle = 1,
        Bottom = 2
    }
}
