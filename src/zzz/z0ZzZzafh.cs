namespace zzz
{
    /// <summary>
    /// How stroked lines join, with the PDF line join numbers.
    /// </summary>
    internal enum z0ZzZzafh
    {
        /// <summary>
        /// Mitered joins.
        /// </summary>
        z0oqj = 0,
        /// <summary>
        /// Round joins.
        /// </summary>
        z0pqj = 1,
        /// <summary>
        /// Bevelled joins.
        /// </summary>
        z0hqj = 2
    }
}
