/*
 * Returns the configuration XML of a TemperatureDocument held in session, wrapped in JSON. The
 * handler checks in turn that the posted parameters parse, that the query string holds a session
 * key and that a TemperatureDocument is stored under that key. Only when all three hold does it
 * read ConfigXml and set the flag. Each failure sets its own error text, and every case ends in
 * the same three-field JSON reply of config text, error text and flag.
 */
using RenraNia.Writer.Controls.Web;
using RenraNia.TemperatureChart;
using System;
using System.Collections.Generic;
using System.Text;
using RenraNia.Writer;

namespace zzz
{
	internal class z0ZzZzuvk : WebServerCommand
	{
		public override void z0km(z0ZzZzyhj context)
		{
			string configXml = string.Empty;
			bool flag = false;
			string errorText = string.Empty;
			string input = context.z0jdk().ReadAllInputString();
			Dictionary<string, string> dictionary = ParseParameters(input);
			if (dictionary == null)
			{
				flag = false;
				errorText = z0ZzZzjzg.z0qdk;
			}
			else
			{
				string key = context.z0jdk().RequestQueryString(SessionKeyParameterName);
				// Null and empty keys are both rejected here, before any session lookup.
				if (string.IsNullOrEmpty(key))
				{
					flag = false;
					errorText = z0ZzZzyff.z0lsk;
				}
				else
				{
					TemperatureDocument temperatureDocument = context.z0jdk().GetSessionValue(key) as TemperatureDocument;
					if (temperatureDocument == null)
					{
						flag = false;
						errorText = z0ZzZzwlf.z0ldk;
					}
					else
					{
						// UTF-8 encoding and the z0ZzZzklf.z0mak content type are set only when
						// the document is found; failures are sent with just the header set below.
						context.z0jdk().SetResponseContentEncoding(Encoding.UTF8);
						context.z0jdk().SetResponseContentType(z0ZzZzklf.z0mak);
						configXml = temperatureDocument.ConfigXml;
						flag = true;
					}
				}
			}
			// The flag is sent as lowercase text, so a success yields "true" and every failure
			// "false", alongside an empty config string.
			string resultJson = DCJsonHelper.ParametersToJsonString(new object[]
			{
				z0ZzZzikf.z0udk,
				configXml,
				z0ZzZzpxg.z0pdk,
				errorText,
				z0ZzZzqlf.z0fsk,
				flag.ToString().ToLower()
			}, true);
			context.z0jdk().SetResponseHeader(z0ZzZzqkf.z0tak, z0ZzZzvff.z0hsk);
			context.z0jdk().ResponseWrite(resultJson);
		}
		private static readonly string SessionKeyParameterName = z0ZzZzjzg.z0gsk;
		private static readonly string CommandName = z0ZzZzkff.z0xdk;
		public override string z0zp()
		{
			return CommandName;
		}
		public override bool z0cp(z0ZzZzyhj context)
		{
			return z0zfk(context.z0jdk(), CommandName);
		}
	}
}
