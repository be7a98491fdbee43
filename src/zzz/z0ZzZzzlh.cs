namespace zzz
{
    /// <summary>
    /// The handler a DocumentContext holds; nothing asks a member of it.
    /// </summary>
    internal class z0ZzZzzlh
    {
    }
}
