/*
 * Serves a settings page for the web server. On a POST it reads the submitted name/value pairs and
 * updates up to four directory settings. Then, on every request, it writes an XML document showing
 * the current settings and returns it as the response. Each setting is written through
 * WriteSettingItem, and under the temp and log settings the files found there are listed with
 * their names and sizes. CheckDirectory gates every update, so a relative path leaves a setting
 * unchanged and a blank value clears it.
 */
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;
using System;
using System.IO;
using System.Collections.Generic;
using System.Web;
using System.Xml;

namespace zzz
{
	internal class z0ZzZzqvk : WebServerCommand
	{
		/// <summary>
		/// Writes one setting block: an empty element with a fixed attribute, the title as an
		/// element, then a field element whose name attribute is the form field name. The value
		/// attribute is added only for a non-empty value, so a null or empty setting renders with
		/// none.
		/// </summary>
		private void WriteSettingItem(XmlTextWriter writer, string title, string name, string value)
		{
			writer.WriteStartElement(z0ZzZzoxg.z0dak);
			writer.WriteAttributeString(z0ZzZzklf.z0pdk, z0ZzZzcff.z0rsk);
			writer.WriteEndElement();
			writer.WriteElementString(z0ZzZzqjf.z0lsk, title);
			writer.WriteStartElement(z0ZzZzzhf.z0vsk);
			writer.WriteAttributeString(z0ZzZzxhf.z0ddk, z0ZzZzsgf.z0csk);
			writer.WriteAttributeString(z0ZzZzckf.z0ksk, z0ZzZzjjf.z0qsk);
			writer.WriteAttributeString(z0ZzZzklf.z0jak, name);
			if ((value != null) && (value.Length > 0))
			{
				writer.WriteAttributeString(z0ZzZzoxg.z0dsk, value);
			}
			writer.WriteEndElement();
		}

		public override bool z0xp()
		{
			return false;
		}

		public override void z0km(z0ZzZzyhj context)
		{
			// Updates run before the page is built, so the rendered page already shows the values
			// just saved.
			if (context.z0jdk().IsPostMethod())
			{
				string[] values = context.z0jdk().GetAllFormValues();
				if (values != null && values.Length != 0)
				{
					// The form values arrive as one flat array of alternating names and values:
					// index 0 is a name and index 1 its value, hence the step of 2.
					for (int index = 0; index < values.Length; index += 2)
					{
						string value = values[index + 1];
						// Empty values become null, which CheckDirectory accepts, so submitting a
						// blank field clears that setting.
						if (value == null || value.Length == 0)
						{
							value = null;
						}
						string name = values[index];
						// Field names that match no branch are ignored.
						if (name == z0ZzZzzhf.z0jak)
						{
							// CheckDirectory trims only its own copy, so the value stored here is
							// the untrimmed one.
							if (CheckDirectory(value))
							{
								RenraNia.DCWebServerLog.StartSpecifyWorkDirectory(value);
							}
						}
						else if (name == z0ZzZzolf.z0zsk)
						{
							if (CheckDirectory(value))
							{
								DocumentContentMergerBase.DebugDumpDirectory = value;
							}
						}
						else if (name == z0ZzZzaff.z0wsk)
						{
							if (CheckDirectory(value))
							{
								WebWriterControlServicePageExecuter.z0hdk = value;
							}
						}
						else if (name == z0ZzZzphf.z0odk)
						{
							if (CheckDirectory(value))
							{
								z0ZzZzhdj.z0jdk = value;
							}
						}
					}
				}
			}

			// The whole document is built in memory and sent only after it is closed.
			StringWriter stringWriter = new StringWriter();
			XmlTextWriter writer = new XmlTextWriter(stringWriter);
			writer.WriteStartDocument();
			writer.WriteStartElement(z0ZzZzwlf.z0tak);
			writer.WriteStartElement(z0ZzZzxhf.z0fdk);
			writer.WriteElementString(z0ZzZzbzg.z0ydk, z0ZzZzajf.z0mdk);
			writer.WriteEndElement();
			writer.WriteStartElement(z0ZzZzszg.z0rdk);
			writer.WriteElementString(z0ZzZzqff.z0rsk, z0ZzZzvgf.z0uak);
			writer.WriteStartElement(z0ZzZzqlf.z0idk);
			writer.WriteAttributeString(z0ZzZzegf.z0rsk, z0ZzZzdlf.z0sdk);
			writer.WriteAttributeString(z0ZzZzgjf.z0mdk, z0ZzZzxlf.z0rsk);

			string pageName = z0ZzZzlsj.z0sdk(context.z0jdk().AbsoluteUri);
			if (pageName != null)
			{
				// Keeps the text after the last separator character. A match at position 0 is left
				// alone because of index > 0, and with no match (-1) the whole name is kept.
				int index = pageName.LastIndexOfAny(z0ZzZzvzg.z0gak.ToCharArray());
				if (index > 0)
				{
					pageName = pageName.Substring(index + 1);
				}
			}

			string tempPath = z0ZzZzhdj.z0jdk;
			WriteSettingItem(writer, z0ZzZzwkf.z0hak, z0ZzZzphf.z0odk, tempPath);
			string[] tempFiles = z0ZzZzhdj.z0kdk.z0zfk(tempPath);
			if (tempFiles != null && tempFiles.Length != 0)
			{
				// z0ldk runs only when at least one file was found.
				z0ZzZzhdj.z0kdk.z0ldk();
				foreach (string file in tempFiles)
				{
					writer.WriteElementString(z0ZzZzclf.z0hsk, string.Empty);
					writer.WriteStartElement(z0ZzZzqjf.z0lsk);
					writer.WriteString(z0ZzZzmxg.z0lak);
					// Eight en-space character entities indent the label in front of each file
					// entry.
					for (int count = 0; count < 8; count++)
					{
						writer.WriteCharEntity('\u2002');
					}
					writer.WriteString(z0ZzZzolf.z0qdk);
					writer.WriteEndElement();
					writer.WriteStartElement(z0ZzZzqkf.z0tdk);
					// The attribute joins the page name, a separator and the bare file name, so
					// entries differ only by file name.
					writer.WriteAttributeString(z0ZzZzwff.z0ysk, string.Concat(pageName, z0ZzZzzzg.z0gak, Path.GetFileName(file)));
					writer.WriteAttributeString(z0ZzZzbhf.z0hak, z0ZzZzsgf.z0msk);
					writer.WriteString(Path.GetFileName(file));
					writer.WriteEndElement();
					FileInfo info = new FileInfo(file);
					// The size text is the byte length formatted by z0ZzZzwbj.z0ldk, placed
					// between two fixed strings.
					writer.WriteString(string.Concat(z0ZzZzahf.z0ldk, z0ZzZzwbj.z0ldk(info.Length), z0ZzZzuhf.z0wsk));
				}
			}

			// The log directory is the log manager's; there is none while logging is off.
			string logPath = RenraNia.DCWebServerLog.Saver == null ? null : RenraNia.DCWebServerLog.Saver.LogDirectory;
			WriteSettingItem(writer, z0ZzZzogf.z0kdk, z0ZzZzzhf.z0jak, logPath);
			// Log files are listed only for an existing directory; a missing or empty path shows
			// just the setting field.
			if (logPath != null && logPath.Length > 0 && Directory.Exists(logPath))
			{
				List<string> logFiles = new List<string>();
				foreach (string file in Directory.GetFiles(logPath))
				{
					// Only files whose names start with the fixed prefix are listed.
					if (Path.GetFileName(file).StartsWith(z0ZzZzyxg.z0uak))
					{
						logFiles.Add(file);
					}
				}
				if (logFiles.Count > 0)
				{
					// Sorting and then reversing lists the files in descending name order, so
					// names that sort last come first.
					logFiles.Sort();
					logFiles.Reverse();
					foreach (string file in logFiles)
					{
						writer.WriteElementString(z0ZzZzclf.z0hsk, string.Empty);
						writer.WriteStartElement(z0ZzZzqjf.z0lsk);
						writer.WriteString(z0ZzZzmxg.z0lak);
						for (int count = 0; count < 8; count++)
						{
							writer.WriteCharEntity('\u2002');
						}
						writer.WriteString(z0ZzZzdlf.z0adk);
						writer.WriteEndElement();
						writer.WriteStartElement(z0ZzZzqkf.z0tdk);
						// Same entry layout as the temp files, but with a different separator
						// between the page name and the file name.
						writer.WriteAttributeString(z0ZzZzwff.z0ysk, string.Concat(pageName, z0ZzZzegf.z0bsk, Path.GetFileName(file)));
						writer.WriteAttributeString(z0ZzZzbhf.z0hak, z0ZzZzsgf.z0msk);
						writer.WriteString(Path.GetFileName(file));
						writer.WriteEndElement();
						FileInfo info = new FileInfo(file);
						writer.WriteString(string.Concat(z0ZzZzahf.z0ldk, z0ZzZzwbj.z0ldk(info.Length), z0ZzZzuhf.z0wsk));
					}
				}
			}

			WriteSettingItem(writer, z0ZzZzjhf.z0tdk, z0ZzZzolf.z0zsk, DocumentContentMergerBase.DebugDumpDirectory);

			// When no service path is set, the default from z0rdk is shown instead; this affects
			// only the display and is not stored.
			string servicePath = WebWriterControlServicePageExecuter.z0hdk;
			if (servicePath == null || servicePath.Length == 0)
			{
				servicePath = WebWriterControlServicePageExecuter.z0rdk;
			}
			WriteSettingItem(writer, z0ZzZzzkf.z0lqk, z0ZzZzaff.z0wsk, servicePath);
			writer.WriteStartElement(z0ZzZzoxg.z0dak);
			writer.WriteEndElement();

			// A fixed block follows, using the same container, row and cell elements as
			// WriteTable: three empty elements with one attribute each, then a row of three cells.
			writer.WriteElementString(z0ZzZzqjf.z0lsk, z0ZzZzkkf.z0lak);
			writer.WriteStartElement(z0ZzZzhdf.z0wsk);
			writer.WriteStartElement(z0ZzZzfjf.z0ydk);
			writer.WriteAttributeString(z0ZzZztgf.z0qdk, z0ZzZzvjf.z0qsk_caldavel20250110151206);
			writer.WriteFullEndElement();
			writer.WriteStartElement(z0ZzZzfjf.z0ydk);
			writer.WriteAttributeString(z0ZzZztgf.z0qdk, z0ZzZzvjf.z0qsk_caldavel20250110151206);
			writer.WriteFullEndElement();
			writer.WriteStartElement(z0ZzZzfjf.z0ydk);
			writer.WriteAttributeString(z0ZzZztgf.z0qdk, z0ZzZzvjf.z0qsk_caldavel20250110151206);
			writer.WriteFullEndElement();
			writer.WriteStartElement(z0ZzZzggf.z0gsk);
			writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzpkf.z0msk);
			writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzglf.z0idk);
			writer.WriteStartElement(z0ZzZzbxg.z0csk);
			writer.WriteString(z0ZzZzulf.z0xdk);
			writer.WriteEndElement();
			writer.WriteEndElement();
			// Closes the container opened at the start of this block.
			writer.WriteEndElement();

			writer.WriteStartElement(z0ZzZzoxg.z0dak);
			writer.WriteEndElement();
			// Two fixed elements of the same kind as the setting fields, each with constant
			// attributes.
			writer.WriteStartElement(z0ZzZzzhf.z0vsk);
			writer.WriteAttributeString(z0ZzZzxhf.z0ddk, z0ZzZzizg.z0tdk);
			writer.WriteAttributeString(z0ZzZzklf.z0jak, z0ZzZzizg.z0tdk);
			writer.WriteAttributeString(z0ZzZzoxg.z0dsk, z0ZzZzzff.z0oak);
			writer.WriteEndElement();
			writer.WriteStartElement(z0ZzZzzhf.z0vsk);
			writer.WriteAttributeString(z0ZzZzxhf.z0ddk, z0ZzZzgkf.z0kak);
			writer.WriteAttributeString(z0ZzZzklf.z0jak, z0ZzZzgkf.z0kak);
			writer.WriteAttributeString(z0ZzZzoxg.z0dsk, z0ZzZzgkf.z0kak);
			writer.WriteEndElement();

			// These three calls close the elements opened at the top of the document, innermost
			// first. WriteFullEndElement forces an explicit end tag on the outermost one.
			writer.WriteEndElement();
			writer.WriteEndElement();
			writer.WriteFullEndElement();
			writer.WriteEndDocument();
			writer.Close();
			string html = stringWriter.ToString();
			// The content type is set before any text is written, and the text goes out through
			// z0ZzZzcbj.z0zfk.
			context.z0jdk().SetResponseContentType(z0ZzZzklf.z0mak);
			context.z0jdk().ResponseWrite(z0ZzZzcbj.z0zfk(html));
		}

		public override string z0zp()
		{
			return z0ZzZzwkf.z0udk;
		}

		/// <summary>
		/// Writes a titled table: a header row of five cells, then one row for each dictionary,
		/// with four text cells and a fifth cell holding a field element.
		/// </summary>
		private void WriteTable(XmlTextWriter writer, string title, List<Dictionary<string, object>> rows)
		{
			writer.WriteStartElement(z0ZzZzoxg.z0dak);
			writer.WriteEndElement();
			writer.WriteElementString(z0ZzZzqjf.z0lsk, title);
			writer.WriteStartElement(z0ZzZzhdf.z0wsk);
			writer.WriteStartElement(z0ZzZzggf.z0gsk);
			writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzlgf.z0adk);
			writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzszg.z0gdk);
			writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzbhf.z0cdk);
			writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzglf.z0idk);
			writer.WriteElementString(z0ZzZzbxg.z0csk, z0ZzZzulf.z0xdk);
			writer.WriteFullEndElement();
			using (List<Dictionary<string, object>>.Enumerator enumerator = rows.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Dictionary<string, object> row = enumerator.Current;
					writer.WriteStartElement(z0ZzZzggf.z0gsk);
					// Each key must be present and hold a string. A missing key throws
					// KeyNotFoundException and a non-string value throws InvalidCastException.
					writer.WriteElementString(z0ZzZzbxg.z0csk, (string)row[z0ZzZzahf.z0kak]);
					writer.WriteElementString(z0ZzZzbxg.z0csk, (string)row[z0ZzZzlgf.z0hdk]);
					writer.WriteElementString(z0ZzZzbxg.z0csk, (string)row[z0ZzZzlff.z0bdk]);
					writer.WriteElementString(z0ZzZzbxg.z0csk, (string)row[z0ZzZzmlf.z0pak]);
					writer.WriteStartElement(z0ZzZzbxg.z0csk);
					writer.WriteStartElement(z0ZzZzzhf.z0vsk);
					writer.WriteAttributeString(z0ZzZzxhf.z0ddk, z0ZzZzizg.z0tdk);
					// The fixed prefix is concatenated with the row's entry; a null entry leaves
					// just the prefix.
					writer.WriteAttributeString(z0ZzZzoxg.z0dsk, z0ZzZzxhf.z0ldk + row[z0ZzZzjzg.z0hak]);
					writer.WriteEndElement();
					writer.WriteEndElement();
					writer.WriteEndElement();
				}
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Returns true for null or blank input so the caller can clear a setting, false for a
		/// relative path, and true for a rooted path after creating the directory if it is missing.
		/// If CreateDirectory throws, the remaining form pairs are not processed.
		/// </summary>
		private bool CheckDirectory(string path)
		{
			if (path == null || path.Trim().Length == 0)
			{
				return true;
			}
			path = path.Trim();
			if (!Path.IsPathRooted(path))
			{
				return false;
			}
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			return true;
		}

		public override bool z0lm()
		{
			return false;
		}

		public override bool z0cp(z0ZzZzyhj context)
		{
			// Matching uses the same string z0zp returns, so the command's name and its matching
			// always agree.
			return z0zfk(context.z0jdk(), z0zp());
		}
	}
}
