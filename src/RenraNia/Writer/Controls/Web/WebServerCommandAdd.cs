/*
 * Adds one value point to a temperature document kept in the web session. Execute reads the
 * request body as parameters for the point's XML and its key, and takes the session key from the
 * query string. It then looks up the document, deserializes the point, adds it and stores the
 * document back. Every check that fails sets a false result, and all paths end in a single
 * SendResult call.
 */
using System.Collections.Generic;

namespace RenraNia.Writer.Controls.Web
{
    internal class WebServerCommandAdd : WebServerCommand
    {
        public override void Execute(WebServerCommandArgs args)
        {
            string text = string.Empty;
            bool bReturnValue = false;
            string errorMessage = string.Empty;


            // ParseParameters yields null when the body cannot be read as parameters, and that
            // case is reported as invalid request data before any lookup.
            Dictionary<string, string> prarms = this.ParseParameters(args.GetWebContext().ReadAllInputString());
            if (prarms == null)
            {
                bReturnValue = false;
                errorMessage = WebCommandStrings.InvalidRequestData;
            }
            else
            {
                string content = prarms[ContentParameterName];
                string key = prarms[KeyParameterName];
                string docKey = args.GetWebContext().RequestQueryString(SessionKeyParameterName);
                // All three values must be non-empty. The session key comes from the query string,
                // while the point content and its key come from the body.
                bool hasError = string.IsNullOrEmpty(content) || string.IsNullOrEmpty(key) || string.IsNullOrEmpty(docKey);
                if (hasError)
                {
                    bReturnValue = false;
                    errorMessage = WebCommandStrings.InvalidArguments;
                }
                else
                {
                    // The as cast gives null both when nothing is stored under the key and when
                    // the stored object is another type, so either case reports document not
                    // found.
                    RenraNia.TemperatureChart.TemperatureDocument doc = args.GetWebContext().GetSessionValue(docKey) as RenraNia.TemperatureChart.TemperatureDocument;
                    if (doc == null)
                    {
                        bReturnValue = false;
                        errorMessage = WebCommandStrings.DocumentNotFound;
                    }
                    else
                    {
                        RenraNia.TemperatureChart.ValuePoint item = (RenraNia.TemperatureChart.ValuePoint)zzz.XmlHelper.DeserializeFromString(typeof(RenraNia.TemperatureChart.ValuePoint), content, null);
                        if (item == null)
                        {
                            bReturnValue = false;
                        }
                        else
                        {
                            // The point is added under the key taken from the body; the session
                            // key only selects which document receives it.
                            doc.AddPoint(key, item, false);
                            // Writes the changed document back under the same session key it was
                            // read from.
                            args.GetWebContext().SetSessionValue(docKey, doc);
                            bReturnValue = true;
                        }
                    }
                }
            }
            this.SendResult(args.GetWebContext(), text, errorMessage, bReturnValue, true);
        }
        private static readonly string ContentParameterName;
        private static readonly string SessionKeyParameterName;
        private static readonly string CommandName;
        private static readonly string KeyParameterName;
        /// <summary>
        /// Fills the parameter names once from WebCommandStrings. CommandName serves both
        /// GetCommandName and IsEnabled, so the name a command answers to is also the name checked
        /// for enabling.
        /// </summary>
        static WebServerCommandAdd()
        {
            CommandName = WebCommandStrings.AddCommand;
            KeyParameterName = WebCommandStrings.KeyParameter;
            ContentParameterName = WebCommandStrings.ValuePointParameter;
            SessionKeyParameterName = WebCommandStrings.SessionKeyParameter;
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
