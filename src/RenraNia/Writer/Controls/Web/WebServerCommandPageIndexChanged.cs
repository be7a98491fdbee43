/*
 * Moves a temperature document held in the session to another page. The page value comes from the
 * request body and the session key from the query string. When the document is found and the value
 * parses as an integer, the value is assigned to PageIndex and the document is stored back. Every
 * path ends in one SendResult call with the outcome.
 */
using System.Collections.Generic;

namespace RenraNia.Writer.Controls.Web
{
    internal class WebServerCommandPageIndexChanged : WebServerCommand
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
                // The page value is read from the body before the session key is checked.
                string pageValue = prarms[PageIndexParameterName];
                // The start value of -1 is only a placeholder; TryParse overwrites it before it is
                // used.
                int pageIndex = -1;
                string key = args.GetWebContext().RequestQueryString(SessionKeyParameterName);
                if (string.IsNullOrEmpty(key))
                {
                    bReturnValue = false;
                    errorMessage = WebCommandStrings.InvalidArguments;
                }
                else
                {
                    // A missing entry or an entry of another type gives null and is reported as
                    // document not found.
                    RenraNia.TemperatureChart.TemperatureDocument doc = args.GetWebContext().GetSessionValue(key) as RenraNia.TemperatureChart.TemperatureDocument;
                    if (doc == null)
                    {
                        bReturnValue = false;
                        errorMessage = WebCommandStrings.DocumentNotFound;
                    }
                    else if (int.TryParse(pageValue, out pageIndex))
                    {
                        // The number is assigned without conversion. The export command, by
                        // contrast, subtracts one from the 1-based numbers it receives before
                        // setting PageIndex.
                        doc.PageIndex = pageIndex;
                        // Stores the document back under its session key after the page change.
                        args.GetWebContext().SetSessionValue(key, doc);
                        bReturnValue = true;
                    }
                    else
                    {
                        // A value that is not an integer leaves PageIndex unchanged and the result
                        // false.
                        bReturnValue = false;
                    }
                }
            }
            // All branches reach this single reply, which passes the flag and any message set
            // above.
            this.SendResult(args.GetWebContext(), text, errorMessage, bReturnValue, true);
        }
        private static readonly string SessionKeyParameterName;
        /// <summary>
        /// 名称
        /// </summary>
        private static readonly string CommandName;
        private static readonly string PageIndexParameterName;
        /// <summary>
        /// 静态成员
        /// </summary>
        static WebServerCommandPageIndexChanged()
        {
            // Fills the names once per type. CommandName is shared by GetCommandName and
            // IsEnabled.
            CommandName = WebCommandStrings.PageIndexChangedCommand;
            PageIndexParameterName = WebCommandStrings.PageIndexParameter;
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
