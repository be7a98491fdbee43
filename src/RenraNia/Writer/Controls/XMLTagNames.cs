namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class XMLTagNames
    {
        internal const string Document_Text = "XMLTagNames.Document_Text";
        internal const string Document_TextPath = "XMLTagNames.Document_TextPath";
        internal const string Document_EmbedTextPath = "XMLTagNames.Document_EmbedTextPath";
        internal const string Document_InputFieldPath = "XMLTagNames.Document_InputFieldPath";
        internal const string Document_Index = "XMLTagNames.Document_Index";
        internal const string Document_ItemIndex = "XMLTagNames.Document_ItemIndex";
        internal const string Document_Item = "XMLTagNames.Document_Item";
        internal const string Document_Selected = "XMLTagNames.Document_Selected";
        internal const string Document_Checked = "XMLTagNames.Document_Checked";
    }
}
