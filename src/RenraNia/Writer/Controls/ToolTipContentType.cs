namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// The kind of content a tooltip shows.
    /// </summary>
    public enum ToolTipContentType
    {
        /// <summary>
        /// Not known.
        /// </summary>
        Unknow = 0
    }
}
