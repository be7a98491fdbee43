/*
 * Handles one web request whose JSON body carries a serialized document, optional form values and
 * attachment options, and answers with a JSON result. The body is read as text, or, when
 * BinaryInput is set, as bytes passed through z0ZzZzwbj.z0jdk and decoded as UTF-8. The content is
 * loaded into two documents, so that one can be edited while the other keeps the input.
 * Query-string flags then choose, in this fixed order, writing form values, reading them back as
 * JSON, and saving, optionally merged with the unedited copy.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.HtmlForms;
namespace zzz
{
    /// <summary>
    /// All request work happens in z0km, and BinaryInput must be set before it runs because it
    /// decides how the body is read.
    /// </summary>
    internal class z0ZzZzevk : WebServerCommand
    {
        internal bool BinaryInput
        {
            get
            {
                return this.binaryInput ;
            }
            set
            {
                this.binaryInput = value ;
            }
        }
        public override bool  z0hm()
        {
            return true ;
        }

        private bool binaryInput = false;
        public z0ZzZzevk()
        {
        }
        #region WebServerCommand 成员

        public override string  z0zp()
        {
            return z0ZzZzkgf.z0xdk;
        }
        /// <summary>
        /// Every step after parsing checks the failed flag. The first error message stays in
        /// message and later steps are skipped, but a JSON response is still written with whatever
        /// fields were filled.
        /// </summary>
        public override void z0km(z0ZzZzyhj p0)
        {
            // Four flags are read before the z0zfk check and three after it. Each is true only
            // when its query value equals the same constant string exactly.
            bool writeFormValues = p0.z0jdk().RequestQueryString(z0ZzZztgf.z0isk) == z0ZzZzlgf.z0xdk ;
            bool jsonOption = p0.z0jdk().RequestQueryString(z0ZzZzygf.z0zdk) == z0ZzZzlgf.z0xdk ;
            bool formOption = p0.z0jdk().RequestQueryString(z0ZzZzakf.z0vak) == z0ZzZzlgf.z0xdk ;
            bool mergeWithOriginal = p0.z0jdk().RequestQueryString(z0ZzZzrkf.z0fdk) == z0ZzZzlgf.z0xdk ;
            if( this.z0zfk( p0 ))
                return ;
            bool useBase64 = p0.z0jdk().RequestQueryString(z0ZzZzvzg.z0jqk) == z0ZzZzlgf.z0xdk;
            bool readFormValues = p0.z0jdk().RequestQueryString(z0ZzZzmff.z0adk) == z0ZzZzlgf.z0xdk;
            bool saveDocument = p0.z0jdk().RequestQueryString(z0ZzZzbgf.z0ndk) == z0ZzZzlgf.z0xdk ;
            string formItemValues = null;
            string newContent = null;
            string message = null ;
            // This stays int.MinValue unless form values are written, so a request without that
            // step reports -2147483648 as the fill count.
            int fillCount = int.MinValue ;
            XTextDocument document = null;
            XTextDocument originalDocument = null;
            string inputText = null ;

            if( this.binaryInput )
            {
                byte[] data = p0.z0jdk().LoadRequestInputBinary();
                // A missing or empty binary body ends the request with one fixed reply instead of
                // the JSON result shape.
                if( data == null || data.Length == 0 )
                {
                    p0.z0jdk().ResponseWrite( z0ZzZzjzg.z0ksk );
                    return;
                }
                else
                {
                    data = z0ZzZzwbj.z0jdk( data );
                    inputText = Encoding.UTF8.GetString( data );
                }
            }
            else
                inputText = p0.z0jdk().ReadAllInputString();

            z0ZzZzuwk json = null ;
            bool failed = false;
            try
            {
                // The cast throws if the parsed value is not a z0ZzZzuwk, so that case and any
                // parse error both land in the catch with failed set.
                json = (z0ZzZzuwk)( z0ZzZzodk.z0jdk( inputText ) );
            }
            catch ( Exception ex )
            {
                message = z0ZzZznlf.z0kak + Environment.NewLine + this.z0zfk( ex ) ;
                failed = true;
            }
            if( failed == false && json == null )
            {
                message = z0ZzZzzlf.z0edk;
                failed = true;
            }
            WebWriterControlOptions options = null;
            if( failed == false )
            {
                // An absent content key gives null, which goes to the load calls as is; any error
                // they raise is reported through the catch below.
                string content = json[z0ZzZzuff.z0udk] == null ? null : json[z0ZzZzuff.z0udk].ToString() ;
                string attachHexString = json[z0ZzZzilf.z0xak] != null ? json[z0ZzZzilf.z0xak].ToString() : null ;
                options = new WebWriterControlOptions();
                if( attachHexString != null && attachHexString.Length > 0 )
                {
                    // The attachment data in options is used only when the merge step appends the
                    // edited document.
                    options.LoadHexString(attachHexString , p0.z0jdk() );
                }
                try
                {
                    document = new XTextDocument();
                    // The same content is loaded twice so that form writing changes only document,
                    // while originalDocument keeps the input for a merge.
                    originalDocument = new XTextDocument();
                    if (useBase64)
                    {
                        document.LoadFromBase64String( content , z0ZzZzhzg.z0wsk );
                        originalDocument.LoadFromBase64String( content , z0ZzZzhzg.z0wsk );
                    }
                    else
                    {
                        document.LoadFromString(content, z0ZzZzhzg.z0wsk);
                        originalDocument.LoadFromString(content, z0ZzZzhzg.z0wsk);
                    }
                }
                catch( Exception ex )
                {
                    message = z0ZzZzjzg.z0adk + ex.Message ;
                    failed = true;
                }
            }
            if( failed == false && document == null )
            {
                message = z0ZzZzohf.z0fsk;
                failed = true;
            }
            if( failed == false )
            {
                // 处理表单数据
                if( writeFormValues )
                {
                    // The form values sit under a separate key of the body, and that value is
                    // parsed again as JSON text.
                    string formText = json[z0ZzZzakf.z0jdk] == null ? null : json[z0ZzZzakf.z0jdk].ToString();
                    z0ZzZzuwk formJson = (z0ZzZzuwk)z0ZzZzodk.z0jdk( formText );
                    if( formJson == null )
                    {
                        // Missing or empty form data only sets a message, not failed, so reading
                        // and saving still run on the unedited document.
                        message = z0ZzZzplf.z0cdk;
                    }
                    else
                    {
                        Dictionary<string, string> values = new Dictionary<string, string>();
                        foreach (KeyValuePair<string, z0ZzZznwk> item in formJson)
                        {
                            values.Add(item.Key , item.Value.ToString());
                        }
                        if (values.Count == 0)
                        {
                            message = z0ZzZzwkf.z0lqk;
                        }
                        else
                        {
                            DCFormHtmlWriter writer = new DCFormHtmlWriter() ;
                            fillCount = writer.WriteFormValuesToDocument(
                                values , document ) ;
                        }
                    }
                }

                // 提取表单数据
                if( readFormValues )
                {
                    DCFormDocument formDocument = new DCFormDocument() ;
                    // formOption and jsonOption only shape how the form is collected and written
                    // as JSON. The values read include any form writing done just above.
                    formDocument.z0kdk( formOption );
                    formDocument.LoadFromDocument( document );
                    formItemValues = formDocument.ToJsonString( jsonOption );
                }
                if( saveDocument )
                {
                    XTextDocument resultDocument = document;
                    // Merging runs only when both the merge flag and the write flag are set. The
                    // original is appended first with no options, then the edited document with
                    // the attachment options.
                    if( mergeWithOriginal & writeFormValues && originalDocument != null && document != null )
                    {
                        DocumentContentMerger merger = new DocumentContentMerger();
                        merger.z0zfk( true );
                        merger.Append( originalDocument , null , null , DateTime.Now , 0 , null );
                        merger.Append( document , options.z0adk() , options.z0lak() , DateTime.Now ,
                            options.z0gsk_caldavel20250110151206() , options.z0xsk() ) ;
                        resultDocument = merger.GetResultDocument() ;
                    }
                    if( useBase64 )
                    {
                        newContent = resultDocument.SaveToBase64String( z0ZzZzhzg.z0wsk );
                    }
                    else
                    {
                        newContent = resultDocument.SaveToString( z0ZzZzhzg.z0wsk );
                    }
                }
                if (message == null )
                {
                    message = z0ZzZzvzg.z0wak;
                }
            }
            // Both documents are released before the response is built, so any saved text must
            // already be produced above.
            if (document != null)
                document.Dispose();
            if ( originalDocument != null )
                originalDocument.Dispose();
            
            // The array holds name and value pairs in turn; skipped form data or content stays
            // null in it.
            string resultJson = DCJsonHelper.ParametersToJsonString(new object[] { 
                                                                         z0ZzZzplf.z0bsk , fillCount.ToString() , 
                                                                         z0ZzZzsgf.z0edk , message , 
                                                                         z0ZzZzhjf.z0bak , formItemValues ,
                                                                         z0ZzZzclf.z0lsk_caldavel20250110151206 , newContent }, true ) ;
            p0.z0jdk().ResponseWrite( resultJson ) ;
        }
        public override bool z0cp(z0ZzZzyhj p0)
        {
            return this.z0zfk(p0.z0jdk(), this.z0zp());
        }
 
        #endregion
    }
}
