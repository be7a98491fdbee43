namespace zzz
{
    /// <summary>
    /// The PDF output the fonts and drawing states of a document are gathered for.
    /// </summary>
    internal interface z0ZzZzadh
    {
        /// <summary>
        /// Takes a font object that was written for the output.
        /// </summary>
        void z0zfk(z0ZzZzzgh value);

        /// <summary>
        /// The output's resources.
        /// </summary>
        z0ZzZzneh z0zfk();
    }
}
