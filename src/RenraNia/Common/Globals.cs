namespace RenraNia.Common
{
    /// <summary>
    /// Formats shared by the whole library.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// Format of a date and time shown with its seconds, such as the save time of a user's
        /// change.
        /// </summary>
        public const string ContextDetailTimeFormat = "yyyy-MM-dd HH:mm:ss";
    }
}
