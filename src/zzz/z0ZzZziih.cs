namespace zzz
{
    /// <summary>
    /// The shape a PDF pen draws at the start or end of a line (see ArrowHead); the line cap
    /// lookup returns it and the pen keeps one for each end.
    /// </summary>
    internal abstract class z0ZzZziih
    {
    }
}
