/*
 * Applies a posted configuration to a TemperatureDocument kept in session. The handler reads the
 * posted parameters, finds the document under the session key from the query string, URL-decodes
 * the config value and parses it into a z0ZzZzuwk. It converts that with z0kdk, applies the result
 * to the document and stores the document back under the same key. Each outcome is reported
 * through the base z0zfk, with an error text on failure and a true flag on success.
 */
using RenraNia.Writer.Controls.Web;
using RenraNia.TemperatureChart;
using System.Collections.Generic;
using System.Web;

namespace zzz
{
	internal class z0ZzZzivk : WebServerCommand
	{
		public override bool z0cp(z0ZzZzyhj context)
		{
			return z0zfk(context.z0jdk(), CommandName);
		}

		public override string z0zp()
		{
			return CommandName;
		}

		public override void z0km(z0ZzZzyhj context)
		{
			string resultJsonString = string.Empty;
			bool flag = false;
			string errorText = string.Empty;
			string input = context.z0jdk().ReadAllInputString();
			Dictionary<string, string> dictionary = ParseParameters(input);
			// A body that does not parse stops here, before any session lookup, and is reported
			// with the z0ZzZzjzg.z0qdk text.
			if (dictionary == null)
			{
				flag = false;
				errorText = z0ZzZzjzg.z0qdk;
				z0zfk(context.z0jdk(), resultJsonString, errorText, flag, true);
				return;
			}
			string configText = dictionary[ConfigParameterName];
			string key = context.z0jdk().RequestQueryString(SessionKeyParameterName);
			TemperatureDocument temperatureDocument = context.z0jdk().GetSessionValue(key) as TemperatureDocument;
			if (temperatureDocument == null)
			{
				flag = false;
				errorText = z0ZzZzwlf.z0ldk;
				z0zfk(context.z0jdk(), resultJsonString, errorText, flag, true);
				return;
			}
			// The config text is decoded only after the session document is known to exist, so a
			// missing document fails without parsing anything.
			configText = HttpUtility.UrlDecode(configText);
			z0ZzZzuwk configData = z0ZzZzodk.z0jdk(configText) as z0ZzZzuwk;
			TemperatureDocumentConfig temperatureDocumentConfig = z0kdk(configData);
			// If z0kdk yields null, the document is left unchanged, but it is still stored back
			// and the call still reports success.
			if (temperatureDocumentConfig != null)
			{
				temperatureDocument.z0zfk(temperatureDocumentConfig);
			}
			// The document is written back under the same key, so later commands that look it up
			// see the applied configuration.
			context.z0jdk().SetSessionValue(key, temperatureDocument);
			flag = true;
			z0zfk(context.z0jdk(), resultJsonString, errorText, flag, true);
		}

		private static readonly string CommandName = z0ZzZzsgf.z0zdk;

		private static readonly string SessionKeyParameterName = z0ZzZzjzg.z0gsk;

		private static readonly string ConfigParameterName = z0ZzZznxg.z0ssk;
	}
}
