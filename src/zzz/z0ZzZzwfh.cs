namespace zzz
{
    /// <summary>
    /// The rendering intent, one of the four a PDF names.
    /// </summary>
    internal enum z0ZzZzwfh
    {
        z0dm,
        z0hm,
        z0fm,
        z0gm,
        z0tak = z0gm,
        z0pak = z0dm,
        z0qak = z0hm,
        z0rak = z0fm
    }
}
