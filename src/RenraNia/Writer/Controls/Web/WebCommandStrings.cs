namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Texts and parameter names of the web server commands. The text of this pool is not in the code base:
    /// each string holds its own qualified name, an opaque key that stays distinct and stable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class WebCommandStrings
    {
        public const string AddCommand = "WebCommandStrings.AddCommand";
        public const string AllPages = "WebCommandStrings.AllPages";
        public const string ArrayEnd = "WebCommandStrings.ArrayEnd";
        public const string ArrayStart = "WebCommandStrings.ArrayStart";
        public const string ContentParameter = "WebCommandStrings.ContentParameter";
        public const string CustomAddCommand = "WebCommandStrings.CustomAddCommand";
        public const string DocumentNotFound = "WebCommandStrings.DocumentNotFound";
        public const string ExportAllPagePngCommand = "WebCommandStrings.ExportAllPagePngCommand";
        public const string FileModeParameter = "WebCommandStrings.FileModeParameter";
        public const string FileModeValue = "WebCommandStrings.FileModeValue";
        public const string FileNameParameter = "WebCommandStrings.FileNameParameter";
        public const string FileNotFound = "WebCommandStrings.FileNotFound";
        public const string GetDocumentModeCommand = "WebCommandStrings.GetDocumentModeCommand";
        public const string InvalidArguments = "WebCommandStrings.InvalidArguments";
        public const string InvalidDocumentConfig = "WebCommandStrings.InvalidDocumentConfig";
        public const string InvalidRequestData = "WebCommandStrings.InvalidRequestData";
        public const string KeyParameter = "WebCommandStrings.KeyParameter";
        public const string MessageKey = "WebCommandStrings.MessageKey";
        public const string NoValidPageIndex = "WebCommandStrings.NoValidPageIndex";
        public const string PageIndexChangedCommand = "WebCommandStrings.PageIndexChangedCommand";
        public const string PageIndexParameter = "WebCommandStrings.PageIndexParameter";
        public const string PageIndexesMissing = "WebCommandStrings.PageIndexesMissing";
        public const string PageIndexesParameter = "WebCommandStrings.PageIndexesParameter";
        public const string Quote = "WebCommandStrings.Quote";
        public const string ResponseContentType = "WebCommandStrings.ResponseContentType";
        public const string ResponseHeaderName = "WebCommandStrings.ResponseHeaderName";
        public const string ResponseHeaderValue = "WebCommandStrings.ResponseHeaderValue";
        public const string ResultDataKey = "WebCommandStrings.ResultDataKey";
        public const string ReturnValueKey = "WebCommandStrings.ReturnValueKey";
        public const string Separator = "WebCommandStrings.Separator";
        public const string SessionKeyParameter = "WebCommandStrings.SessionKeyParameter";
        public const string ValuePointParameter = "WebCommandStrings.ValuePointParameter";
        public const string ViewModeParameter = "WebCommandStrings.ViewModeParameter";
    }
}
