namespace RenraNia.Writer.Expression
{
    /// <summary>
    /// Names of the element events an event expression can run on.
    /// </summary>
    public static class DCKnownEventName
    {
        /// <summary>
        /// The content of the element changed.
        /// </summary>
        public const string ContentChanged = "ContentChanged";
    }
}
