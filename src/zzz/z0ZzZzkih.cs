namespace zzz
{
    /// <summary>
    /// The round line cap (LineCap.Round): a disc as wide as the pen, centred on the line's end.
    /// </summary>
    internal class z0ZzZzkih : CircleArrowHead
    {
        internal z0ZzZzkih(double size) : base(size)
        {
        }
    }
}
