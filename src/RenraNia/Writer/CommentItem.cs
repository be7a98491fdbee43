namespace RenraNia.Writer
{
    /// <summary>
    /// Texts of comments and user tracks shown to the user.
    /// </summary>
    internal static class CommentItem
    {
        /// <summary>
        /// The localized text of the name. The library carries no localized texts for these
        /// names, so the text is the name itself.
        /// </summary>
        internal static string GetLocalString(string name)
        {
            return name;
        }
    }
}
