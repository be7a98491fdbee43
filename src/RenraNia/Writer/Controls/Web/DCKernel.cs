namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the PDF export command named by their use. Their text is hidden and not in
    /// the code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable.
    /// </summary>
    internal static class DCKernel
    {
        internal const string PageA4 = "DCKernel.PageA4";
        internal const string TextOperation_Error_MessageBegin = "DCKernel.TextOperation_Error_MessageBegin";
    }
}
