/*
 * Handles a posted save-selection request by reading the raw body bytes and decoding them with the
 * request's content encoding. When the query asks for Base64, the text is further Base64-decoded,
 * read as UTF-8 and URL-decoded. An optional file name is split off the front, the rest is passed
 * to z0zfk, and every returned document is serialized and handed to a save-selection handler. The
 * reply is only the lowercase result of the last handler call, with no message and no logging.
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



internal class SaveSelectionContentCommand : global::RenraNia.Writer.Controls.Web.WebServerCommand
{

    public override bool UsePostData
    {
        get
        {
            return true;
        }
    }

    public SaveSelectionContentCommand()
        : base()
    {
    }

    public override string GetCommandName()
    {
        return CommandNames.SaveSelectionContent;
    }

    public override bool CanHandle(IWebServerCommandEvent args)
    {
        return this.IsCommandMatch(args.GetWebContext(), this.GetCommandName());
    }

    public override void Execute(IWebServerCommandEvent args)
    {
        if (this.HandleSpecialRequest(args))
        {
            return;
        }
        bool result = false;
        byte[] inputBytes = args.GetWebContext().LoadRequestInputBinary();
        string input = args.GetWebContext().RequestContentEncoding().GetString(inputBytes);
        string encoding = args.GetWebContext().RequestQueryString(ParameterNames.ContentEncoding);
        // The decoding order is Base64, then UTF-8, then URL decoding, so a client must URL-encode
        // first and Base64-encode last.
        bool isBase64 = encoding == ParameterValues.Base64;
        if (isBase64)
        {
            byte[] decodedBytes = System.Convert.FromBase64String(input);
            string decodedText = global::System.Text.Encoding.UTF8.GetString(decodedBytes);
            input = global::System.Web.HttpUtility.UrlDecode(decodedText);
        }
        string separator = ParameterNames.FileNameSeparator;
        string fileName = string.Empty;
        int index = input.IndexOf(separator);
        // The split works as in the save-file command, but an empty file name is passed on as is
        // rather than taken from the document.
        if (index > 0)
        {
            fileName = global::System.Web.HttpUtility.UrlDecode(input.Substring(0, index));
            input = input.Substring(index + separator.Length);
        }
        RenraNia.Writer.Dom.XTextDocumentList documents = global::RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(args.GetWebContext(), input, false, null);
        if (documents == null ? false : documents.Count > 0)
        {
            RenraNia.Writer.WriterSaveFileContentEventHandler handler = default(RenraNia.Writer.WriterSaveFileContentEventHandler);
            // The handler is resolved again for each document; every document receives the same
            // file name and user parameter.
            foreach (RenraNia.Writer.Dom.XTextDocument document in documents)
            {
                string handlerAssembly = args.GetWebContext().RequestQueryString(ParameterNames.EventHandlerAssembly);
                string handlerType = args.GetWebContext().RequestQueryString(ParameterNames.EventHandlerType);
                handler = null;
                handler = (global::RenraNia.Writer.WriterSaveFileContentEventHandler)(EventHandlerFactory.CreateHandler(handlerAssembly, handlerType, EventNames.SaveSelectionContent));
                if (handler == null)
                {
                    handler = args.GetWriterControl().EventSaveSelectionContent;
                }
                if (handler != null)
                {
                    global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
                    // MemoryStream.ToArray still returns the written bytes after Close, so the
                    // bytes are read only after the stream is closed.
                    document.Save(stream, null);
                    stream.Close();
                    RenraNia.Writer.WriterSaveFileContentEventArgs eventArgs = new RenraNia.Writer.WriterSaveFileContentEventArgs(null, document, document, fileName, null, stream.ToArray());
                    eventArgs.UserParameter = args.GetWebContext().RequestQueryString(ParameterNames.UserParameter);
                    handler.Invoke(this, eventArgs);
                    // Each document overwrites result, so only the last handler's outcome reaches
                    // the reply; it stays false when no documents load or no handler exists.
                    result = eventArgs.GetResult();
                }
            }
        }
        args.GetWebContext().ResponseWrite(result.ToString().ToLower());
    }

} // Class SaveSelectionContentCommand

} // Namespace RenraNia.Writer.Controls.Web
