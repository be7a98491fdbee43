namespace RenraNia.Common
{
    /// <summary>
    /// The kind of value a check expects.
    /// </summary>
    public enum ValueTypeStyle
    {
        /// <summary>
        /// Any text (the default).
        /// </summary>
        Text = 0,
        /// <summary>
        /// A whole number.
        /// </summary>
        Integer = 1,
        /// <summary>
        /// A number.
        /// </summary>
        Numeric = 2,
        /// <summary>
        /// A date.
        /// </summary>
        Date = 3,
        /// <summary>
        /// A date and time.
        /// </summary>
        DateTime = 4,
        /// <summary>
        /// A time of day.
        /// </summary>
        Time = 5,
        /// <summary>
        /// Text matching the regular expression.
        /// </summary>
        RegExpress = 6
    }
}
