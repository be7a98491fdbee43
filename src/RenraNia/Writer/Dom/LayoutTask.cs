namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// What a drawing context is made for.
    /// </summary>
    public enum LayoutTask
    {
        /// <summary>
        /// Drawing the content.
        /// </summary>
        Render = 0
    }
}
