namespace zzz
{
    /// <summary>
    /// Gives the height of a text line at a font size.
    /// </summary>
    internal interface z0ZzZzrsh
    {
        /// <summary>
        /// The line height at font size p0.
        /// </summary>
        double z0gd(double p0);
    }
}
