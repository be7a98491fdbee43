namespace RenraNia.Writer
{
    /// <summary>
    /// How often a step (such as a data binding) runs.
    /// </summary>
    public enum DCProcessStates
    {
        /// <summary>
        /// Every time (the default).
        /// </summary>
        Always = 0,
        /// <summary>
        /// Once; it then moves to Never.
        /// </summary>
        Once = 1,
        /// <summary>
        /// Not any more.
        /// </summary>
        Never = 2
    }
}
