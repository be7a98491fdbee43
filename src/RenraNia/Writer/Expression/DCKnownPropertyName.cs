namespace RenraNia.Writer.Expression
{
    /// <summary>
    /// Names of the element properties an event expression can set.
    /// </summary>
    public static class DCKnownPropertyName
    {
        /// <summary>
        /// Whether the element is visible.
        /// </summary>
        public const string VISIBLE = "VISIBLE";
    }
}
