/*
 * Serves two web commands. The print-preview command produces paged preview HTML for a document in
 * one of two ways. If the event arguments already carry documents, it renders them all at once.
 * Otherwise it parses posted text, which may carry a watermark section, loads the document through
 * WebWriterControlEngine with ConfigOptionsForPreview as a callback, and takes the options that
 * the load leaves in the static WebWriterControlEngine.z0isk. It then returns paint HTML, a
 * page-number list, or preview HTML prefixed with a success flag. The server-info command returns
 * the engine's server JSON and, on request, adds memory, disk, CPU and process-memory figures.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 生成文档的打印预览HTML
    /// </summary>
    internal partial class WebServerCommand_获取打印预览HTML : WebServerCommand
    {
        /// <summary>
        /// Returns true for every request. RunCommand still handles a null or empty e.Documents by
        /// loading the document from the posted input itself.
        /// </summary>
        public override bool NeedLoadDocuments
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The request matches when its command name equals ServerCommandNames.PrintPreviewHtml.
        /// </summary>
        public override bool IsValidateCommand( WebServerEventArgs e )
        {
            return IsCommand( e.Page, GetCommandName() );
        }

        public override string GetCommandName()
        {
            return ServerCommandNames.PrintPreviewHtml;
        }

        #region DocumentsKey
        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        private List<int> _DocumentsKey = null;
        /// <summary>
        /// Only the preloaded-documents branch of RunCommand reads this list. It is passed to
        /// writer.z0zfk only when it has at least one entry; null or empty skips that call.
        /// </summary>
        public List<int> DocumentsKey
        {
            get
            {
                return _DocumentsKey;
            }
            set
            {
                _DocumentsKey = value;
            }
        }
        #endregion

        #region OutputMedicalExpressionUsingPrintHtml
        /// <summary>
        /// Only the preloaded-documents branch of RunCommand copies this onto the writer options;
        /// the posted-input branch does not read it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
        private bool _OutputMedicalExpressionUsingPrintHtml = false;
        /// <summary>
        /// 是否使用打印用的HTML输出医学表达式
        /// </summary>
        public bool OutputMedicalExpressionUsingPrintHtml
        {
            get
            {
                return _OutputMedicalExpressionUsingPrintHtml;
            }
            set
            {
                _OutputMedicalExpressionUsingPrintHtml = value;
            }
        }
        #endregion

        /// <summary>
        /// URL-decodes the watermark text and passes it to zzz.z0ZzZzodk.z0jdk. The result is cast
        /// to zzz.z0ZzZzuwk for zzz.z0ZzZztmk.z0kdk. A failed cast throws InvalidCastException,
        /// which RunCommand's outer catch turns into the error part of the result.
        /// </summary>
        private RenraNia.Drawing.WatermarkInfo GetWatermarkInfo( string pstrResponse )
        {
            // 对URL编码的内容进行解码
            pstrResponse = System.Web.HttpUtility.UrlDecode( pstrResponse );
            // 获取请求的内容
            zzz.z0ZzZzuwk requestContent = ( zzz.z0ZzZzuwk )zzz.z0ZzZzodk.z0jdk( pstrResponse ) ;
            // 获取其中的水印信息对象
            RenraNia.Drawing.WatermarkInfo watermarkInfo = zzz.z0ZzZztmk.z0kdk( requestContent ) ;
            return watermarkInfo;
        }

        public override void RunCommand( WebServerEventArgs e )
        {
            // These three values make up the combined result line written at the end. The
            // preloaded branch writes html directly and returns before that line.
            bool success = false;
            string errorMessage = string.Empty;
            string html = string.Empty;
            // In this branch the response is bare HTML or exception text, not the success-prefixed
            // format used further down.
            if ( e.Documents != null && e.Documents.Count > 0 )
            {
                try
                {
                    zzz.z0ZzZzabk writer = new zzz.z0ZzZzabk();
                    writer.z0kdk( new WebWriterControlOptions() );
                    writer.z0odk().z0gdk( true );
                    writer.z0odk().OutputMedicalExpressionUsingPrintHtml = this.OutputMedicalExpressionUsingPrintHtml;
                    // Every document is rendered with the first document's Options, and its
                    // ViewOptions drive the grid and border settings.
                    writer.z0odk().DocumentOptions = e.Documents[ 0 ].Options;
                    DocumentViewOptions viewOptions = e.Documents[ 0 ].Options.ViewOptions;
                    // PrintGridLine takes precedence: both flags true gives mode 2, only
                    // ShowGridLine gives 1, and neither gives 0.
                    if ( viewOptions.PrintGridLine )
                    {
                        writer.z0odk().GridLineMode = 2;
                    }
                    else if ( viewOptions.ShowGridLine )
                    {
                        writer.z0odk().GridLineMode = 1;
                    }
                    else
                    {
                        writer.z0odk().GridLineMode = 0;
                    }
                    writer.z0odk().FieldBorderPrintVisibility = viewOptions.FieldBorderPrintVisibility;
                    writer.z0odk().ForPrint = true;
                    writer.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                    writer.z0odk().RenderAllPages = true;
                    writer.z0odk().FixLineWidthUsingLetterSpacingWhenPrint = true;
                    if ( this.DocumentsKey != null && this.DocumentsKey.Count > 0 )
                    {
                        writer.z0zfk( this.DocumentsKey );
                    }
                    if ( e.Documents.Count > 1 )
                    {
                        // MultiDocument is set only when the list holds more than one document; a
                        // single document leaves the writer's default.
                        writer.z0odk().MultiDocument = true;
                    }
                    foreach ( XTextDocument doc in e.Documents )
                    {
                        // Each document is prepared with the shared writer options and refreshed
                        // before one z0ldk call renders the whole list.
                        RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk( doc, writer.z0odk(), true );
                        doc.RefreshDocument();
                    }
                    html = writer.z0ldk( e.Documents, false );
                }
                catch ( Exception ext )
                {
                    // The exception text replaces the HTML. Disposal sits outside the try, so the
                    // documents are disposed on both success and failure.
                    html = this.GetWebExceptionResult( ext );
                }
                foreach ( XTextDocument doc in e.Documents )
                {
                    doc.Dispose();
                }
                // The encoding is set before writing. The return skips the posted-input branch.
                e.Page.SetResponseContentEncoding( Encoding.UTF8 );
                e.Page.ResponseWrite( html );
                return;
            }

            // Handed to the loader as a callback. The sender it receives must be a
            // WebWriterControlOptions, because ConfigOptionsForPreview casts it.
            EventHandler configOptionsHandler = delegate( object sender, EventArgs args )
            {
                ConfigOptionsForPreview( e, sender );
            };
            try
            {
                string input = e.Page.ReadAllInputString();
                string documentText = null;
                string watermarkText = null;
                string separator = WebConstants.WatermarkSeparator;
                // The expected layout is separator, watermark, separator, document. For a
                // separator S of length 2 and input SwmSbody, the search from position 2 finds the
                // second S at 4. watermarkText becomes Swm and then wm, and documentText starts at
                // 2 + 2 = 4 + 2 = 6, giving body.
                if ( input.StartsWith( separator ) )
                {
                    int index = input.IndexOf( separator, separator.Length );
                    // If the input starts with the separator but has no second one, documentText
                    // and watermarkText both stay null, and null is passed to the loader.
                    if ( index != -1 )
                    {
                        watermarkText = input.Substring( 0, index );
                        // Replace removes every occurrence of the separator, not only the leading
                        // one.
                        watermarkText = watermarkText.Replace( separator, string.Empty );
                        int start = index + separator.Length;
                        documentText = input.Substring( start, input.Length - start );
                    }
                }
                else
                {
                    documentText = input;
                }
                XTextDocumentList documents = RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(
                    e.Page, documentText, true, configOptionsHandler );
                // A null or empty list, or no options left in z0isk, gives NoDocumentMessage.
                // success stays false here, so the combined result line below is still written
                // afterwards.
                if ( documents == null
                    || documents.Count == 0
                    || RenraNia.Writer.Controls.WebWriterControlEngine.z0isk == null )
                {
                    e.Page.ResponseWrite( WebConstants.NoDocumentMessage );
                }
                else
                {
                    RenraNia.Writer.Controls.WebWriterControlOptions options = RenraNia.Writer.Controls.WebWriterControlEngine.z0isk;
                    // Clearing the static field means a later read sees null unless another load
                    // sets it again.
                    RenraNia.Writer.Controls.WebWriterControlEngine.z0isk = null;
                    options.PrintSpecifyPageIndexsString = e.Page.RequestQueryString( WebParameterNames.PageIndexs );
                    // Only the first loaded document is used in this branch.
                    XTextDocument doc = documents[ 0 ];
                    if ( options.DocumentOptions != null )
                    {
                        doc.ImportOptions( options.DocumentOptions );
                    }
                    doc.Options.BehaviorOptions.DesignMode = false;
                    string cleanPrint = e.Page.RequestQueryString( WebParameterNames.CleanPrint );
                    string cleanPrintAll = e.Page.RequestQueryString( WebParameterNames.CleanPrintAll );
                    // Each parameter is lowercased before being compared with TrueValue. Either
                    // one being true enables clean mode.
                    bool cleanMode = ( cleanPrint != null && cleanPrint.ToLower() == WebConstants.TrueValue )
                        || ( cleanPrintAll != null && cleanPrintAll.ToLower() == WebConstants.TrueValue );
                    DocumentSecurityOptions securityOptions = doc.SecurityOptions;
                    doc.FixDomState();
                    // The user trace is committed only when neither the permission mark nor the
                    // permission tip is shown.
                    if ( !securityOptions.ShowPermissionMark && !securityOptions.ShowPermissionTip )
                    {
                        doc.CommitUserTrace();
                    }
                    doc.RenderState.IsPrinting = true;
                    doc.RenderState.RenderMode = 3;
                    RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk( doc, options, true );
                    // With cleanPrintAll true, both CleanDocument(doc) and CleanDocument(doc, 1)
                    // run, because cleanMode is also true. cleanPrint alone runs only the second.
                    if ( cleanPrintAll != null && cleanPrintAll.ToLower() == WebConstants.TrueValue )
                    {
                        DocumentCleanHelper.CleanDocument( doc );
                    }
                    if ( cleanMode )
                    {
                        DocumentCleanHelper.CleanDocument( doc, 1 );
                    }
                    // A watermark is applied only for non-empty text, and PageSettings is created
                    // first if it is missing.
                    if ( watermarkText != null && watermarkText.Length > 0 )
                    {
                        if ( doc.PageSettings == null )
                        {
                            doc.PageSettings = new XPageSettings();
                        }
                        doc.PageSettings.Watermark = GetWatermarkInfo( pstrResponse: watermarkText );
                    }
                    // These steps run before layout. ExecuteLayout and CheckPageRefreshed then
                    // bring Pages up to date for all three outputs below.
                    e.GetExecuter().z0zfk( doc );
                    zzz.z0ZzZztmk.z0kdk( doc, false, null );
                    doc.ExecuteLayout();
                    doc.CheckPageRefreshed();
                    // Unlike the clean flags, this comparison is exact, without lowercasing. The
                    // three outputs are paint HTML, page info, or preview HTML.
                    bool renderForPaint = e.Page.RequestQueryString( WebParameterNames.RenderForPaint ) == WebConstants.TrueValue;
                    if ( renderForPaint )
                    {
                        PaintHtmlWriter paintWriter = new PaintHtmlWriter();
                        string paintHtml = paintWriter.Render( new XTextDocumentList( doc ), DocumentRenderMode.Paint );
                        paintWriter.Close();
                        e.Page.ResponseWrite( paintHtml );
                        // Returns the raw paint HTML and skips the combined result line.
                        return;
                    }
                    if ( e.Page.RequestQueryString( WebParameterNames.GetPageInfo ) == WebConstants.TrueValue )
                    {
                        // 输出总页数以及各元素所在的页码
                        StringBuilder pageInfo = new StringBuilder();
                        // The format is PageCountPrefix plus the page count, then a
                        // ";key<KeyValueSeparator>page" entry for each element.
                        pageInfo.Append( WebConstants.PageCountPrefix + doc.Pages.Count.ToString() );
                        Dictionary<string, XTextElement> elements = doc.ElementsForPageIndex;
                        if ( elements != null && elements.Count > 0 )
                        {
                            foreach ( KeyValuePair<string, XTextElement> item in elements )
                            {
                                // The prefix makes pageInfo non-empty, so every element entry is
                                // preceded by a semicolon.
                                if ( pageInfo.Length > 0 )
                                {
                                    pageInfo.Append( ';' );
                                }
                                if ( item.Value is XTextTableRowElement )
                                {
                                    // Scans from the last page back and takes the first page whose
                                    // Top is less than AbsTop + 3. For page tops 0 and 1000, a row
                                    // at 998 gives 998 - 1000 = -2, so page 1; a row at 995 gives
                                    // -5, so it falls through to page 0. A row above every page
                                    // keeps -1.
                                    int pageIndex = -1;
                                    float top = item.Value.AbsTop;
                                    for ( int index = doc.Pages.Count - 1; index >= 0; index-- )
                                    {
                                        if ( top - doc.Pages[ index ].Top > -3f )
                                        {
                                            pageIndex = index;
                                            break;
                                        }
                                    }
                                    pageInfo.Append( item.Key + WebConstants.KeyValueSeparator + pageIndex.ToString() );
                                }
                                else
                                {
                                    // Elements other than table rows use their own OwnerPageIndex.
                                    pageInfo.Append( item.Key + WebConstants.KeyValueSeparator + item.Value.OwnerPageIndex.ToString() );
                                }
                            }
                            // The map is emptied and detached once it has been reported.
                            elements.Clear();
                            doc.ElementsForPageIndex = null;
                        }
                        doc.Dispose();
                        string pageInfoText = pageInfo.ToString();
                        e.ClearResponse();
                        e.Page.ResponseWrite( pageInfoText );
                        return;
                    }
                    zzz.z0ZzZzabk writer = new zzz.z0ZzZzabk();
                    // The writer here is configured from the loader's options, not from a fresh
                    // WebWriterControlOptions.
                    writer.z0kdk( options );
                    writer.z0odk().z0gdk( true );
                    writer.z0odk().ForPrint = true;
                    writer.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                    writer.z0odk().RenderAllPages = true;
                    html = writer.z0ldk( new XTextDocumentList( doc ), false );
                    writer.z0adk();
                    writer.Dispose();
                    doc.Dispose();
                    e.ClearResponse();
                    // On success errorMessage stays empty. On failure the catch fills it and html
                    // keeps whatever it held.
                    success = true;
                }
            }
            catch ( Exception ext00 )
            {
                errorMessage = this.GetWebExceptionResult( ext00 );
                success = false;
            }
            // The result is "true" or "false", then ResultSeparator, the error text,
            // ResultContentSeparator and the HTML.
            string result = success.ToString().ToLower() + WebConstants.ResultSeparator + errorMessage + WebConstants.ResultContentSeparator + html;
            e.ClearResponse();
            e.Page.ResponseWrite( result );
        }

        /// <summary>
        /// 根据请求参数设置打印预览用的控件选项
        /// </summary>
        private static void ConfigOptionsForPreview( WebServerEventArgs e, object sender )
        {
            // Throws InvalidCastException if the loader passes any other sender type.
            WebWriterControlOptions options = ( WebWriterControlOptions )sender;
            options.PrintSpecifyPageIndexsString = e.Page.RequestQueryString( "pageindexs" );
            string showPermissionMark = e.Page.RequestQueryString( "showpermissionmark" );
            string showLogicDeletedContent = e.Page.RequestQueryString( "showlogicdeletedcontent" );
            string showPermissionTip = e.Page.RequestQueryString( "showpermissiontip" );
            // DocumentOptions and SecurityOptions are created when missing, so the flags below
            // always have a target.
            if ( options.DocumentOptions == null )
            {
                options.DocumentOptions = new DocumentOptions();
            }
            if ( options.DocumentOptions.SecurityOptions == null )
            {
                options.DocumentOptions.SecurityOptions = new DocumentSecurityOptions();
            }
            DocumentSecurityOptions securityOptions = options.DocumentOptions.SecurityOptions;
            // Each flag is true only when its query parameter is exactly "true", case-sensitive. A
            // missing parameter gives false.
            securityOptions.ShowPermissionMark = showPermissionMark != null && showPermissionMark == "true";
            securityOptions.ShowLogicDeletedContent = showLogicDeletedContent != null && showLogicDeletedContent == "true";
            securityOptions.ShowPermissionTip = showPermissionTip != null && showPermissionTip == "true";
            if ( !securityOptions.ShowPermissionMark
                && !securityOptions.ShowPermissionTip
                && !securityOptions.ShowLogicDeletedContent )
            {
                // Edit tracking is switched off only when all three flags are false; otherwise
                // LogUserEditTrack is left unchanged.
                options.LogUserEditTrack = false;
            }
            options.ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
            // Writes a static default on DocumentContentMergerBase, so later code that reads
            // DefaultOptions also sees this value.
            DocumentContentMergerBase.DefaultOptions.AllowSmallPieces = options.AllowSmallPiecesWhenMergeDocument;
        }
    }
    /// <summary>
    /// 服务器信息
    /// </summary>
    internal class WebServerCommand_GetServerInfo : WebServerCommand
    {
        public override bool NeedGenerateContentWhenCommandExecuted()
        {
            // Returns false on every execution.
            return false;
        }

        /// <summary>
        /// Replaces MethodTag with MethodTagWithStatus within the first IndexOf + 6 characters of
        /// the JSON, then parses the text with z0jdk. It adds the four figures as entries and
        /// returns the serialized object. If the tag is absent, IndexOf is -1 and the count becomes
        /// 5.
        /// </summary>
        private string getWebServerInfo(string jsonText)
        {
            StringBuilder str = new StringBuilder(jsonText);
            str = str.Replace(ServerInfoStrings.MethodTag, ServerInfoStrings.MethodTagWithStatus, 0, jsonText.IndexOf(ServerInfoStrings.MethodTag) + 6);
            zzz.z0ZzZzuwk reqContent = (zzz.z0ZzZzuwk)zzz.z0ZzZzodk.z0jdk(str.ToString());
            string memory = string.Empty;
            string disk = string.Empty;
            string cpu = string.Empty;
            string processMemory = string.Empty;

            Microsoft.VisualBasic.Devices.ComputerInfo computerInfo = new Microsoft.VisualBasic.Devices.ComputerInfo();
            // Converts bytes to gibibytes: 8589934592 / 1024 / 1024 / 1024 = 8, which becomes "8"
            // plus TotalMemoryUnit after rounding to two places.
            double totalMemory = computerInfo.TotalPhysicalMemory / 1024f / 1024f / 1024f;
            double roundedMemory = Math.Round(totalMemory, 2);
            memory = roundedMemory.ToString() + ServerInfoStrings.TotalMemoryUnit;

            DriveInfo[] drives = DriveInfo.GetDrives();
            for (int i = 0; i < drives.Length; i++)
            {
                DriveInfo drive = drives[i];
                // Only fixed drives are listed. The separator is appended whenever the drive is
                // not the last entry in the array.
                if (drive.DriveType == DriveType.Fixed)
                {
                    double totalSize = drive.TotalSize / 1024f / 1024f / 1024f;
                    totalSize = Math.Round(totalSize, 2);
                    double freeSpace = drive.AvailableFreeSpace / 1024f / 1024f / 1024f;
                    freeSpace = Math.Round(freeSpace, 2);
                    disk = disk + drive.Name + ServerInfoStrings.FreeSpacePrefix + freeSpace.ToString() + ServerInfoStrings.TotalSizePrefix + totalSize.ToString() + ServerInfoStrings.DiskUnit;
                    if (i != drives.Length - 1)
                    {
                        disk += ServerInfoStrings.DiskSeparator;
                    }
                }
            }

            PerformanceCounter counter = new PerformanceCounter(ServerInfoStrings.CpuCategoryName, ServerInfoStrings.CpuCounterName, ServerInfoStrings.CpuInstanceName);
            // A counter that needs two samples returns 0 on its first NextValue, so it is sampled,
            // paused for 500 ms, and sampled again.
            counter.NextValue();
            Thread.Sleep(500);
            float cpuValue = counter.NextValue();
            cpu = cpuValue.ToString();

            // The instance is the current process name, and the same prime, wait and read pattern
            // is used. Dividing by 1024 twice turns 104857600 into 100.
            counter = new PerformanceCounter(ServerInfoStrings.ProcessCategoryName, ServerInfoStrings.ProcessCounterName, Process.GetCurrentProcess().ProcessName);
            counter.NextValue();
            Thread.Sleep(100);
            float processValue = counter.NextValue();
            processValue = processValue / 1024f / 1024f;
            processValue = (float)Math.Round((double)processValue, 2);
            processMemory = processValue.ToString() + ServerInfoStrings.ProcessMemoryUnit;

            // Each string is wrapped by zzz.z0ZzZznwk.z0udk before being stored under its key.
            reqContent[ServerInfoStrings.MemoryKey] = zzz.z0ZzZznwk.z0udk(memory);
            reqContent[ServerInfoStrings.DiskKey] = zzz.z0ZzZznwk.z0udk(disk);
            reqContent[ServerInfoStrings.CpuKey] = zzz.z0ZzZznwk.z0udk(cpu);
            reqContent[ServerInfoStrings.ProcessMemoryKey] = zzz.z0ZzZznwk.z0udk(processMemory);
            return reqContent.ToString();
        }

        public override bool IsValidateCommand(WebServerEventArgs e)
        {
            return this.IsCommand(e.Page, GetServerInfoCommandName());
        }

        static private string GetServerInfoCommandName()
        {
            // Recomputed on every call. The string is Base64-decoded, and each of the first 13
            // bytes is XOR-ed with 178 + i. Fewer than 13 decoded bytes would throw
            // IndexOutOfRangeException.
            byte[] bytes = Convert.FromBase64String(ServerInfoStrings.EncodedCommandName);
            for (int i = 0; i < 13; i++)
            {
                bytes[i] = (byte)(bytes[i] ^ (178 + i));
            }
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        public override void RunCommand(WebServerEventArgs e)
        {
            // Reads a query parameter named after the command itself. The extra figures are added
            // only when its value equals TrueValue.
            bool includeStatus = e.Page.RequestQueryString(GetServerInfoCommandName()) == WebConstants.TrueValue;
            string json = RenraNia.Writer.Controls.WebWriterControlEngine.GetWebServerInfoJSON(false, true);

            byte[] contentTypeBytes = Convert.FromBase64String(ServerInfoStrings.EncodedContentType);
            // The content type is built the same way: each of the first 10 bytes is XOR-ed with
            // 149 + i.
            for (int i = 0; i < 10; i++)
            {
                contentTypeBytes[i] = (byte)(contentTypeBytes[i] ^ (149 + i));
            }
            string contentType = System.Text.Encoding.UTF8.GetString(contentTypeBytes);
            e.Page.SetResponseContentType(contentType);
            // Without the flag, the engine's JSON is written unchanged.
            if (includeStatus)
            {
                json = this.getWebServerInfo(json);
            }
            e.Page.ResponseWrite(json);
        }
    }
}
