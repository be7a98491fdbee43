#pragma warning disable 109
using System;
using System.Web;
using System.IO;

using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.UIDesigner;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Serialize;
using RenraNia.Common;
using RenraNia.Writer.Security;
#if NET6_0_OR_GREATER
using Microsoft.VisualBasic;
#endif
namespace zzz
{
	public partial class WebWriterJsonSerializer
	{
		public static void z0zfk(z0ZzZzhsk reader, RenraNia.Writer.Security.UserHistoryInfo info)
		{
			if (reader == null)
			{
				throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
			}

			if (info == null)
			{
				throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
			}

			bool isStartObject = reader.z0idk() == z0ZzZzfsk.StartObject;
			if (!isStartObject)
			{
				return;
			}

			while (reader.z0cfk())
			{
				if (reader.z0idk() == z0ZzZzfsk.EndObject)
				{
					return;
				}

				if (reader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}

				string name = (string)reader.z0cdk();
				if (!reader.z0cfk())
				{
					continue;
				}

				if (name == null)
				{
					continue;
				}

				if (name == z0ZzZzaek.z0mwk)
				{
					info.z0zfk(System.Convert.ToBoolean(reader.z0cdk()));
				}
				else if (name == z0ZzZzaek.z0kbk)
				{
					info.z0kdk(System.Convert.ToString(reader.z0cdk()));
				}
				else if (name == z0ZzZzaek.z0fek)
				{
					info.z0gdk(System.Convert.ToString(reader.z0cdk()));
				}
				else if (name == z0ZzZzaek.z0dak)
				{
					info.z0ldk(System.Convert.ToString(reader.z0cdk()));
				}
				else if (name == z0ZzZzaek.z0vpk)
				{
					info.z0zfk(System.Convert.ToInt32(reader.z0cdk()));
				}
				else if (name == z0ZzZzaek.z0vsk)
				{
					info.z0zfk(System.Convert.ToString(reader.z0cdk()));
				}
				else if (name == z0ZzZzaek.z0gok)
				{
					info.z0jdk(System.Convert.ToString(reader.z0cdk()));
				}
				else if (name == z0ZzZzaek.z0ftk)
				{
					info.z0ldk(System.Convert.ToInt32(reader.z0cdk()));
				}
				else if (name == z0ZzZzaek.z0hok)
				{
					info.z0zfk(System.Convert.ToDateTime(reader.z0cdk()));
				}
				else if (name == z0ZzZzaek.z0mpk)
				{
					info.z0hdk(System.Convert.ToString(reader.z0cdk()));
				}
			}
		}
		
		public static string z0zfk(MergeDocumentFileArgs value, bool indented = true, bool includeAll = true)
		{
			if (value == null)
			{
				return null;
			}

			z0ZzZzvij writer = new z0ZzZzvij();
			writer.z0qdk = indented;
			z0zfk(writer, value, includeAll);
			return writer.ToString();
		}
		
		public static XMLWebOptions z0gdk(z0ZzZzhsk reader)
		{
			if (reader == null)
			{
				throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
			}

			if (!(!reader.z0cfk() ? false : reader.z0idk() == z0ZzZzfsk.StartObject))
			{
				return null;
			}

			XMLWebOptions result = new XMLWebOptions();
			z0zfk(reader, result);
			return result;
		}

		public static RenraNia.Writer.Data.ListItemCollection z0hdk(string text)
		{
			if (!z0ldk(text))
			{
				return null;
			}

			z0ZzZzhsk reader = new z0ZzZzhsk(new System.IO.StringReader(text));
			return z0wdk(reader);
		}

		private static object z0zfk(string text, System.Type enumType)
		{
			if (text == null || text.Length == 0)
			{
				return z0ZzZzibj.z0zfk(enumType);
			}

			return System.Enum.Parse(enumType, text, true);
		}
	}
}
