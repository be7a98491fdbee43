namespace RenraNia.Common
{
    /// <summary>
    /// How serious a failed value check is.
    /// </summary>
    public enum ValueValidateLevel
    {
        /// <summary>
        /// An error (the default).
        /// </summary>
        Error = 0,
        /// <summary>
        /// A warning.
        /// </summary>
        Warring = 1,
        /// <summary>
        /// Information only.
        /// </summary>
        Info = 2
    }
}
