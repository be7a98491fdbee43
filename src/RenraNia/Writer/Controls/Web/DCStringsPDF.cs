namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the PDF export command (ASPNET_ToPdf) named by their use: JSON keys of the
    /// request, option values, the default download name. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; Direct408 is compared with lower-cased request values, so its key is lower case.
    /// Values the PDF format fixes (the file suffix, the content type) are written for real.
    /// </summary>
    internal static class DCStringsPDF
    {
        internal const string JPKey_PdfParameter = "DCStringsPDF.JPKey_PdfParameter";
        internal const string JPKey_Options = "DCStringsPDF.JPKey_Options";
        internal const string PageType = "DCStringsPDF.PageType";
        internal const string FileType = "DCStringsPDF.FileType";
        internal const string JPKey_ExportPDF = "DCStringsPDF.JPKey_ExportPDF";
        internal const string JPKey_DocumentString = "DCStringsPDF.JPKey_DocumentString";
        internal const string JPKey_DownFileName = "DCStringsPDF.JPKey_DownFileName";
        internal const string JPKey_ResponseType = "DCStringsPDF.JPKey_ResponseType";
        internal const string Direct404_ResponseType = "DCStringsPDF.Direct404_ResponseType";
        internal const string JPKey_CommandState = "DCStringsPDF.JPKey_CommandState";
        internal const string JPKey_PdfPageSplitType = "DCStringsPDF.JPKey_PdfPageSplitType";
        internal const string JPKey_DocumentParameterName = "DCStringsPDF.JPKey_DocumentParameterName";
        internal const string Direct406 = "DCStringsPDF.Direct406";
        internal const string Direct407 = "DCStringsPDF.Direct407";
        internal const string Direct408 = "dcstringspdf.direct408";
        internal const string Direct409 = "DCStringsPDF.Direct409";
        internal const string Direct410 = "DCStringsPDF.Direct410";
        internal const string Direct411 = "DCStringsPDF.Direct411";
        internal const string Direct412 = "DCStringsPDF.Direct412";
        internal const string Direct413 = ".pdf";
        internal const string Direct414 = "application/pdf";
    }
}
