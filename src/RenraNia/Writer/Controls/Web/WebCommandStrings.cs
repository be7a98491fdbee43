namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters. FileModeValue and AllPages are compared with
    /// lower-cased request values, so their keys are lower case.
    /// </summary>
    internal static class WebCommandStrings
    {
        internal const string FileModeValue = "webcommandstrings.filemodevalue";
        internal const string InvalidArguments = "WebCommandStrings.InvalidArguments";
        internal const string PageIndexesMissing = "WebCommandStrings.PageIndexesMissing";
        internal const string AllPages = "webcommandstrings.allpages";
        internal const string NoValidPageIndex = "WebCommandStrings.NoValidPageIndex";
        internal const string InvalidRequestData = "WebCommandStrings.InvalidRequestData";
        internal const string FileNotFound = "WebCommandStrings.FileNotFound";
        internal const string DocumentNotFound = "WebCommandStrings.DocumentNotFound";
        internal const string ArrayStart = "WebCommandStrings.ArrayStart";
        internal const string Quote = "WebCommandStrings.Quote";
        internal const string Separator = "WebCommandStrings.Separator";
        internal const string ArrayEnd = "WebCommandStrings.ArrayEnd";
        internal const string ResponseContentType = "WebCommandStrings.ResponseContentType";
        internal const string ResultDataKey = "WebCommandStrings.ResultDataKey";
        internal const string MessageKey = "WebCommandStrings.MessageKey";
        internal const string ReturnValueKey = "WebCommandStrings.ReturnValueKey";
        internal const string ResponseHeaderName = "WebCommandStrings.ResponseHeaderName";
        internal const string ResponseHeaderValue = "WebCommandStrings.ResponseHeaderValue";
        internal const string ExportAllPagePngCommand = "WebCommandStrings.ExportAllPagePngCommand";
        internal const string SessionKeyParameter = "WebCommandStrings.SessionKeyParameter";
        internal const string FileModeParameter = "WebCommandStrings.FileModeParameter";
        internal const string FileNameParameter = "WebCommandStrings.FileNameParameter";
        internal const string PageIndexesParameter = "WebCommandStrings.PageIndexesParameter";
        internal const string PageIndexChangedCommand = "WebCommandStrings.PageIndexChangedCommand";
        internal const string PageIndexParameter = "WebCommandStrings.PageIndexParameter";
        internal const string InvalidDocumentConfig = "WebCommandStrings.InvalidDocumentConfig";
        internal const string CustomAddCommand = "WebCommandStrings.CustomAddCommand";
        internal const string ContentParameter = "WebCommandStrings.ContentParameter";
        internal const string AddCommand = "WebCommandStrings.AddCommand";
        internal const string KeyParameter = "WebCommandStrings.KeyParameter";
        internal const string ValuePointParameter = "WebCommandStrings.ValuePointParameter";
        internal const string GetDocumentModeCommand = "WebCommandStrings.GetDocumentModeCommand";
        internal const string ViewModeParameter = "WebCommandStrings.ViewModeParameter";
    }
}
