namespace RenraNia.Writer
{
    /// <summary>
    /// The JSON texts of DCJsonHelper: the key names of its attribute and list item records (their
    /// text is hidden, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable) and the JSON literals it writes and recognises.
    /// </summary>
    internal static class JsonConsts
    {
        internal const string NameKey = "JsonConsts.NameKey";
        internal const string ValueKey = "JsonConsts.ValueKey";
        internal const string TextKey = "JsonConsts.TextKey";
        internal const string StyleKey = "JsonConsts.StyleKey";
        internal const string IDKey = "JsonConsts.IDKey";
        internal const string GroupKey = "JsonConsts.GroupKey";
        internal const string TagKey = "JsonConsts.TagKey";
        internal const string SpellCodeKey = "JsonConsts.SpellCodeKey";
        internal const string TextInListKey = "JsonConsts.TextInListKey";
        internal const string RemarkKey = "JsonConsts.RemarkKey";
        internal const string TimeKey = "JsonConsts.TimeKey";
        internal const string EntryIDKey = "JsonConsts.EntryIDKey";
        internal const string DescriptionKey = "JsonConsts.DescriptionKey";
        internal const string CheckedKey = "JsonConsts.CheckedKey";
        internal const string LevelKey = "JsonConsts.LevelKey";

        /// <summary>
        /// 没有内容时的结果：空的JSON对象
        /// </summary>
        internal const string EmptyResult = "{}";

        /// <summary>
        /// 表示空值的三种写法
        /// </summary>
        internal const string NullText = "null";
        internal const string NullText2 = "undefined";
        internal const string NullText3 = "";

        /// <summary>
        /// JSON的真值
        /// </summary>
        internal const string TrueText = "true";
    }
}
