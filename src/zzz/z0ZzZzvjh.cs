namespace zzz
{
    /// <summary>
    /// The mode of a RenderOptions: 1 for a new one, 0 for the default one. No code names a
    /// value.
    /// </summary>
    internal enum z0ZzZzvjh
    {
    }
}
