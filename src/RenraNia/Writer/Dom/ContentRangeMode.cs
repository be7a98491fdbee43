namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 选择区域模式：what a selection (XTextSelection.Mode) holds.
    /// </summary>
    public enum ContentRangeMode
    {
        /// <summary>
        /// A run of content elements.
        /// </summary>
        Content = 0,
        /// <summary>
        /// A block of table cells: the range starts and ends in different cells of one table.
        /// </summary>
        Cell = 1
    }
}
