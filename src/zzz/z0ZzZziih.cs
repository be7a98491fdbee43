namespace zzz
{
    /// <summary>
    /// The line end a pen draws at the start or end of an open figure; ArrowHead is the kind that
    /// draws a shape there.
    /// </summary>
    internal abstract class z0ZzZziih
    {
    }
}
