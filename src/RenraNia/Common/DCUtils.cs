namespace RenraNia.Common
{
    /// <summary>
    /// Values the web commands share. Their text is hidden and not in the code base, so each
    /// holds its own qualified name, an opaque key that stays distinct and stable.
    /// </summary>
    public static class DCUtils
    {
        /// <summary>
        /// The reply of a list query that found no items.
        /// </summary>
        public const string InnerDataSplashString = "DCUtils.InnerDataSplashString";
    }
}
