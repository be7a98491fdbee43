/*
 * Defines web server commands that each recognise their own request by command name through
 * Contain and then answer it in Execute, reading query parameters and the request body from the
 * request in the context and writing the reply back through it. ViewCommand does most of the work.
 * It gathers sub-documents either from posted XML or from a document loaded from the request, and
 * turns each into a record document. That record may be merged with data stored on the
 * sub-document, and is then serialized into a result keyed by sub-document ID. On failure it
 * writes log files named after the request time and error text. The other commands save a backup,
 * return embedded resources as Base64, return a loaded document's content, or stream this
 * assembly's file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.IO;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Common;

namespace RenraNia.Writer.Controls.Web
{

    /// <summary>
    /// Saves a backup from the incoming request and replies with a fixed completion message; it
    /// reports false for both NeedLoadDocument and NeedCheckLicense.
    /// </summary>
    class BackupCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        public override bool NeedLoadDocument
        {
            get
            {
                return false;
            }
        }

        public override void Execute(WebWriterRequestContext context)
        {
            context.Control.SaveBackup(context.Request);
            // The reply is sent only after SaveBackup returns, so if the backup throws, no
            // completion message is written.
            context.Request.ResponseWrite(WebServerMessages.BackupFinished);
        }

        public override string Name
        {
            get
            {
                return WebClientCommand.Backup_CommandName;
            }
        }

        public override bool NeedCheckLicense
        {
            get
            {
                return false;
            }
        }

        public override bool Contain(WebWriterRequestContext context)
        {
            return this.Contain(context.Request, Name);
        }

    }

    class ViewCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        public override string Name
        {
            get
            {
                return WebClientCommand.View_CommandName;
            }
        }

        public override bool Contain(WebWriterRequestContext context)
        {
            return this.Contain(context.Request, Name);
        }

        /// <summary>
        /// Builds a result object that maps each requested sub-document ID to its serialized record
        /// document, then writes it with a success flag and a message. When hasError is set, it
        /// also writes the query string, input and response as log files.
        /// </summary>
        public override void Execute(WebWriterRequestContext context)
        {
            // Stops here, writing nothing further, whenever CheckLicenseContains reports true.
            if (CheckLicenseContains(context))
                return;
            // Captured before any work so the log file names reflect when the request started, not
            // when it failed.
            string timeText = DateTime.Now.ToString(WebServerConstants.LogFileTimeFormat);
            bool hasError = false;
            string errorText = null;
            string docText = string.Empty;
            string message = string.Empty;
            bool success = false;
            string fileFormat = context.Request.RequestQueryString(this.Name);

            string commandvalue = context.Request.RequestQueryString(WebClientCommand.SubDocumentID_ParameterName);
            string idListText = context.Request.RequestQueryString(WebClientCommand.SubDocumentIDList_ParameterName);
            // Each flag parameter is true only when it equals DorriTraBooleanString.TRUE exactly;
            // a missing or differently spelled value counts as false.
            bool isbase64Value = context.Request.RequestQueryString(WebClientCommand.IsBase64_ParameterName) == DorriTraBooleanString.TRUE;
            string commitUserTrace = context.Request.RequestQueryString(WebClientCommand.CommitUserTrace_ParameterName);
            string enablePermission = context.Request.RequestQueryString(WebClientCommand.EnablePermission_ParameterName);

            string includeHeaderFooter = context.Request.RequestQueryString(WebClientCommand.IncludeHeaderFooter_ParameterName);
            bool includeHeaderFooterValue = includeHeaderFooter == DorriTraBooleanString.TRUE;
            bool allSubDocuments = context.Request.RequestQueryString(WebClientCommand.AllSubDocuments_ParameterName) == DorriTraBooleanString.TRUE;
            string replaceWithData = context.Request.RequestQueryString(WebClientCommand.ReplaceWithData_ParameterName);
            bool replaceWithDataValue = replaceWithData == DorriTraBooleanString.TRUE;
            string readFromInput = context.Request.RequestQueryString(WebClientCommand.ReadFromInput_ParameterName);
            bool readFromInputValue = readFromInput == DorriTraBooleanString.TRUE;

            WebWriterControlOptions options = new WebWriterControlOptions();
            zzz.z0ZzZzuwk result = new zzz.z0ZzZzuwk();
            string[] filenameArray = null;
            Dictionary<string, string> dataDocuments = new Dictionary<string, string>();

            // A list parameter wrapped in the list prefix and suffix takes priority over the
            // single ID parameter. Replace removes every occurrence of the prefix, suffix and
            // quote, not only those at the ends. The remaining text is split on commas, so three
            // quoted IDs yield a three-element array and an empty entry stays as an empty string.
            if (idListText.EndsWith(WebClientCommand.SubDocumentIDList_Suffix) && idListText.StartsWith(WebClientCommand.SubDocumentIDList_Prefix))
            {
                idListText = idListText.Replace(WebClientCommand.SubDocumentIDList_Prefix, string.Empty).Replace(WebClientCommand.SubDocumentIDList_Suffix, string.Empty).Replace(WebClientCommand.SubDocumentIDList_Quote, string.Empty);
                filenameArray = idListText.Split(new char[] { ',' });
            }
            else if (commandvalue.Length > 0)
            {
                filenameArray = new string[] { commandvalue };
            }

            // With no IDs and without the all-sub-documents flag, nothing is loaded; the reply
            // carries NoSubDocumentID and an empty result.
            if (filenameArray == null && allSubDocuments == false)
            {
                message = WebServerMessages.NoSubDocumentID;
                success = false;
            }
            else
            {
                XTextDocumentList documents = new XTextDocumentList();
                // Stays true only while results should be collected. Every early-failure branch
                // clears it, so neither document disposal nor result filling happens for them.
                bool finished = true;
                try
                {
                    XTextElementList subDocuments = new XTextElementList();
                    // Input mode takes sub-documents from the URL-decoded request body instead of
                    // from a stored document. The Options entry configures merging, and every
                    // other entry is one sub-document's XML keyed by its element name.
                    if (readFromInputValue)
                    {
                        string inputText = HttpUtility.UrlDecode(context.Request.ReadAllInputString());
                        zzz.z0ZzZzuwk input = (zzz.z0ZzZzuwk)zzz.z0ZzZzodk.z0jdk(inputText);
                        foreach (KeyValuePair<string, zzz.z0ZzZznwk> item in input)
                        {
                            if (item.Key == WebClientCommand.Options_PropertyName)
                            {
                                if (options.LoadHexString(item.Value.ToString(), context.Request) == false)
                                {
                                    // A failed options load sets options to null, which later
                                    // skips the record-data merge for every sub-document.
                                    options = null;
                                }
                            }
                            else
                            {
                                string xml = item.Value.ToString();
                                // The fragment is wrapped so it parses as a single XML document;
                                // the element is then found by the entry's key.
                                xml = string.Concat(WebServerConstants.XmlWrapStart, xml, WebServerConstants.XmlWrapEnd);
                                DCXmlDocument xmlDoc = new DCXmlDocument();
                                // IgnoreInvalidChars is set through the type, so it stays on for
                                // every later DCXmlDocument load, not just this one.
                                DCXmlDocument.IgnoreInvalidChars = true;
                                xmlDoc.LoadXml(xml);
                                DCXmlElement node = xmlDoc.GetElementByName(item.Key);
                                // Each posted sub-document gets a freshly created owner document,
                                // which is why the header and footer copy further down is limited
                                // to the non-input path.
                                XTextDocument ownerDocument = new XTextDocument();
                                ElementReadContext readContext = new ElementReadContext(null, node, ownerDocument, null);
                                ElementXmlReader reader = new ElementXmlReader(ownerDocument, xmlDoc, new WebWriterControlOptions());
                                XTextSubDocumentElement subDocument = new XTextSubDocumentElement();
                                reader.ReadElement(subDocument, readContext);
                                subDocument.OwnerDocument = ownerDocument;
                                subDocuments.Add(subDocument);
                            }
                        }
                    }
                    else
                    {
                        // The options come from WebWriterControlEngine right after loading,
                        // replacing the instance created above.
                        documents = WebWriterControlEngine.z0zfk(context.Request, null, false, null);
                        options = WebWriterControlEngine.z0isk;
                        // The Length check runs only when allSubDocuments is false. In that case
                        // filenameArray is known to be non-null from the earlier check.
                        if (documents == null || documents.Count <= 0 || (allSubDocuments == false && filenameArray.Length == 0))
                        {
                            message = WebServerMessages.NoDocument;
                            success = false;
                            hasError = true;
                            errorText = WebServerMessages.NoDocumentLogName;
                            finished = false;
                        }
                        else
                        {
                            XTextDocument doc = documents[0];
                            if (commitUserTrace == DorriTraBooleanString.TRUE)
                            {
                                doc.CommitUserTrace();
                            }
                            if (enablePermission == DorriTraBooleanString.FALSE)
                            {
                                doc.Options.SecurityOptions.EnablePermission = false;
                            }
                            // A body with fewer than two elements is only flagged for logging
                            // under the display_document_empty name; processing still continues.
                            if (doc.Body.Elements.Count < 2)
                            {
                                hasError = true;
                                errorText = WebClientCommand.display_document_empty;
                            }
                            if (allSubDocuments)
                            {
                                subDocuments = doc.GetAllElementsByType<XTextSubDocumentElement>();
                            }
                            else
                            {
                                // IDs that match nothing, or match an element that is not a
                                // sub-document, are skipped silently, so the result can hold fewer
                                // entries than IDs requested.
                                foreach (string id in filenameArray)
                                {
                                    XTextSubDocumentElement de = doc.GetElementById(id) as XTextSubDocumentElement;
                                    if (de != null)
                                    {
                                        // The owner is set explicitly so later steps can read the
                                        // header and footer from the loaded document through
                                        // OwnerDocument.
                                        de.OwnerDocument = doc;
                                        subDocuments.Add(de);
                                    }
                                }
                            }
                        }
                    }

                    if (finished)
                    {
                        if (subDocuments.Count == 0)
                        {
                            message = WebServerMessages.NoSubDocument;
                            success = false;
                            finished = false;
                        }
                        else
                        {
                            // Each sub-document becomes its own record document. Its stored record
                            // data is optionally merged in, header and footer may be replaced, and
                            // the result is serialized into docText.
                            foreach (XTextSubDocumentElement de in subDocuments)
                            {
                                XTextDocument recordDocument = de.CreateRecordDocument();
                                string record = string.Empty;
                                if (de.AttributeData is XAttributeList)
                                {
                                    XAttributeList atts = (de.AttributeData as XAttributeList);
                                    record = atts.GetValue(WebServerConstants.RecordDataAttributeName);
                                }
                                // The record data is read from the RecordDataAttributeName
                                // attribute. Merging needs non-empty record data and non-null
                                // options; otherwise the record document is used unchanged.
                                if (record != null && record.Length > 0 && options != null)
                                {
                                    XTextDocument data = new XTextDocument();
                                    bool loadFlag = false;
                                    XTextDocumentLoader.LoadFromString(data, record, ref loadFlag);
                                    // Merging happens if either the options allow permission for
                                    // all sub-documents or this sub-document's EnablePermission is
                                    // True.
                                    bool canMerge = options.EnablePermissionForAllSubDocuments || de.EnablePermission == DCBooleanValue.True;
                                    if (canMerge)
                                    {
                                        DocumentContentMerger merger = new DocumentContentMerger();
                                        // The merger starts from an empty document. It appends the
                                        // stored data with no user details, then the record
                                        // document under the current user's ID, name, permission
                                        // level and machine name, using one shared timestamp taken
                                        // from the data document.
                                        merger.SetInnerDocument(XTextDocument.EmptyDocument);

                                        DateTime tempTime = data.GetNowDateTime();

                                        merger.Append(data, null, null, tempTime, 0, null);
                                        merger.Append(recordDocument, options.CurrentUserID, options.CurrentUserName, tempTime, options.CurrentUserPermissionLevel, options.ClientMachineName);
                                        recordDocument = merger.GetResultDocument();
                                    }
                                    // The header and footer are replaced by those of the stored
                                    // data. Each element is imported into the record document
                                    // before it is added.
                                    if (replaceWithDataValue)
                                    {
                                        recordDocument.Header.Elements.Clear();
                                        recordDocument.Footer.Elements.Clear();
                                        recordDocument.ImportElements(data.Header.Elements);
                                        recordDocument.ImportElements(data.Footer.Elements);
                                        foreach (XTextElement el in data.Header.Elements)
                                            recordDocument.Header.Elements.Add(el);
                                        foreach (XTextElement el in data.Footer.Elements)
                                            recordDocument.Footer.Elements.Add(el);
                                    }
                                    // The data document is disposed whether or not it was merged
                                    // or used for the header and footer.
                                    data.Dispose();
                                }
                                // Copies the loaded document's header and footer into the record.
                                // This is skipped in input mode, where the owner document is
                                // freshly created.
                                if (includeHeaderFooterValue && readFromInputValue == false)
                                {
                                    recordDocument.Header.Elements.Clear();
                                    recordDocument.Footer.Elements.Clear();
                                    recordDocument.ImportElements(de.OwnerDocument.Header.Elements);
                                    recordDocument.ImportElements(de.OwnerDocument.Footer.Elements);
                                    foreach (XTextElement el in de.OwnerDocument.Header.Elements)
                                        recordDocument.Header.Elements.Add(el);
                                    foreach (XTextElement el in de.OwnerDocument.Footer.Elements)
                                        recordDocument.Footer.Elements.Add(el);
                                }
                                recordDocument.RefreshInnerView(false);

                                // Base64 with the Xml format uses SaveToBase64String directly.
                                // Plain Xml is switched to XmlForWeb, and every other format is
                                // saved as requested. The switch to XmlForWeb persists for the
                                // later sub-documents in the loop, which would make the same
                                // choice anyway.
                                if (isbase64Value && fileFormat == DocumentFormats.Xml)
                                {
                                    docText = recordDocument.SaveToBase64String(DocumentFormats.Xml);
                                    success = true;
                                }
                                else
                                {
                                    bool useWebFormat = !isbase64Value && fileFormat == DocumentFormats.Xml;
                                    if (useWebFormat)
                                    {
                                        fileFormat = DocumentFormats.XmlForWeb;
                                    }
                                    docText = recordDocument.SaveToString(fileFormat);
                                    // The byte sequence in InvalidCharBytes is decoded as UTF-8,
                                    // and every occurrence in the saved text is replaced by a
                                    // single space (byte 32).
                                    byte[] invalidBytes = WebServerConstants.InvalidCharBytes;
                                    byte[] spaceBytes = new byte[] { 32 };
                                    string invalidText = Encoding.UTF8.GetString(invalidBytes);
                                    string spaceText = Encoding.UTF8.GetString(spaceBytes);
                                    docText = docText.Replace(invalidText, spaceText);
                                    // In this branch the Base64 is of the cleaned text's UTF-8
                                    // bytes, unlike the Xml case above, which Base64-encodes
                                    // through SaveToBase64String.
                                    if (isbase64Value)
                                    {
                                        byte[] textBytes = Encoding.UTF8.GetBytes(docText);
                                        docText = Convert.ToBase64String(textBytes);
                                    }
                                    success = true;
                                }
                                // Entries are keyed by sub-document ID. A repeated ID makes Add
                                // throw, and the catch below then reports failure while the
                                // entries already added are kept.
                                dataDocuments.Add(de.ID, docText);
                            }
                        }
                    }
                }
                catch (Exception fileex)
                {
                    message = GetErrorMessage(fileex);
                    success = false;
                    hasError = true;
                    // Line breaks are removed because errorText later becomes part of a log file
                    // name.
                    errorText = fileex.Message.Replace(WebServerConstants.LineBreak, string.Empty);
                }
                // An exception leaves finished true, so documents are still disposed and any
                // entries built before the failure still reach the result. In input mode,
                // documents is the empty list created above.
                if (finished)
                {
                    foreach (XTextDocument doc in documents)
                    {
                        doc.Dispose();
                    }
                    foreach (string key in dataDocuments.Keys)
                    {
                        result[key] = zzz.z0ZzZznwk.z0udk(dataDocuments[key]);
                    }
                }
            }

            // Always written, including on failure; result then holds no entries or only those
            // built before the failure.
            WriteResult(context, success, message, result.ToString(), string.Empty);

            // Logging needs an error, a configured log saver and an existing directory. It writes
            // the query string, input and response under one base name with three different
            // extensions.
            if (hasError && DCWebServerLog.Saver != null && Directory.Exists(DCWebServerLog.Saver.LogDirectory))
            {
                string logDirectory = DCWebServerLog.Saver.LogDirectory;
                string logName = string.Concat(timeText, WebServerConstants.LogFileNameSeparator, errorText);
                // Characters that cannot appear in a file name become underscores; for example, a
                // colon in the error text turns into '_'.
                foreach (char invalidChar in Path.GetInvalidFileNameChars())
                {
                    logName = logName.Replace(invalidChar, '_');
                }
                string queryFileName = Path.Combine(logDirectory, string.Concat(logName, WebServerConstants.QueryStringLogExtension));
                WriteLogFile(queryFileName, WebWriterControlEngine.LastRequestQueryString);
                string inputFileName = Path.Combine(logDirectory, string.Concat(logName, WebServerConstants.InputLogExtension));
                WriteLogFile(inputFileName, WebWriterControlEngine.LastRequestText);
                string responseFileName = Path.Combine(logDirectory, string.Concat(logName, WebServerConstants.ResponseLogExtension));
                WriteLogFile(responseFileName, WebWriterControlEngine.LastResponseString);
            }
        }

        /// <summary>
        /// Replaces any existing file with the given text. When text is null, the old file is still
        /// deleted and no new file is created.
        /// </summary>
        private void WriteLogFile(string fileName, string text)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            if (text != null)
            {
                // CreateNew is safe here only because the delete above has just removed any file
                // with this name.
                using (FileStream stream = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write))
                {
                    using (StreamWriter writer = new StreamWriter(stream))
                    {
                        writer.Write(text);
                        writer.Flush();
                        writer.Close();
                    }
                    stream.Close();
                }
            }
        }
    }

    class GetBase64Command : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        public override string Name
        {
            get
            {
                return WebClientCommand.GetResources_CommandName;
            }
        }

        public override bool Contain(WebWriterRequestContext context)
        {
            return this.Contain(context.Request, Name);
        }

        /// <summary>
        /// Returns every embedded resource whose name starts with the writer resource prefix, plus
        /// one extra resource, as a dictionary of Base64 strings serialized by DCJsonHelper.
        /// </summary>
        public override void Execute(WebWriterRequestContext context)
        {
            Dictionary<string, string> resources = new Dictionary<string, string>();
            string[] resourceNames = GetType().Assembly.GetManifestResourceNames();
            string prefix = WriterResources.GetResourceNamePrefix();
            string commandValue = context.Request.RequestQueryString(Name);
            bool isEmpty = commandValue == null || commandValue.Length == 0;
            // A request without a value for this command gets the default text from
            // ResourceListBuilder instead of the resource dictionary.
            if (isEmpty)
            {
                context.Request.ResponseWrite(ResourceListBuilder.GetDefaultText());
                return;
            }
            foreach (string resourceName in resourceNames)
            {
                if (resourceName.StartsWith(prefix))
                {
                    // The key is the resource name with the prefix stripped. A resource that
                    // yields no bytes maps to an empty string rather than being left out.
                    string key = resourceName.Substring(prefix.Length);
                    byte[] bs = zzz.z0ZzZzwbj.z0ldk(GetType(), resourceName);
                    resources[key] = bs == null ? string.Empty : Convert.ToBase64String(bs);
                }
            }
            byte[] extraBytes = WriterResources.GetExtraResourceBytes();
            // The extra resource is stored under ExtraResourceKey and overwrites any embedded
            // resource that ends up with the same key.
            resources[WebServerConstants.ExtraResourceKey] = Convert.ToBase64String(extraBytes);
            string json = DCJsonHelper.DictionaryToJsonString(resources, true);
            context.Request.ResponseWrite(json);
            context.Request.SetResponseContentEncoding(Encoding.UTF8);
        }
    }

    class IsModifyCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        /// <summary>
        /// Reports true for NoWirteCopyRight, so the content is returned exactly as produced below.
        /// </summary>
        public override bool NoWirteCopyRight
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
                return WebClientCommand.GetDocumentContent_CommandName;
            }
        }

        public override bool Contain(WebWriterRequestContext context)
        {
            return this.Contain(context.Request, Name);

        }

        /// <summary>
        /// Returns document content, either as one text for the document loaded from the request
        /// or, in multiple mode, as an object mapping element keys to the content of each listed
        /// file.
        /// </summary>
        public override void Execute(WebWriterRequestContext context)
        {
            if (this.CheckLicenseContains(context))
                return;
            string includeHeaderFooter = context.Request.RequestQueryString(WebClientCommand.ContentIncludeHeaderFooter_ParameterName);
            string multiple = context.Request.RequestQueryString(WebClientCommand.MultipleDocuments_ParameterName);
            string innerXmlOnly = context.Request.RequestQueryString(WebClientCommand.InnerXmlOnly_ParameterName);
            // In multiple mode, the URL-decoded body holds an array of file names, and each file
            // is loaded and reported separately. An empty or null array yields an empty object.
            if (multiple == DorriTraBooleanString.TRUE)
            {
                zzz.z0ZzZzuwk data = new zzz.z0ZzZzuwk();
                string inputText = context.Request.ReadAllInputString();
                inputText = HttpUtility.UrlDecode(inputText);
                zzz.z0ZzZzewk idArray = (zzz.z0ZzZzewk)zzz.z0ZzZzodk.z0jdk(inputText);
                if (idArray != null && idArray.z0zfk() > 0)
                {
                    for (int index = 0; index < idArray.z0zfk(); index++)
                    {
                        string fileName = idArray[index].ToString();
                        XTextDocumentList documents = WebWriterControlEngine.z0zfk(context.Request, fileName, false, null);
                        XTextDocument d2 = null;
                        if (documents != null && documents.Count > 0)
                        {
                            d2 = documents[0];
                            // In multiple mode, all headers and footers, including first-page
                            // variants, are always cleared, whatever the header/footer parameter
                            // says.
                            d2.Header.Clear();
                            d2.HeaderForFirstPage.Clear();
                            d2.Footer.Clear();
                            d2.FooterForFirstPage.Clear();
                            XTextElement e1 = d2.Body.Elements[0];
                            // The key is the first body element's ID, or its TypeName when the ID
                            // is empty. Object elements and input fields also get their Name
                            // appended after the separator, so a field with ID "f1" and Name "n"
                            // becomes f1, separator, n. Files that produce the same key overwrite
                            // one another.
                            string key;
                            if (e1.ID != null && e1.ID.Length > 0)
                            {
                                key = e1.ID;
                            }
                            else
                            {
                                key = e1.TypeName;
                            }
                            if (e1 is XTextObjectElement)
                            {
                                XTextObjectElement objectElement = e1 as XTextObjectElement;
                                key = key + WebServerConstants.ElementKeySeparator + objectElement.Name;
                            }
                            else if (e1 is XTextInputFieldElementBase)
                            {
                                XTextInputFieldElementBase field = e1 as XTextInputFieldElementBase;
                                key = key + WebServerConstants.ElementKeySeparator + field.Name;
                            }
                            string la = string.Empty;
                            // Only the inner XML of the first element is returned when the body
                            // has exactly two elements and the second is a paragraph flag, meaning
                            // one element followed by its closing paragraph mark. Otherwise the
                            // whole document is saved as XmlForWeb.
                            if (innerXmlOnly == DorriTraBooleanString.TRUE
                                && d2.Body.ElementsCount == 2
                                && d2.Body.Elements[1] is XTextParagraphFlagElement)
                            {
                                la = d2.Body.Elements[0].InnerXML;
                            }
                            else
                            {
                                la = d2.SaveToString(DocumentFormats.XmlForWeb);
                            }
                            data[key] = zzz.z0ZzZznwk.z0udk(la);
                        }
                    }
                }
                context.Request.ResponseWrite(data.ToString());
            }
            else
            {
                XTextDocumentList documents = WebWriterControlEngine.z0zfk(context.Request, null, false, null);
                XTextDocument document = null;
                if (documents != null && documents.Count > 0)
                {
                    document = documents[0];
                }
                // When no document can be loaded, the reply is an empty string rather than an
                // error.
                if (document == null)
                {
                    context.Request.ResponseWrite(string.Empty);
                    return;
                }
                // Headers and footers are removed only when the parameter equals FALSE exactly; a
                // missing parameter keeps them.
                if (includeHeaderFooter == DorriTraBooleanString.FALSE)
                {
                    document.Header.Clear();
                    document.HeaderForFirstPage.Clear();
                    document.Footer.Clear();
                    document.FooterForFirstPage.Clear();
                }
                string text = string.Empty;
                if (innerXmlOnly == DorriTraBooleanString.TRUE
                    && document.Body.ElementsCount == 2
                    && document.Body.Elements[1] is XTextParagraphFlagElement)
                {
                    text = document.Body.Elements[0].InnerXML;
                }
                else
                {
                    text = document.SaveToString(DocumentFormats.XmlForWeb);
                }
                context.Request.ResponseWrite(text);
            }
        }
    }

    class DownloadAssemblyCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        public override bool Contain(WebWriterRequestContext context)
        {
            return this.Contain(context.Request, WebClientCommand.DownloadAssembly_CommandName);
        }

        /// <summary>
        /// Streams the file of the assembly containing this command as a binary response, then
        /// closes the output stream so nothing more can be appended.
        /// </summary>
        public override void Execute(WebWriterRequestContext context)
        {
            string fileName = typeof(DownloadAssemblyCommand).Assembly.Location;
            context.Request.SetResponseContentType(WebServerConstants.BinaryContentType);
            byte[] bs = File.ReadAllBytes(fileName);
            context.Request.ResponseWriteBinary(bs);
            context.Request.CloseResponseOutputStream();
        }
    }
}
