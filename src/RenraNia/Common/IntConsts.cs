namespace RenraNia.Common
{
    /// <summary>
    /// Integer constants shared by the document classes.
    /// </summary>
    internal static class IntConsts
    {
        /// <summary>
        /// Red part of the default background colour of a comment.
        /// </summary>
        public const int CommentBackColorRed = 255;

        /// <summary>
        /// Green and blue parts of the default background colour of a comment.
        /// </summary>
        public const int CommentBackColorGreenBlue = 192;
    }
}
