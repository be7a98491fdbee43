namespace zzz
{
    /// <summary>
    /// The kind of range an annotation-like object writes under its kind key (written as 1, 2 or 3).
    /// </summary>
    internal enum z0ZzZzihh
    {
        z0gm,
        z0hm,
        z0fm
    }
}
