/*
 * Handles a posted save request by reading the whole request body and splitting an optional
 * URL-encoded file name off its front. The rest is passed to z0zfk, and the first document it
 * returns is serialized to bytes. Those bytes go to a save handler, which is built from the
 * assembly and type query parameters or else taken from the writer control. The reply is the
 * lowercase result, a separator and a message. If the save threw, or the body looked empty, the
 * engine's last request, parse and state texts are written to timestamped files in the server log
 * directory.
 */
namespace RenraNia.Writer.Controls.Web
{
using System;



using System.Linq;

using System.Text;

using System.Windows.Forms;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web;

using System.IO;

using RenraNia.Common;
using zzz;

using RenraNia.Writer.Data;

using RenraNia.Writer.Dom;

using RenraNia.Writer.Controls;

using RenraNia.Writer.Controls.Web;

using RenraNia.Writer.Dom.OOXmlStructure;



internal class SaveFileContentCommand : global::RenraNia.Writer.Controls.Web.WebServerCommand
{

    public override bool CanHandle(IWebServerCommandEvent args)
    {
        return IsCommandMatch(args.GetWebContext(), GetCommandName());
    }

    /// <summary>
    /// Deletes any existing file first so that FileMode.CreateNew cannot fail on it; with null text
    /// the old file is still removed and no new one is written.
    /// </summary>
    private void WriteTextFile(string fileName, string text)
    {
        if (global::System.IO.File.Exists(fileName))
        {
            global::System.IO.File.Delete(fileName);
        }
        if (text == null)
        {
            return;
        }
        using (global::System.IO.FileStream stream = new global::System.IO.FileStream(fileName, global::System.IO.FileMode.CreateNew, System.IO.FileAccess.Write))
        {
            using (global::System.IO.StreamWriter writer = new global::System.IO.StreamWriter(stream))
            {
                writer.Write(text);
                writer.Flush();
                writer.Close();
            }
            stream.Close();
        }
    }

    public override bool UsePostData
    {
        get
        {
            return true;
        }
    }

    public override string GetCommandName()
    {
        return CommandNames.SaveFileContent;
    }

    public SaveFileContentCommand()
        : base()
    {
    }

    public override void Execute(IWebServerCommandEvent args)
    {
        if (HandleSpecialRequest(args))
        {
            return;
        }
        bool result = false;
        string message = string.Empty;
        // Taken before any work so that the log file names carry the time the request began rather
        // than the time logging ran.
        global::System.DateTime now = global::System.DateTime.Now;
        string timeText = now.ToString(LogFileNames.TimeFormat);
        bool writeLog = false;
        string logTitle = null;
        string input = args.GetWebContext().ReadAllInputString();
        if (input == null || input.Length == 0)
        {
            result = false;
            message = ResultMessages.NoInputContent;
        }
        else
        {
            string fileName = string.Empty;
            string separator = ParameterNames.FileNameSeparator;
            // A separator at position 0, or none at all, leaves the whole input as document
            // content and fileName empty; for example "a%20b.xml", then the separator, then the
            // document text gives fileName "a b.xml".
            int index = input.IndexOf(separator);
            if (index > 0)
            {
                fileName = global::System.Web.HttpUtility.UrlDecode(input.Substring(0, index));
                input = input.Substring(index + separator.Length);
            }
            RenraNia.Writer.Dom.XTextDocumentList documents = global::RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(args.GetWebContext(), input, false, null);
            if (documents == null || documents.Count == 0)
            {
                result = false;
                message = ResultMessages.NoDocumentLoaded;
            }
            else
            {
                RenraNia.Writer.Dom.XTextDocument document = documents[0];
                // The format comes from the query value stored under this command's own name; an
                // empty value or the undefined marker falls back to the default format.
                string format = args.GetWebContext().RequestQueryString(GetCommandName());
                if (string.IsNullOrEmpty(format) || format == ParameterValues.Undefined)
                {
                    format = FileFormats.DefaultFormat;
                }
                try
                {
                    string handlerAssembly = args.GetWebContext().RequestQueryString(ParameterNames.EventHandlerAssembly);
                    string handlerType = args.GetWebContext().RequestQueryString(ParameterNames.EventHandlerType);
                    // Without a file name in the body, the document's own file name is used.
                    if (string.IsNullOrEmpty(fileName))
                    {
                        fileName = document.GetFileName();
                    }
                    global::RenraNia.Writer.WriterSaveFileContentEventHandler handler = null;
                    // A handler built from the query parameters takes precedence over the
                    // control's SaveFileContent event; if neither exists, result stays false and
                    // message stays empty.
                    handler = (global::RenraNia.Writer.WriterSaveFileContentEventHandler)(EventHandlerFactory.CreateHandler(handlerAssembly, handlerType, EventNames.SaveFileContent));
                    if (handler == null)
                    {
                        handler = args.GetWriterControl().EventSaveFileContent;
                    }
                    if (handler != null)
                    {
                        byte[] content = null;
                        // Modified is restored after Save so that serializing leaves the
                        // document's flag exactly as it was.
                        bool modified = document.Modified;
                        // Conversion runs only when the lowercased format equals the external
                        // format and a converter is present and ready; otherwise the document is
                        // saved as loaded.
                        bool convertFormat = format.ToLower() == FileFormats.ExternalFormat
                            && RenraNia.Writer.Controls.WebWriterControlEngine.FormatConverter != null
                            && RenraNia.Writer.Controls.WebWriterControlEngine.FormatConverter.IsReady();
                        if (convertFormat)
                        {
                            RenraNia.Writer.Controls.WebWriterControlEngine.ApplyFormatConverter(document, RenraNia.Writer.Controls.WebWriterControlEngine.FormatConverter, true);
                        }
                        using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
                        {
                            document.Save(stream, null);
                            document.Modified = modified;
                            content = stream.ToArray();
                            stream.Close();
                        }
                        // With fewer than two content elements the document counts as empty and
                        // logging is requested, but the handler still runs and its Message
                        // replaces this message.
                        if (document.GetBody().Elements.GetContentCount() < 2)
                        {
                            message = ResultMessages.EmptyDocument;
                            writeLog = true;
                            logTitle = LogFileNames.EmptyDocumentTitle;
                        }
                        RenraNia.Writer.WriterSaveFileContentEventArgs eventArgs = new RenraNia.Writer.WriterSaveFileContentEventArgs(null, document, document, fileName, null, content);
                        eventArgs.FileFormat = format;
                        eventArgs.UserParameter = args.GetWebContext().RequestQueryString(ParameterNames.UserParameter);
                        // The milliseconds spent inside the handler are added to the request's
                        // event tick count.
                        int tickCount = global::System.Environment.TickCount;
                        handler.Invoke(this, eventArgs);
                        args.AddEventTickCount(global::System.Environment.TickCount - tickCount);
                        result = eventArgs.GetResult();
                        message = eventArgs.Message;
                    }
                }
                catch (global::System.Exception ex)
                {
                    result = false;
                    message = GetExceptionMessage(ex);
                    writeLog = true;
                    // The log title is the exception text without the InvalidText marker or any
                    // character Path.GetInvalidFileNameChars lists, so it can form part of a file
                    // name.
                    logTitle = new string(ex.Message.Replace(LogFileNames.InvalidText, string.Empty).Where(c => global::System.Array.IndexOf(global::System.IO.Path.GetInvalidFileNameChars(), c) < 0).ToArray());
                }
                // This runs after the try/catch, so every loaded document is disposed whether or
                // not the save threw.
                foreach (global::RenraNia.Writer.Dom.XTextDocument item in documents)
                {
                    item.Dispose();
                }
            }
        }
        // The reply has the form "true" or "false", then ResultMessages.Separator, then the
        // message, which may be empty.
        string responseText = result.ToString().ToLower() + ResultMessages.Separator + message;
        args.GetWebContext().SetResponseContentEncoding(System.Text.Encoding.UTF8);
        args.ClearResponse();
        args.GetWebContext().ResponseWrite(responseText);
        // Logging needs a request for it, a configured Saver and an existing log directory; the
        // three files share the time-and-title prefix and differ only in suffix.
        if (writeLog && global::RenraNia.DCWebServerLog.Saver != null && System.IO.Directory.Exists(global::RenraNia.DCWebServerLog.Saver.LogDirectory))
        {
            string logDirectory = global::RenraNia.DCWebServerLog.Saver.LogDirectory;
            string logName = timeText + LogFileNames.Separator + logTitle;
            string inputFileName = global::System.IO.Path.Combine(logDirectory, logName + LogFileNames.InputSuffix);
            WriteTextFile(inputFileName, RenraNia.Writer.Controls.WebWriterControlEngine.LastRequestText);
            string parseFileName = global::System.IO.Path.Combine(logDirectory, logName + LogFileNames.ParseSuffix);
            WriteTextFile(parseFileName, RenraNia.Writer.Controls.WebWriterControlEngine.LastParseText);
            string stateFileName = global::System.IO.Path.Combine(logDirectory, logName + LogFileNames.StateSuffix);
            WriteTextFile(stateFileName, RenraNia.Writer.Controls.WebWriterControlEngine.LastStateText);
        }
    }
} // Class SaveFileContentCommand

} // Namespace RenraNia.Writer.Controls.Web
