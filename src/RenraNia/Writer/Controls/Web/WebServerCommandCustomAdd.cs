/*
 * Applies a document configuration, sent as XML in the request body, to a temperature document
 * stored in the session. The document is found through the session key in the query string, and
 * the XML is deserialized into a TemperatureDocumentConfig. ApplyConfig then changes the document,
 * which is stored back under the same key. Any failed step leaves the result false with a message,
 * and SendResult replies once at the end.
 */
using System.Collections.Generic;

namespace RenraNia.Writer.Controls.Web
{
    internal class WebServerCommandCustomAdd : WebServerCommand
    {
        public override void Execute(WebServerCommandArgs args)
        {
            string text = string.Empty;
            bool bReturnValue = false;
            string errorMessage = string.Empty;
            Dictionary<string, string> prarms = this.ParseParameters(args.GetWebContext().ReadAllInputString());
            if (prarms == null)
            {
                bReturnValue = false;
                errorMessage = WebCommandStrings.InvalidRequestData;
            }
            else
            {
                // Only the content is read from the body; the document key comes from the query
                // string on the next line.
                string content = prarms[ContentParameterName];
                string key = args.GetWebContext().RequestQueryString(SessionKeyParameterName);
                // A missing entry or an entry of another type both end as null here and are
                // reported as document not found.
                RenraNia.TemperatureChart.TemperatureDocument doc = args.GetWebContext().GetSessionValue(key) as RenraNia.TemperatureChart.TemperatureDocument;
                if (doc == null)
                {
                    bReturnValue = false;
                    errorMessage = WebCommandStrings.DocumentNotFound;
                }
                else
                {
                    RenraNia.TemperatureChart.TemperatureDocumentConfig newOption = (RenraNia.TemperatureChart.TemperatureDocumentConfig)zzz.XmlHelper.DeserializeFromString(typeof(RenraNia.TemperatureChart.TemperatureDocumentConfig), content, null);
                    // A null from deserialization is reported as an invalid document config rather
                    // than as invalid request data.
                    if (newOption == null)
                    {
                        bReturnValue = false;
                        errorMessage = WebCommandStrings.InvalidDocumentConfig;
                    }
                    else
                    {
                        doc.ApplyConfig(newOption);
                        // Stores the document back under the key it was read from, so the session
                        // holds the configured document.
                        args.GetWebContext().SetSessionValue(key, doc);
                        bReturnValue = true;
                    }
                }
            }
            this.SendResult(args.GetWebContext(), text, errorMessage, bReturnValue, true);
        }
        private static readonly string ContentParameterName;
        /// <summary>
        /// 名称
        /// </summary>
        private static readonly string CommandName;
        private static readonly string SessionKeyParameterName;
        /// <summary>
        /// 静态成员
        /// </summary>
        static WebServerCommandCustomAdd()
        {
            // The content name is the generic content parameter, not the value-point parameter
            // that the add command reads.
            CommandName = WebCommandStrings.CustomAddCommand;
            SessionKeyParameterName = WebCommandStrings.SessionKeyParameter;
            ContentParameterName = WebCommandStrings.ContentParameter;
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
