/*
 * Renders chosen pages of a temperature document to images and returns them as a JSON array inside
 * a JSON envelope. The page list comes from the query string as comma-separated numbers and
 * ranges, or as the all-pages keyword. The document comes either from the session or, in file
 * mode, from a file named in the request body and read by LoadDocument. Each valid 1-based page is
 * selected on the document and passed to SaveJournalPage, and the first string it returns is
 * quoted into the array. The reply is built and written here directly rather than through
 * SendResult.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RenraNia.Writer.Controls.Web
{
    internal class WebServerCommandExportAllpagePNG : WebServerCommand
    {
        public override void Execute(WebServerCommandArgs args)
        {
            string text = string.Empty;
            bool bReturnValue = false;
            string errorMessage = string.Empty;
            RenraNia.TemperatureChart.TemperatureDocument doc = null;
            System.Collections.Generic.List<int> pageIndexes = new List<int>();
            // begin and end start at int.MinValue, but TryParse overwrites them before the range
            // loop reads them.
            int begin = int.MinValue;
            int end = int.MinValue;
            string JsonArgs;
            int step;
            string[] rows;
            FileSystemItem exportFileName;
            bool hasLocalHost;
            // File mode is on only when this query value, lowercased, equals the file-mode value;
            // a missing or different value uses the session document.
            string exportFile = args.GetWebContext().RequestQueryString(FileModeParameterName);
            if (exportFile != null && exportFile.ToLower() == WebCommandStrings.FileModeValue)
            {
                hasLocalHost = true;
            }
            else
            {
                hasLocalHost = false;
            }
            string localGUID = args.GetWebContext().RequestQueryString(SessionKeyParameterName);
            // The flag is true when the session key is empty. An empty key is rejected before the
            // page list is read, in file mode as well.
            bool isPost = string.IsNullOrEmpty(localGUID);
            if (isPost)
            {
                bReturnValue = false;
                errorMessage = WebCommandStrings.InvalidArguments;
            }
            else
            {
                JsonArgs = args.GetWebContext().RequestQueryString(PageIndexesParameterName);
                if (string.IsNullOrEmpty(JsonArgs))
                {
                    bReturnValue = false;
                    errorMessage = WebCommandStrings.PageIndexesMissing;
                }
                else
                {
                    // Each comma-separated item is either one page or a from-to range. For
                    // example, "1-3,5,3" yields 1, 2, 3, 5, because the Contains checks skip the
                    // repeated 3.
                    rows = JsonArgs.Split(new char[] { ',' });
                    foreach (string row in rows)
                    {
                        string[] ranges = row.Split(new char[] { '-' });
                        if (ranges.Length == 2 && int.TryParse(ranges[0], out begin) && int.TryParse(ranges[1], out end))
                        {
                            // The step follows the direction of the range, so "5-3" walks 5, 4, 3.
                            // The break when begin reaches end stops the walk on the end value in
                            // both directions.
                            step = begin < end ? 1 : -1;
                            while ((begin <= end && step == 1) || (begin >= end && step == -1))
                            {
                                if (!pageIndexes.Contains(begin))
                                {
                                    pageIndexes.Add(begin);
                                }
                                if (begin == end)
                                {
                                    break;
                                }
                                begin += step;
                            }
                        }
                        else if (ranges.Length == 1 && int.TryParse(ranges[0], out begin) && !pageIndexes.Contains(begin))
                        {
                            // A single number is kept only when it parses and is not yet listed.
                            // Items that fit neither form, such as "a" or "1-2-3", add nothing.
                            pageIndexes.Add(begin);
                        }
                    }
                    // An empty list is accepted only for the all-pages keyword. The keyword itself
                    // parses as no page, so it always reaches this point with an empty list.
                    if (pageIndexes.Count == 0 && JsonArgs.ToLower() != WebCommandStrings.AllPages)
                    {
                        bReturnValue = false;
                        errorMessage = WebCommandStrings.NoValidPageIndex;
                    }
                    else
                    {
                        doc = null;
                        // loadFailed keeps the file-mode errors from being replaced by the generic
                        // document-not-found message further down.
                        bool loadFailed = false;
                        if (hasLocalHost)
                        {
                            Dictionary<string, string> prarms = this.ParseParameters(args.GetWebContext().ReadAllInputString());
                            if (prarms == null)
                            {
                                bReturnValue = false;
                                errorMessage = WebCommandStrings.InvalidRequestData;
                                loadFailed = true;
                            }
                            else
                            {
                                // The file name arrives URL-encoded in the body parameters and is
                                // decoded before FileSystemHelper resolves it. A null or
                                // non-FileSystemItem result counts as file not found.
                                string fileName = System.Web.HttpUtility.UrlDecode(prarms[FileNameParameterName]);
                                exportFileName = FileSystemHelper.GetFile(fileName) as FileSystemItem;
                                if (exportFileName == null)
                                {
                                    bReturnValue = false;
                                    errorMessage = WebCommandStrings.FileNotFound;
                                    loadFailed = true;
                                }
                                else
                                {
                                    doc = this.LoadDocument(exportFileName);
                                }
                            }
                        }
                        else
                        {
                            // In session mode the session key names the stored document, and the
                            // body is not read.
                            doc = args.GetWebContext().GetSessionValue(localGUID) as RenraNia.TemperatureChart.TemperatureDocument;
                        }
                        if (!loadFailed)
                        {
                            if (doc == null)
                            {
                                bReturnValue = false;
                                errorMessage = WebCommandStrings.DocumentNotFound;
                            }
                            else
                            {
                                // Runs before any GetPageCount call, so the all-pages list and the
                                // range checks below both use the count it leaves.
                                doc.UpdateNumOfPage();
                                if (JsonArgs.ToLower() == WebCommandStrings.AllPages)
                                {
                                    pageIndexes.Clear();
                                    // All-pages replaces the list with 1 through the page count,
                                    // which matches the 1-based numbering of explicit requests.
                                    for (int i = 1; i <= doc.GetPageCount(); i++)
                                    {
                                        pageIndexes.Add(i);
                                    }
                                }
                                // Sorting returns the images in ascending page order whatever
                                // order the request used. For example, "5,1-2" gives pages 1, 2,
                                // 5.
                                pageIndexes.Sort();
                                text = WebCommandStrings.ArrayStart;
                                bool hasImage = false;
                                foreach (int pageIndex in pageIndexes)
                                {
                                    // Requested numbers are 1-based and PageIndex is 0-based.
                                    // Numbers outside 1 to the page count are skipped, so with 4
                                    // pages a request for 0 or 6 adds nothing.
                                    int sourceIndex = pageIndex - 1;
                                    if (sourceIndex < 0 || sourceIndex > doc.GetPageCount() - 1)
                                    {
                                        continue;
                                    }
                                    // SaveJournalPage is given the document with PageIndex set
                                    // first, so PageIndex is assigned before each call. The
                                    // document stays on the last exported page.
                                    doc.PageIndex = sourceIndex;
                                    string[] imageData = this.SaveJournalPage(doc, null);
                                    string line = WebCommandStrings.Quote + imageData[0] + WebCommandStrings.Quote;
                                    text += line + WebCommandStrings.Separator;
                                    hasImage = true;
                                }
                                if (hasImage)
                                {
                                    // Each image appends a separator after its entry, so the last
                                    // character is trimmed once at least one image was added. With
                                    // no images the array stays empty.
                                    text = text.Remove(text.Length - 1, 1);
                                }
                                text += WebCommandStrings.ArrayEnd;
                                args.GetWebContext().SetResponseContentEncoding(Encoding.UTF8);
                                args.GetWebContext().SetResponseContentType(WebCommandStrings.ResponseContentType);
                                bReturnValue = true;
                            }
                        }
                    }
                }
            }
            // The envelope alternates keys and values: the result data, the message, and the
            // return value as lowercase "true" or "false". On failure text is still empty, so the
            // result data is an empty string.
            text = RenraNia.Writer.DCJsonHelper.ParametersToJsonString(new object[] { WebCommandStrings.ResultDataKey, text, WebCommandStrings.MessageKey, errorMessage, WebCommandStrings.ReturnValueKey, bReturnValue.ToString().ToLower() }, true);
            args.GetWebContext().SetResponseHeader(WebCommandStrings.ResponseHeaderName, WebCommandStrings.ResponseHeaderValue);
            args.GetWebContext().ResponseWrite(text);
        }
        /// <summary>
        /// 从文件加载体温单文档（文档的XML格式）
        /// </summary>
        /// <param name="file">文件</param>
        /// <returns>加载的文档</returns>
        private RenraNia.TemperatureChart.TemperatureDocument LoadDocument(FileSystemItem file)
        {
            // The file is opened read-only with shared read access, so other readers can still
            // open it. The using block closes the stream once Load returns or throws.
            RenraNia.TemperatureChart.TemperatureDocument document = new RenraNia.TemperatureChart.TemperatureDocument();
            using (System.IO.FileStream stream = new System.IO.FileStream(file.FullPath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                document.Load(stream);
            }
            return document;
        }
        private static readonly string FileModeParameterName;
        private static readonly string PageIndexesParameterName;
        /// <summary>
        /// 命令名称
        /// </summary>
        private static readonly string CommandName;
        private static readonly string SessionKeyParameterName;
        private static readonly string FileNameParameterName;
        static WebServerCommandExportAllpagePNG()
        {
            // CommandName is shared by GetCommandName and IsEnabled, so the export is enabled or
            // disabled under the same name it answers to.
            CommandName = WebCommandStrings.ExportAllPagePngCommand;
            SessionKeyParameterName = WebCommandStrings.SessionKeyParameter;
            FileModeParameterName = WebCommandStrings.FileModeParameter;
            FileNameParameterName = WebCommandStrings.FileNameParameter;
            PageIndexesParameterName = WebCommandStrings.PageIndexesParameter;
        }
        public override string GetCommandName()
        {
            return CommandName;
        }
        public override bool IsEnabled(WebServerCommandArgs args)
        {
            return this.IsCommandEnabled(args.GetWebContext(), CommandName);
        }
    }
}
