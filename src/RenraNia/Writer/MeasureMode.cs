namespace RenraNia.Writer
{
    /// <summary>
    /// How text is measured for layout.
    /// </summary>
    public enum MeasureMode
    {
        /// <summary>
        /// The default measuring (the one stored when nothing else is set).
        /// </summary>
        Default = 0,
        /// <summary>
        /// Measures as a rich text box does.
        /// </summary>
        RichTextBoxCompatibility = 1,
        /// <summary>
        /// Measures as older versions did.
        /// </summary>
        OldCompatibility = 2,
        /// <summary>
        /// Ideal (device independent) measuring.
        /// </summary>
        IdealMode = 3,
        /// <summary>
        /// No measuring mode set.
        /// </summary>
        None = 4
    }
}
