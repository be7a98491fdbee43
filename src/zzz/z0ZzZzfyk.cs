namespace zzz
{
    /// <summary>
    /// Paragraph alignment of the RTF model (z0ZzZzxtk): 0 left, 1 centre, 2 right, 3 justified.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzfyk
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Justify = 3,
        z0tuk = Justify
    }
}
