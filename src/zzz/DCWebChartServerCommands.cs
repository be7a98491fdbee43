/*
 * Nine web server commands, each derived from WebServerCommand, that act on a
 * RenraNia.TemperatureChart.TemperatureDocument kept in server session state under an id read from
 * the query string. Each overrides z0km to handle a request, z0zp to return its command name
 * constant, and z0cp to pass that name to the base z0zfk overload. The editing commands look up
 * the session document, change it, store it back with SetSessionValue, and then report through the
 * base five-argument z0zfk overload. The load and content commands build a JSON reply with
 * DCJsonHelper.ParametersToJsonString, and the download command streams the saved document as a
 * binary file.
 */
namespace zzz
{
    /// <summary>
    /// Removes one data entry from the session document by id, or clears all data when no id is
    /// given.
    /// </summary>
    internal class ChartDeleteDataCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        /// <summary>
        /// Query-string key whose value selects the data entry to remove; an empty or missing value
        /// means clear everything.
        /// </summary>
        private static readonly string DataIdParameterName = z0ZzZzklf.z0jak;

        private static readonly string CommandName = z0ZzZzmff.z0uak;

        /// <summary>
        /// Query-string key for the session id; every command here that reads a session id uses
        /// this same constant z0ZzZzjzg.z0gsk.
        /// </summary>
        private static readonly string SessionIdParameterName = z0ZzZzjzg.z0gsk;

        /// <summary>
        /// Result starts false and becomes true only once a session document is found; outputString
        /// stays empty, so the reply carries just the flag and the message.
        /// </summary>
        public override void z0km(z0ZzZzyhj context)
        {
            string outputString = string.Empty;
            bool result = false;
            string message = string.Empty;
            string value = context.z0jdk().RequestQueryString(DataIdParameterName);
            string value2 = context.z0jdk().RequestQueryString(SessionIdParameterName);
            // The as cast yields null both when nothing is stored under the id and when the stored
            // value is of another type, and both cases take the not-found branch.
            RenraNia.TemperatureChart.TemperatureDocument chartDoc = context.z0jdk().GetSessionValue(value2) as RenraNia.TemperatureChart.TemperatureDocument;
            bool flag = chartDoc == null;
            if (flag)
            {
                result = false;
                message = z0ZzZzwlf.z0ldk;
            }
            else
            {
                // Null and empty ids both mean delete all: ClearData empties the document's data,
                // and the collection returned by z0jsk() is cleared as well.
                if (string.IsNullOrEmpty(value))
                {
                    chartDoc.ClearData();
                    chartDoc.z0jsk().Clear();
                }
                else
                {
                    // Entries are matched on the value z0ldk() returns. Only the first match is
                    // removed, so with two entries sharing id "a" one call removes one of them,
                    // and an id with no match removes nothing yet still reports success.
                    foreach (RenraNia.TemperatureChart.DocumentData data in chartDoc.z0odk())
                    {
                        bool flag2 = data.z0ldk() == value;
                        if (flag2)
                        {
                            chartDoc.z0odk().Remove(data);
                            // Leaving the loop right after Remove keeps the foreach from advancing
                            // over the collection it has just changed.
                            break;
                        }
                    }
                }
                // The document is written back under the same session id whenever it was found,
                // whether or not anything was removed.
                context.z0jdk().SetSessionValue(value2, chartDoc);
                result = true;
            }
            // All branches reach this single call, so the helper receives the final flag and
            // message once; the trailing true is passed unchanged by every five-argument call in
            // this file.
            this.z0zfk(context.z0jdk(), outputString, message, result, true);
        }

        /// <summary>
        /// Returns this command's name constant.
        /// </summary>
        public override string z0zp()
        {
            return CommandName;
        }

        /// <summary>
        /// Passes the command name to the base z0zfk overload together with the object from
        /// context.z0jdk(), and returns that call's boolean.
        /// </summary>
        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }
    }

    /// <summary>
    /// Appends value points, sent in the POST body, to named value-point lists of the session
    /// document.
    /// </summary>
    internal class ChartAddValuePointsCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        /// <summary>
        /// Key in the parsed body whose value is the URL-encoded data text.
        /// </summary>
        private static readonly string DataParameterName = z0ZzZzdjf.z0hak;

        private static readonly string CommandName = z0ZzZznxg.z0qsk_caldavel20250110151206;

        private static readonly string SessionIdParameterName = z0ZzZzjzg.z0gsk;

        /// <summary>
        /// Validation runs in order: body, data text, session document, then the z0ZzZzodk.z0jdk
        /// result. The first failure sets its own message and skips the remaining steps.
        /// </summary>
        public override void z0km(z0ZzZzyhj context)
        {
            string outputString = string.Empty;
            bool result = false;
            string message = string.Empty;
            string input = context.z0jdk().ReadAllInputString();
            // A null from ParseParameters ends the request with the z0ZzZzjzg.z0qdk message, as in
            // the other commands that read the body.
            System.Collections.Generic.Dictionary<string, string> dictionary = this.ParseParameters(input);
            if (dictionary == null)
            {
                result = false;
                message = z0ZzZzjzg.z0qdk;
            }
            else
            {
                // The Dictionary indexer throws KeyNotFoundException when a key is missing, so the
                // body must contain DataParameterName; its value is URL-decoded before the
                // emptiness check.
                string text = System.Web.HttpUtility.UrlDecode(dictionary[DataParameterName]);
                string value = context.z0jdk().RequestQueryString(SessionIdParameterName);
                if (string.IsNullOrEmpty(text))
                {
                    result = false;
                    message = z0ZzZzyff.z0lsk;
                }
                else
                {
                    RenraNia.TemperatureChart.TemperatureDocument temperatureDocument = context.z0jdk().GetSessionValue(value) as RenraNia.TemperatureChart.TemperatureDocument;
                    if (temperatureDocument == null)
                    {
                        result = false;
                        message = z0ZzZzwlf.z0ldk;
                    }
                    else
                    {
                        // The as cast turns a result of any other type into null, so both a wrong
                        // type and a z0zfk() count of zero or less end with the z0ZzZzpxg.z0qdk
                        // message.
                        z0ZzZzewk value2 = z0ZzZzodk.z0jdk(text) as z0ZzZzewk;
                        if (value2 == null || value2.z0zfk() <= 0)
                        {
                            result = false;
                            message = z0ZzZzpxg.z0qdk;
                        }
                        else
                        {
                            // this.z0zfk(value2) turns the array into a DocumentDataList; a null
                            // or empty list adds nothing, but the request still succeeds.
                            RenraNia.TemperatureChart.DocumentDataList documentDataList = this.z0zfk(value2);
                            bool flag = documentDataList != null && documentDataList.Count > 0;
                            if (flag)
                            {
                                foreach (RenraNia.TemperatureChart.DocumentData item in documentDataList)
                                {
                                    // Each data item names its target list through z0ldk();
                                    // temperatureDocument.z0zfk resolves that name, and items
                                    // whose name gives null are skipped.
                                    string text2 = item.z0ldk();
                                    RenraNia.TemperatureChart.ValuePointList valuePointList = temperatureDocument.z0zfk(text2);
                                    if (valuePointList != null)
                                    {
                                        RenraNia.TemperatureChart.TemperatureDocument chartDoc = temperatureDocument;
                                        bool lockTaken = false;
                                        try
                                        {
                                            // The document object itself serves as the lock while
                                            // points are added and z0zfk(true) is called on the
                                            // list; lockTaken records whether the lock was
                                            // acquired, so the finally exits the monitor only if
                                            // it was entered.
                                            z0ZzZzpvg.z0zfk(chartDoc, ref lockTaken);
                                            foreach (RenraNia.TemperatureChart.ValuePoint point in item.z0zfk())
                                            {
                                                valuePointList.Add(point);
                                            }
                                            // Called once per item, after all of that item's
                                            // points are added, not once per point.
                                            valuePointList.z0zfk(true);
                                        }
                                        finally
                                        {
                                            if (lockTaken)
                                            {
                                                System.Threading.Monitor.Exit(chartDoc);
                                            }
                                        }
                                    }
                                }
                            }
                            // Stored back and reported as success even when no item matched a
                            // list.
                            context.z0jdk().SetSessionValue(value, temperatureDocument);
                            result = true;
                        }
                    }
                }
            }
            this.z0zfk(context.z0jdk(), outputString, message, result, true);
        }

        public override string z0zp()
        {
            return CommandName;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }
    }

    /// <summary>
    /// Sets named parameter values on the session document from a JSON array posted in the body.
    /// </summary>
    internal class ChartSetParametersCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        /// <summary>
        /// Key in the parsed body whose value holds the parameters text; unlike the value-points
        /// command, this text is not URL-decoded.
        /// </summary>
        private static readonly string ParametersParameterName = z0ZzZzvjf.z0lsk;

        private static readonly string CommandName = z0ZzZzfkf.z0lak;

        private static readonly string SessionIdParameterName = z0ZzZzjzg.z0gsk;

        public override void z0km(z0ZzZzyhj context)
        {
            string outputString = string.Empty;
            bool result = false;
            string message = string.Empty;
            string input = context.z0jdk().ReadAllInputString();
            System.Collections.Generic.Dictionary<string, string> dictionary = this.ParseParameters(input);
            if (dictionary == null)
            {
                result = false;
                message = z0ZzZzjzg.z0qdk;
            }
            else
            {
                string text = dictionary[ParametersParameterName];
                string value = context.z0jdk().RequestQueryString(SessionIdParameterName);
                // Here the session id, not the body text, is checked for emptiness, and a missing
                // id gets the z0ZzZzyff.z0lsk message.
                if (string.IsNullOrEmpty(value))
                {
                    result = false;
                    message = z0ZzZzyff.z0lsk;
                }
                else
                {
                    RenraNia.TemperatureChart.TemperatureDocument temperatureDocument = context.z0jdk().GetSessionValue(value) as RenraNia.TemperatureChart.TemperatureDocument;
                    if (temperatureDocument == null)
                    {
                        result = false;
                        message = z0ZzZzwlf.z0ldk;
                    }
                    else if (!string.IsNullOrEmpty(text))
                    {
                        // Only reached with non-empty text; empty text falls through with result
                        // false, an empty message and nothing stored. These direct casts throw
                        // InvalidCastException on a value of another type, while a null items
                        // value passes the cast and is caught by the check below.
                        z0ZzZzuwk json = (z0ZzZzuwk)z0ZzZzodk.z0jdk(text);
                        object obj = json[z0ZzZzfjf.z0rdk_caldavel20250110151206];
                        z0ZzZzewk items = (z0ZzZzewk)obj;
                        if (items != null)
                        {
                            int num = 0;
                            // Iterates by index up to items.z0zfk(), the same count the
                            // value-points command uses as its length check.
                            while (num < items.z0zfk())
                            {
                                // Each array element is turned back into text with ToString and
                                // passed to z0ZzZzodk.z0jdk again, so every element is read as its
                                // own keyed object.
                                string text2 = items[num].ToString();
                                z0ZzZzuwk item = (z0ZzZzuwk)z0ZzZzodk.z0jdk(text2);
                                if (item != null)
                                {
                                    // Absent keys give empty strings, so an element holding only
                                    // the first key sets that parameter to "", and one with
                                    // neither key calls SetParameterValue("", "").
                                    string arg1 = (item[z0ZzZzzxg.z0ssk] == null) ? string.Empty : item[z0ZzZzzxg.z0ssk].ToString();
                                    string arg2 = (item[z0ZzZzoxg.z0dsk] == null) ? string.Empty : item[z0ZzZzoxg.z0dsk].ToString();
                                    temperatureDocument.SetParameterValue(arg1, arg2);
                                }
                                num++;
                            }
                            // Stored back and marked as success only when the array was present,
                            // even if it had zero elements.
                            context.z0jdk().SetSessionValue(value, temperatureDocument);
                            result = true;
                        }
                    }
                }
            }
            this.z0zfk(context.z0jdk(), outputString, message, result, true);
        }

        public override string z0zp()
        {
            return CommandName;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }
    }

    /// <summary>
    /// Replaces the session document with a fresh one when the option query value matches a
    /// constant; otherwise it only reports success.
    /// </summary>
    internal class ChartNewDocumentCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        private static readonly string OptionParameterName = z0ZzZzvff.z0rsk;

        private static readonly string CommandName = z0ZzZzjzg.z0bdk;

        private static readonly string SessionIdParameterName = z0ZzZzjzg.z0gsk;

        public override void z0km(z0ZzZzyhj context)
        {
            string outputString = string.Empty;
            bool result = false;
            string message = string.Empty;
            string input = context.z0jdk().ReadAllInputString();
            // The body must yield a parameter dictionary, but none of its entries is read; only
            // the null check matters.
            System.Collections.Generic.Dictionary<string, string> dictionary = this.ParseParameters(input);
            if (dictionary == null)
            {
                result = false;
                message = z0ZzZzjzg.z0qdk;
            }
            else
            {
                string value = context.z0jdk().RequestQueryString(SessionIdParameterName);
                if (string.IsNullOrEmpty(value))
                {
                    result = false;
                    message = z0ZzZzyff.z0lsk;
                }
                else
                {
                    string text = context.z0jdk().RequestQueryString(OptionParameterName);
                    RenraNia.TemperatureChart.TemperatureDocument temperatureDocument = context.z0jdk().GetSessionValue(value) as RenraNia.TemperatureChart.TemperatureDocument;
                    // The option must equal z0ZzZzpzg.z0sak exactly, with no lowercasing, unlike
                    // the flags read by the other commands.
                    if (!string.IsNullOrEmpty(text) && text == z0ZzZzpzg.z0sak)
                    {
                        // The new document receives a new TemperatureDocumentConfig through z0zfk
                        // before it replaces whatever was stored under the session id.
                        temperatureDocument = new RenraNia.TemperatureChart.TemperatureDocument();
                        temperatureDocument.z0zfk(new RenraNia.TemperatureChart.TemperatureDocumentConfig());
                        context.z0jdk().SetSessionValue(value, temperatureDocument);
                    }
                    // Success is reported whenever a session id is present, whether or not a
                    // document was created.
                    result = true;
                }
            }
            this.z0zfk(context.z0jdk(), outputString, message, result, true);
        }

        public override string z0zp()
        {
            return CommandName;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }
    }

    /// <summary>
    /// Sends the chart document as a downloadable binary file, taken either from the session or
    /// from a JSON document posted in the body.
    /// </summary>
    internal class ChartDownloadFileCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        /// <summary>
        /// The load command reads this same query key under the name UseNewParameterName.
        /// </summary>
        private static readonly string UsePostParameterName = z0ZzZzfzg.z0qdk;

        private static readonly string FileNameParameterName = z0ZzZzclf.z0rdk;

        private static readonly string CommandName = z0ZzZzigf.z0csk;

        private static readonly string DocumentParameterName = z0ZzZzfhf.z0gak_caldavel20250110151206;

        public override void z0km(z0ZzZzyhj context)
        {
            // When the base z0zfk(context) returns true, this method writes nothing further and
            // returns at once.
            if (this.z0zfk(context))
            {
                return;
            }
            string text = string.Empty;
            bool flag = false;
            string text2 = string.Empty;
            string value = context.z0jdk().RequestQueryString(UsePostParameterName);
            string name = context.z0jdk().RequestQueryString(FileNameParameterName);
            // A missing parameter gives false; otherwise the lowercased value must equal
            // z0ZzZzlgf.z0xdk to select the POST source.
            bool usePost = value != null && value.ToLower() == z0ZzZzlgf.z0xdk;
            string sessionId = context.z0jdk().RequestQueryString(z0ZzZzjzg.z0gsk);
            // A session id is required even in POST mode, where the document comes from the body
            // and the session is not read.
            if (string.IsNullOrEmpty(sessionId))
            {
                flag = false;
                text2 = z0ZzZzyff.z0lsk;
            }
            else
            {
                RenraNia.TemperatureChart.TemperatureDocument temperatureDocument = null;
                bool failed = false;
                if (usePost)
                {
                    string input = context.z0jdk().ReadAllInputString();
                    System.Collections.Generic.Dictionary<string, string> dictionary = this.ParseParameters(input);
                    if (dictionary == null)
                    {
                        failed = true;
                        flag = false;
                        text2 = z0ZzZzjzg.z0qdk;
                    }
                    else
                    {
                        // The body value is URL-decoded before being passed to z0ZzZzodk.z0jdk,
                        // and a result that is not a z0ZzZzuwk counts as a parse failure.
                        string text3 = dictionary[DocumentParameterName];
                        string text4 = System.Web.HttpUtility.UrlDecode(text3);
                        z0ZzZzuwk json = z0ZzZzodk.z0jdk(text4) as z0ZzZzuwk;
                        if (json == null)
                        {
                            failed = true;
                            flag = false;
                            text2 = z0ZzZzpxg.z0qdk;
                        }
                        else
                        {
                            // In POST mode the document comes from z0fdk(json) and is not written
                            // to the session.
                            temperatureDocument = z0fdk(json);
                        }
                    }
                }
                else
                {
                    temperatureDocument = context.z0jdk().GetSessionValue(sessionId) as RenraNia.TemperatureChart.TemperatureDocument;
                }
                // failed keeps a rejected body apart from a missing document, so the not-found
                // message is set only when the input itself was accepted.
                if (!failed)
                {
                    if (temperatureDocument == null)
                    {
                        flag = false;
                        text2 = z0ZzZzwlf.z0ldk;
                    }
                    else
                    {
                        context.z0jdk().SetResponseContentType(z0ZzZzsjf.z0esk);
                        // With no file name a default constant is used; a given name gets the
                        // z0ZzZzwjf.z0hak suffix appended.
                        if (string.IsNullOrEmpty(name))
                        {
                            name = z0ZzZzbff.z0hsk;
                        }
                        else
                        {
                            name += z0ZzZzwjf.z0hak;
                        }
                        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                        try
                        {
                            // The document is saved into memory first, so its bytes go to the
                            // response in one call after the download file name is set.
                            temperatureDocument.Save(memoryStream);
                            // The name is URL-encoded before it is used as the download file name.
                            context.z0jdk().SetResponseDownloadFileName(System.Web.HttpUtility.UrlEncode(name));
                            context.z0jdk().ResponseWriteBinary(memoryStream.ToArray());
                            memoryStream.Close();
                        }
                        catch (System.Exception ex)
                        {
                            text2 = ex.Message;
                            flag = false;
                        }
                        finally
                        {
                            memoryStream.Close();
                        }
                        flag = true;
                        // Once a document was found, the method returns here, so the JSON envelope
                        // below is written only on the earlier failure paths.
                        return;
                    }
                }
            }
            string dcScript = text;
            // The array pairs each constant with the value after it: the content text, which is
            // always empty in this command, then the message, then the flag, which bool.ToString
            // gives as "True" or "False" and ToLower turns into "true" or "false".
            string json2 = RenraNia.Writer.DCJsonHelper.ParametersToJsonString(new object[6]
            {
                z0ZzZzikf.z0udk,
                dcScript,
                z0ZzZzpxg.z0pdk,
                text2,
                z0ZzZzqlf.z0fsk,
                flag.ToString().ToLower()
            }, true);
            // The content and load commands set the same header constant pair before writing their
            // JSON text.
            context.z0jdk().SetResponseHeader(z0ZzZzqkf.z0tak, z0ZzZzvff.z0hsk);
            context.z0jdk().ResponseWrite(json2);
        }

        public override string z0zp()
        {
            return CommandName;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }
    }

    /// <summary>
    /// Returns the chart document as a string inside the JSON envelope, either as saved text or as
    /// a PDF encoded in Base64.
    /// </summary>
    internal class ChartGetContentCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        private static readonly string UsePostParameterName = z0ZzZzfzg.z0qdk;

        private static readonly string DocumentParameterName = z0ZzZzfhf.z0gak_caldavel20250110151206;

        private static readonly string CommandName = z0ZzZzvzg.z0bdk;

        public override void z0km(z0ZzZzyhj context)
        {
            string value = string.Empty;
            bool flag = false;
            string text = string.Empty;
            string value2 = context.z0jdk().RequestQueryString(UsePostParameterName);
            bool usePost = value2 != null && value2.ToLower() == z0ZzZzlgf.z0xdk;
            string value3 = context.z0jdk().RequestQueryString(z0ZzZzjzg.z0gsk);
            if (string.IsNullOrEmpty(value3))
            {
                flag = false;
                text = z0ZzZzyff.z0lsk;
            }
            else
            {
                // PDF output is chosen only when this query value equals z0ZzZzvff.z0hsk exactly;
                // any other or missing value gives the plain string form.
                bool asPdf = context.z0jdk().RequestQueryString(z0ZzZzjgf.z0idk) == z0ZzZzvff.z0hsk;
                RenraNia.TemperatureChart.TemperatureDocument temperatureDocument = null;
                bool failed = false;
                if (usePost)
                {
                    string input = context.z0jdk().ReadAllInputString();
                    System.Collections.Generic.Dictionary<string, string> dictionary = this.ParseParameters(input);
                    if (dictionary == null)
                    {
                        failed = true;
                        flag = false;
                        text = z0ZzZzjzg.z0qdk;
                    }
                    else
                    {
                        string text2 = System.Web.HttpUtility.UrlDecode(dictionary[DocumentParameterName]);
                        z0ZzZzuwk json = z0ZzZzodk.z0jdk(text2) as z0ZzZzuwk;
                        if (json == null)
                        {
                            failed = true;
                            flag = false;
                            text = z0ZzZzpxg.z0qdk;
                        }
                        else
                        {
                            // Exceptions from z0fdk are caught, and the message then carries the
                            // exception text, a newline and the stack trace.
                            try
                            {
                                temperatureDocument = z0fdk(json);
                            }
                            catch (System.Exception ex)
                            {
                                failed = true;
                                flag = false;
                                text = ex.Message + System.Environment.NewLine + ex.StackTrace;
                            }
                        }
                    }
                }
                else
                {
                    // Without the POST flag, the document is read from the session and left
                    // unchanged.
                    temperatureDocument = context.z0jdk().GetSessionValue(value3) as RenraNia.TemperatureChart.TemperatureDocument;
                }
                if (!failed)
                {
                    if (temperatureDocument == null)
                    {
                        flag = false;
                        text = z0ZzZzwlf.z0ldk;
                    }
                    else
                    {
                        // UTF-8 encoding and the content type are set only on the success path,
                        // before the content string is produced.
                        context.z0jdk().SetResponseContentEncoding(System.Text.Encoding.UTF8);
                        context.z0jdk().SetResponseContentType(z0ZzZzklf.z0mak);
                        if (asPdf)
                        {
                            value = temperatureDocument.SaveToPDFBase64String();
                        }
                        else
                        {
                            value = temperatureDocument.SaveToString();
                        }
                        // The content becomes the first value in the envelope below, with the flag
                        // "true".
                        flag = true;
                    }
                }
            }
            string value5 = value;
            string text3 = RenraNia.Writer.DCJsonHelper.ParametersToJsonString(new object[6]
            {
                z0ZzZzikf.z0udk,
                value5,
                z0ZzZzpxg.z0pdk,
                text,
                z0ZzZzqlf.z0fsk,
                flag.ToString().ToLower()
            }, true);
            context.z0jdk().SetResponseHeader(z0ZzZzqkf.z0tak, z0ZzZzvff.z0hsk);
            context.z0jdk().ResponseWrite(text3);
        }

        public override string z0zp()
        {
            return CommandName;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }
    }

    /// <summary>
    /// Answers with an empty result, an empty message and a false flag, without reading the
    /// request.
    /// </summary>
    internal class ChartNoOpCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        private static readonly string CommandName = z0ZzZzxzg.z0fdk;

        public override void z0km(z0ZzZzyhj context)
        {
            string result = string.Empty;
            bool message = false;
            string messageNoCallback = string.Empty;
            // Arguments are passed by position: the bool named message fills the result slot, so
            // the reported flag is false.
            this.z0zfk(context.z0jdk(), result, messageNoCallback, message, true);
        }

        public override string z0zp()
        {
            return CommandName;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }
    }

    /// <summary>
    /// Loads a chart document from text posted in the body, then either keeps it in the session or
    /// returns it re-serialized.
    /// </summary>
    internal class ChartLoadDocumentCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        private static readonly string DocumentParameterName = z0ZzZzhhf.z0jsk;

        /// <summary>
        /// Same constant as UsePostParameterName in the download and content commands, so one query
        /// key serves both uses.
        /// </summary>
        private static readonly string UseNewParameterName = z0ZzZzfzg.z0qdk;

        private static readonly string CommandName = z0ZzZzxzg.z0tak;

        private static readonly string SessionIdParameterName = z0ZzZzjzg.z0gsk;

        public override void z0km(z0ZzZzyhj context)
        {
            string result = string.Empty;
            bool success = false;
            string message = string.Empty;
            string input = context.z0jdk().ReadAllInputString();
            System.Collections.Generic.Dictionary<string, string> dictionary = this.ParseParameters(input);
            if (dictionary == null)
            {
                success = false;
                message = z0ZzZzjzg.z0qdk;
            }
            else
            {
                // The document text is read from the parsed body and URL-decoded before use.
                string text = dictionary[DocumentParameterName];
                text = System.Web.HttpUtility.UrlDecode(text);
                string value = context.z0jdk().RequestQueryString(UseNewParameterName);
                bool useNew = value != null && value.ToLower() == z0ZzZzlgf.z0xdk;
                string value2 = context.z0jdk().RequestQueryString(SessionIdParameterName);
                if (string.IsNullOrEmpty(value2))
                {
                    success = false;
                    message = z0ZzZzyff.z0lsk;
                }
                else
                {
                    // A new document is created here; the existing session document is never read
                    // by this method, only replaced.
                    RenraNia.TemperatureChart.TemperatureDocument temperatureDocument = new RenraNia.TemperatureChart.TemperatureDocument();
                    bool loaded;
                    // Text containing the z0ZzZzkjf.z0hdk marker is treated as configuration, and
                    // assigning it to ConfigXml counts as loaded only if Config is non-null
                    // afterwards; other text goes to LoadFromString, whose bool is the load
                    // result.
                    if (text.Contains(z0ZzZzkjf.z0hdk))
                    {
                        temperatureDocument.ConfigXml = text;
                        loaded = temperatureDocument.Config != null;
                    }
                    else
                    {
                        loaded = temperatureDocument.LoadFromString(text);
                    }
                    if (!loaded)
                    {
                        success = false;
                        message = z0ZzZzrkf.z0odk;
                    }
                    else if (useNew)
                    {
                        // With the use-new flag, the loaded document is returned as a string from
                        // SaveToString and the session is left unchanged.
                        result = temperatureDocument.SaveToString();
                        success = true;
                    }
                    else
                    {
                        // Otherwise the loaded document replaces the session entry and the result
                        // string stays empty.
                        context.z0jdk().SetSessionValue(value2, temperatureDocument);
                        success = true;
                    }
                }
            }
            // Same envelope as the content command: the result text, the message, and the
            // lowercased success flag.
            string script = result;
            string json = RenraNia.Writer.DCJsonHelper.ParametersToJsonString(new object[6]
            {
                z0ZzZzikf.z0udk,
                script,
                z0ZzZzpxg.z0pdk,
                message,
                z0ZzZzqlf.z0fsk,
                success.ToString().ToLower()
            }, true);
            context.z0jdk().SetResponseHeader(z0ZzZzqkf.z0tak, z0ZzZzvff.z0hsk);
            context.z0jdk().ResponseWrite(json);
        }

        public override string z0zp()
        {
            return CommandName;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }
    }

    /// <summary>
    /// Works like ChartNoOpCommand under a different name constant: it reads nothing and reports an
    /// empty result with a false flag.
    /// </summary>
    internal class ChartReservedCommand : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        private static readonly string CommandName = z0ZzZzrjf.z0bdk;

        public override void z0km(z0ZzZzyhj context)
        {
            string result = string.Empty;
            bool message = false;
            string messageNoCallback = string.Empty;
            // As in the no-op command, the bool named message is passed in the result slot.
            this.z0zfk(context.z0jdk(), result, messageNoCallback, message, true);
        }

        public override string z0zp()
        {
            return CommandName;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }
    }
}
