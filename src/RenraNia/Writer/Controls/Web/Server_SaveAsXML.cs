/*
 * Handles the web command that serializes the first document of an incoming request and writes it
 * back as one delimited text response. Execute builds the document list from the request and reads
 * query-string switches that trim, clear or reconfigure the document. It then saves the document
 * either as a base64 web payload or as a string in the requested format. It assembles a result of
 * success flag, error type, optional summary and content, and writes it to the response. When an
 * error was recorded and a log directory exists, SaveAsFile and ToSafeFileName write the engine's
 * last request, document XML and response text into timestamped log files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Utility;
using RenraNia.Drawing;
using RenraNia.Writer;
using System.IO;
using RenraNia.Writer.Controls;
using System.Drawing;
using System.Drawing.Imaging;

namespace RenraNia.Writer.Controls.Web
{
    #region Server_SaveAsXML
    internal class Server_SaveAsXML : WebServerCommand
    {
        /// <summary>
        /// The command matches only when the request carries this command's Name, which is the
        /// SaveAsXML command name.
        /// </summary>
        public override bool CanExecute( WebServerContext context )
        {
            return IsCommand( context.Context , Name );
        }

        /// <summary>
        /// 保存文档为文件
        /// </summary>
        void SaveAsFile( string filename , string text )
        {
            if( System.IO.File.Exists( filename ) )
            {
                System.IO.File.Delete( filename );
            }
            if( text == null )
                return;
            else
            {
                using( System.IO.FileStream fs1 = new System.IO.FileStream( filename ,
                    System.IO.FileMode.CreateNew , System.IO.FileAccess.Write ) )
                {

                    using( System.IO.StreamWriter writer = new System.IO.StreamWriter( fs1 ) )
                    {
                        writer.Write( text );
                        writer.Flush();
                        writer.Close();
                    }//using
                    fs1.Close();
                }//using
            }
        }

        public override bool IsSaveAsFile
        {
            get
            {
                return true;
            }
        }

        public override string Name
        {
            get
            {
                return WebServerCommandNames.SaveAsXML;
            }
        }

        /// <summary>
        /// Returns null when the data starts with CommandConstants.DataBlockPrefix, and callers
        /// then keep their current image. For data with the PNG prefix, everything up to and
        /// including the first comma is dropped before decoding. Convert.FromBase64String throws
        /// FormatException on invalid text, and that exception reaches the caller's catch block.
        /// </summary>
        private static Bitmap ReadImageData( string imageData )
        {
            if( imageData.StartsWith( CommandConstants.DataBlockPrefix ) )
            {
                return null;
            }
            if( imageData.StartsWith( CommandConstants.DataBlockPrefixPNG ) )
            {
                int pos = imageData.IndexOf( ',' );
                if( pos >= 0 )
                {
                    imageData = imageData.Substring( pos + 1 );
                }
            }
            byte[] dataBuffer = Convert.FromBase64String( imageData );
            using( MemoryStream ms = new MemoryStream( dataBuffer ) )
            {
                // GDI+ needs the source stream to stay open for the whole life of an image loaded
                // from it. Copying into a new Bitmap lets the stream and the source image be
                // disposed before the copy is returned.
                Bitmap source = (Bitmap)Image.FromStream( ms );
                Bitmap bmp = new Bitmap( source );
                source.Dispose();
                ms.Close();
                return bmp;
            }
        }

        /// <summary>
        /// Each character that Path.GetInvalidFileNameChars reports for the platform becomes an
        /// underscore. For example, "x/y" becomes "x_y". A null name throws on the first Replace.
        /// </summary>
        private static string ToSafeFileName( string name )
        {
            foreach( char c in System.IO.Path.GetInvalidFileNameChars() )
            {
                name = name.Replace( c , '_' );
            }
            return name;
        }

        /// <summary>
        /// Returns without writing anything when HandleSpecialRequest reports that it took the
        /// request. Otherwise exactly one result string is always written. Failures are recorded in
        /// local variables rather than thrown, except for steps between loading the list and the
        /// inner try.
        /// </summary>
        public override void Execute( WebServerContext context )
        {
            if( HandleSpecialRequest( context ) )
            {
                return;
            }
            // The timestamp is taken before any work, so log file names reflect when the request
            // began.
            string now = DateTime.Now.ToString( CommandConstants.C_LogTimeFormat );
            bool isErrorMessage = false;
            string errorMessageDetail = null;
            string response = string.Empty;
            bool succeed = false;
            string errorTypeName = string.Empty;
            string xmlEncoding = string.Empty;
            string documentSummary = string.Empty;
            XTextDocumentList documentList = null;
            XTextDocument doc = null;
            try
            {
                // A failure while building the list is recorded and leaves documentList null. In
                // that case the document block is skipped and the response ends with an empty
                // content part.
                documentList = WebWriterControlEngine.z0zfk(
                    context.Context ,
                    null ,
                    false ,
                    null );
            }
            catch( Exception ext )
            {
                succeed = false;
                errorTypeName = GetExceptionErrorTypeName( ext );
                isErrorMessage = true;
                errorMessageDetail = ext.Message.Replace( WebServerContext.C_ErrorSpliter , string.Empty );
            }
            if( documentList != null && documentList.Count > 0 )
            {
                // Only the first document is saved, but every document in the list is disposed at
                // the end.
                doc = documentList[ 0 ];
                if( WebWriterControlEngine.z0isk != null && WebWriterControlEngine.z0isk.ViewOptions != null )
                {
                    doc.SetViewOptions( WebWriterControlEngine.z0isk.ViewOptions );
                }
                string format = context.Context.RequestQueryString( Name );
                string commitUserTrace = context.Context.RequestQueryString( CommandConstants.C_Command_CommitUserTrace );
                string absolutePageNumber = context.Context.RequestQueryString( WebWriterControlEngine.RequestParamName_UseAbsolutePageNumber );
                xmlEncoding = context.Context.RequestQueryString( CommandConstants.C_Command_XmlEncoding );
                string strUseBase64 = context.Context.RequestQueryString( CommandConstants.C_Command_UseBase64 );
                bool useBase64 = strUseBase64 == CommandConstants.C_Command_True;
                string strClearDataSource = context.Context.RequestQueryString( CommandConstants.C_Command_ClearDataSource );
                bool clearDataSource = strClearDataSource == CommandConstants.C_Command_True;

                string formatOptions = context.Context.RequestQueryString( WebWriterControlEngine.RequestParamName_FormatOptions );
                bool hasFormatOptions = formatOptions != null && formatOptions.Length > 0;
                // The options arrive URL-encoded. After decoding they are parsed into an attribute
                // list, which either becomes the document's attribute list or is appended to the
                // existing one.
                if( hasFormatOptions )
                {
                    formatOptions = HttpUtility.UrlDecode( formatOptions );
                    XAttributeList formatOptionList = new XAttributeList();
                    formatOptionList.DCReadString( formatOptions );
                    if( doc.Attributes == null )
                        doc.Attributes = formatOptionList;
                    else
                        doc.Attributes.AddRange( formatOptionList );
                }
                DocumentInitializer.Initialize( doc );
                if( WebWriterControlEngine.z0isk != null && WebWriterControlEngine.z0isk.ReturnDocumentSummary )
                {
                    documentSummary = DocumentSummaryBuilder.Build( doc , true , true , null );
                }
                string strSimplify = context.Context.RequestQueryString( CommandConstants.C_Command_Simplify );
                // Unlike the base64 and clear-data-source switches, which must equal
                // C_Command_True exactly, this switch is lowercased before the comparison.
                bool simplify = strSimplify != null && strSimplify.ToLower() == CommandConstants.C_Command_True;
                if( simplify )
                {
                    zzz.z0ZzZztvk.z0zfk( doc , 1 );
                }
                string contentPart = context.Context.RequestQueryString( CommandConstants.C_Command_ContentPart );
                // A missing or empty part means C_Part_All. Any other value is lowercased, so the
                // part names are matched without regard to case.
                if( contentPart == null || contentPart.Length == 0 )
                {
                    contentPart = CommandConstants.C_Part_All;
                }
                else
                {
                    contentPart = contentPart.ToLower();
                }
                bool keepHeader = true;
                bool keepBody = true;
                bool keepFooter = true;
                // Header keeps only the header and Footer keeps only the footer. HeaderFooter
                // drops only the body, and Body drops the header and footer. All, or any
                // unrecognized value, keeps every part.
                if( contentPart == CommandConstants.C_Part_Header )
                {
                    keepBody = false;
                    keepFooter = false;
                }
                else if( contentPart == CommandConstants.C_Part_Footer )
                {
                    keepBody = false;
                    keepHeader = false;
                }
                else if( contentPart == CommandConstants.C_Part_HeaderFooter )
                {
                    keepBody = false;
                }
                else if( contentPart == CommandConstants.C_Part_Body )
                {
                    keepFooter = false;
                    keepHeader = false;
                }

                // After the user trace is committed, any trace still left on checkboxes is cleared
                // and detached, so saved checkboxes carry no trace.
                if( commitUserTrace == CommandConstants.C_Command_True )
                {
                    doc.CommitUserTrace();
                    XTextElementList checkboxs = doc.ElementsFromType<XTextCheckBoxElementBase>();
                    foreach( XTextCheckBoxElementBase checkbox in checkboxs )
                    {
                        if( checkbox.UserTrace != null )
                        {
                            checkbox.UserTrace.Clear();
                            checkbox.SetUserTrace( null );
                        }
                    }
                }
                if( absolutePageNumber == WebWriterControlEngine.Value_False )
                {
                    doc.Options.GetBehaviorOptions().UseAbsolutePageNumberField = false;
                }
                // A missing, empty or auto format falls back to XML, which is also the only format
                // saved without RefreshDocument in the non-web branch.
                if( string.IsNullOrEmpty( format ) || format == CommandConstants.C_Format_Auto )
                {
                    format = CommandConstants.C_Format_XML;
                }
                if( xmlEncoding != null && xmlEncoding.Length > 0 )
                {
                    doc.Options.GetBehaviorOptions().XMLContentEncodingName = xmlEncoding;
                }
                // Encoding.UTF8.CodePage is 65001, so RTF output uses UTF-8 whenever the GDI+ text
                // renderer is in use.
                if( RenraNia.Drawing.DCGraphics.UseGDIPlusTextRender )
                {
                    doc.Options.GetBehaviorOptions().EncodingCodePageForWriteRTF
                        = Encoding.UTF8.CodePage;
                }
                if( clearDataSource )
                {
                    // Bound values are reset according to the element type. Input fields lose
                    // their child elements and checkboxes are unchecked. Table rows have every
                    // cell emptied, and any other bound element gets empty text.
                    DataSourceBindingDescriptionList list = doc.GetDataSourceBindingDescriptions();
                    foreach( DataSourceBindingDescription dd in list )
                    {
                        if( dd.Element is XTextInputFieldElement )
                        {
                            XTextInputFieldElement input = dd.Element as XTextInputFieldElement;
                            input.Elements.Clear();
                        }
                        else if( dd.Element is XTextCheckBoxElementBase )
                        {
                            XTextCheckBoxElementBase checkbox = dd.Element as XTextCheckBoxElementBase;
                            checkbox.Checked = false;
                        }
                        else if( dd.Element is XTextTableRowElement )
                        {
                            XTextTableRowElement row = dd.Element as XTextTableRowElement;
                            foreach( XTextTableCellElement cell in row.Cells )
                            {
                                cell.Elements.Clear();
                            }
                        }
                        else
                        {
                            doc.SetElementText( dd.Element , string.Empty );
                        }
                    }//foreach
                }
                try
                {
                    // Both the normal and the first-page variants of the header and footer are
                    // cleared, so trimming takes effect on every page.
                    if( !keepHeader )
                    {
                        doc.Header.Elements.Clear();
                        doc.HeaderForFirstPage.Elements.Clear();
                    }
                    if( !keepFooter )
                    {
                        doc.Footer.Elements.Clear();
                        doc.FooterForFirstPage.Elements.Clear();
                    }
                    if( !keepBody )
                    {
                        doc.Body.Elements.Clear();
                    }
                    // The web payload is produced only when the format is the web format and
                    // base64 was requested. Any other combination goes through SaveToString,
                    // including the web format without base64.
                    if( format == CommandConstants.C_Format_Web && useBase64 )
                    {
                        WebWriterControlOptions commandOptions = WebWriterControlEngine.z0isk;
                        if( commandOptions != null )
                        {
                            string imageData = commandOptions.CheckBoxCheckedImageBase64;
                            if( imageData != null && imageData.Length > 0 )
                            {
                                // An image that fails to decode throws into the catch below and
                                // turns the whole request into a failure. A null result from the
                                // data-block prefix simply leaves the existing image in place.
                                Bitmap bmp = ReadImageData( imageData );
                                if( bmp != null )
                                {
                                    doc.GetLayoutOptions().BmpCheckBoxChecked = bmp;
                                }
                            }
                            imageData = commandOptions.CheckBoxUnCheckedImageBase64;
                            if( imageData != null && imageData.Length > 0 )
                            {
                                Bitmap bmp = ReadImageData( imageData );
                                if( bmp != null )
                                {
                                    doc.GetLayoutOptions().BmpCheckBoxUnchecked = bmp;
                                }
                            }
                            imageData = commandOptions.RadioBoxCheckedImageBase64;
                            if( imageData != null && imageData.Length > 0 )
                            {
                                Bitmap bmp = ReadImageData( imageData );
                                if( bmp != null )
                                {
                                    doc.GetLayoutOptions().BmpRadioBoxChecked = bmp;
                                }
                            }
                            imageData = commandOptions.RadioBoxUnCheckedImageBase64;
                            if( imageData != null && imageData.Length > 0 )
                            {
                                Bitmap bmp = ReadImageData( imageData );
                                if( bmp != null )
                                {
                                    doc.GetLayoutOptions().BmpRadioBoxUnchecked = bmp;
                                }
                            }
                            // When traces are hidden, every style carrying a creator index is
                            // reset to -1 and given a transparent background, so trace colouring
                            // does not reach the output.
                            if( !commandOptions.ShowUserTrace )
                            {
                                foreach( DocumentContentStyle style in doc.ContentStyles.Styles )
                                {
                                    if( style.CreatorIndex != -1 )
                                    {
                                        style.CreatorIndex = -1;
                                        style.BackgroundColor = Color.Transparent;
                                    }
                                }
                            }
                            if( commandOptions.HasWindowsFormatOptions )
                            {
                                WebWriterControlEngine.ApplyFormatOptions(
                                    doc ,
                                    commandOptions ,
                                    true );
                            }
                            // This overwrites any view options that may have been set near the
                            // start, and the switch below then adjusts two of them. Modes not
                            // listed in the switch leave both flags as the view options set them.
                            doc.SetViewOptions( commandOptions.ViewOptions );
                            switch( commandOptions.BackgroundTextOutputMode )
                            {
                                case DCBackgroundTextOutputMode.Whitespace:
                                    doc.Options.GetViewOptions().PrintBackgroundText = false;
                                    doc.Options.GetViewOptions().KeepBackgroundTextSpace = true;
                                    break;
                                case DCBackgroundTextOutputMode.None:
                                    doc.Options.GetViewOptions().PrintBackgroundText = false;
                                    doc.Options.GetViewOptions().KeepBackgroundTextSpace = false;
                                    break;
                                case DCBackgroundTextOutputMode.Output:
                                    doc.Options.GetViewOptions().PrintBackgroundText = true;
                                    doc.Options.GetViewOptions().KeepBackgroundTextSpace = true;
                                    break;
                            }
                            doc.RefreshInnerView( false );
                        }
                        // The flag is static, and this method sets it without ever resetting it.
                        ServerSideFlags.ForWebClient = true;
                        response = doc.SaveToBase64String( CommandConstants.C_Format_Web );
                    }
                    else
                    {
                        if( format != CommandConstants.C_Format_XML )
                        {
                            doc.RefreshDocument();
                        }
                        response = doc.SaveToString( format );
                        // Every occurrence of the first character decoded from buffer1 is replaced
                        // by the character decoded from buffer2. This is done before the optional
                        // base64 step, so the replacement also applies to base64 output.
                        byte[] buffer1 = new byte[] { 0xE1 , 0x9A , 0x80 };
                        byte[] buffer2 = new byte[] { 32 };
                        string unicodeSpace = Encoding.UTF8.GetString( buffer1 );
                        string space = Encoding.UTF8.GetString( buffer2 );
                        response = response.Replace( unicodeSpace[ 0 ] , space[ 0 ] );
                        if( useBase64 )
                        {
                            // The text is encoded as UTF-8 bytes before base64 encoding, so
                            // clients must decode the base64 as UTF-8.
                            byte[] buffer = Encoding.UTF8.GetBytes( response );
                            response = Convert.ToBase64String( buffer );
                        }
                    }
                    // A body with fewer than two elements is reported as the empty-document error,
                    // yet succeed is still set to true. The content is returned, and the error
                    // flag also triggers logging.
                    if( doc.Body.Elements.Count < 2 )
                    {
                        errorTypeName = CommandConstants.C_EmptyDocumentErrorType;
                        isErrorMessage = true;
                        errorMessageDetail = CommandConstants.C_EmptyDocumentMessage;
                    }
                    succeed = true;
                }
                catch( Exception ext )
                {
                    succeed = false;
                    errorTypeName = GetExceptionErrorTypeName( ext );
                    isErrorMessage = true;
                    errorMessageDetail = ext.Message.Replace( WebServerContext.C_ErrorSpliter , string.Empty );
                }
                // Disposal runs after both the success and the caught-failure paths, so no
                // document from the list is used after this point.
                foreach( XTextDocument item in documentList )
                {
                    item.Dispose();
                }
            }
            if( WebWriterControlEngine.AppendErrorMessage != null && WebWriterControlEngine.AppendErrorMessage.Length > 0 )
            {
                // Extra engine text is appended to the error type on a new line, even when the
                // save succeeded.
                errorTypeName = errorTypeName + System.Environment.NewLine + WebWriterControlEngine.AppendErrorMessage;
            }
            // Result layout is flag, error splitter, error type, summary splitter, summary,
            // content splitter, content. For example, success with no error or summary gives
            // "true", C_Spliter_Error, C_Spliter_Summary, C_Spliter_Content and then the content.
            string result = succeed.ToString().ToLower()
                + CommandConstants.C_Spliter_Error + errorTypeName
                + CommandConstants.C_Spliter_Summary + documentSummary
                + CommandConstants.C_Spliter_Content + response;
            context.PrepareResponse();
            context.Context.ResponseWrite( result );
            // Logging happens only for recorded errors, and only when a log saver exists and its
            // directory is present. All three files share one sanitized base name made from the
            // start time and error detail, and differ only in extension.
            if( isErrorMessage && DCWebServerLog.Saver != null && Directory.Exists( DCWebServerLog.Saver.LogDirectory ) )
            {
                string folderName = DCWebServerLog.Saver.LogDirectory;
                // The error detail has already had C_ErrorSpliter removed. ToSafeFileName then
                // strips characters that would make the path invalid.
                string filenameBase = ToSafeFileName( now + CommandConstants.C_Spliter + errorMessageDetail );
                string requestFilename = System.IO.Path.Combine( folderName , filenameBase + CommandConstants.C_RequestFilenameExt );
                SaveAsFile( requestFilename , WebWriterControlEngine.LastRequestText );
                string xmlFilename = System.IO.Path.Combine( folderName , filenameBase + CommandConstants.C_XmlFilenameExt );
                SaveAsFile( xmlFilename , WebWriterControlEngine.LastDocumentXml );
                string responseFilename = System.IO.Path.Combine( folderName , filenameBase + CommandConstants.C_ResponseFilenameExt );
                SaveAsFile( responseFilename , WebWriterControlEngine.LastResponseText );
            }
        }
    }
    #endregion
}
