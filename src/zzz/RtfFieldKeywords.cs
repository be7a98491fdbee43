namespace zzz
{
    /// <summary>
    /// Instruction of the RTF field that shows the page number.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class PageFieldKeywords
    {
        public const string Page = "PAGE";
    }

    /// <summary>
    /// Instruction of the RTF field that shows the number of pages.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class PageCountFieldKeywords
    {
        public const string NumPages = "NUMPAGES";
    }

    /// <summary>
    /// Parts of RTF field instructions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class FieldKeywords
    {
        /// <summary>
        /// The equation field that draws an enclosed character (eq \o\ac(...)).
        /// </summary>
        public const string EnclosedCharacter = "eq \\o\\ac";
    }

    /// <summary>
    /// Names of the extended attributes an RTF style can carry.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class StyleAttributeNames
    {
        public const string OutlineLevel = "StyleAttributeNames.OutlineLevel";
    }
}
