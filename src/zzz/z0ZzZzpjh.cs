namespace zzz
{
    /// <summary>
    /// The style of a RenderOptions. No code names a value.
    /// </summary>
    internal enum z0ZzZzpjh
    {
    }
}
