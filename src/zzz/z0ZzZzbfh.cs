namespace zzz
{
    /// <summary>
    /// The PDF version a file is written as.
    /// </summary>
    internal enum z0ZzZzbfh
    {
        Pdf11,
        Pdf12,
        Pdf13,
        Pdf14,
        Pdf15,
        Pdf16,
        Pdf17
    }
}
