/*
 * Sets the view mode of a temperature document held in the session, using a mode name taken from
 * the request body. The session key comes from the query string. The stored object must be a
 * TemperatureDocument, and the parsed mode is applied before the document is stored back. Failures
 * set a false result with a message, and SendResult replies once.
 */
using System;
using System.Collections.Generic;

namespace RenraNia.Writer.Controls.Web
{
    internal class WebServerCommandGetDocumentMode : WebServerCommand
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
                // The mode name is read from the body before the key is checked, while the
                // document key comes from the query string.
                string modeName = prarms[ViewModeParameterName];
                string key = args.GetWebContext().RequestQueryString(SessionKeyParameterName);
                if (string.IsNullOrEmpty(key))
                {
                    bReturnValue = false;
                    errorMessage = WebCommandStrings.InvalidArguments;
                }
                else
                {
                    object docObj = args.GetWebContext().GetSessionValue(key);
                    // The is test rejects both a missing entry and a value of another type, and
                    // both cases are reported as document not found.
                    if (!(docObj is RenraNia.TemperatureChart.TemperatureDocument))
                    {
                        bReturnValue = false;
                        errorMessage = WebCommandStrings.DocumentNotFound;
                    }
                    else
                    {
                        // Enum.Parse matches the body value against the DocumentViewMode member
                        // names, using the case-sensitive default overload. It also accepts a
                        // numeric string as the underlying value.
                        RenraNia.TemperatureChart.DocumentViewMode mode = (RenraNia.TemperatureChart.DocumentViewMode)Enum.Parse(typeof(RenraNia.TemperatureChart.DocumentViewMode), modeName);
                        ((RenraNia.TemperatureChart.TemperatureDocument)docObj).SetViewMode(mode);
                        // Puts the same object back under its key after the mode change.
                        args.GetWebContext().SetSessionValue(key, docObj);
                        bReturnValue = true;
                    }
                }
            }
            this.SendResult(args.GetWebContext(), text, errorMessage, bReturnValue, true);
        }
        static WebServerCommandGetDocumentMode()
        {
            // CommandName serves both GetCommandName and IsEnabled, so enabling is checked under
            // this command's own name.
            CommandName = WebCommandStrings.GetDocumentModeCommand;
            SessionKeyParameterName = WebCommandStrings.SessionKeyParameter;
            ViewModeParameterName = WebCommandStrings.ViewModeParameter;
        }
        private static readonly string ViewModeParameterName;
        /// <summary>
        /// 名称
        /// </summary>
        private static readonly string CommandName;
        private static readonly string SessionKeyParameterName;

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
