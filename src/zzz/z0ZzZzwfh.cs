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
        z0gm
    }
}
