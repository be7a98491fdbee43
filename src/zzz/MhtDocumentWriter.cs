/*
 * Writes one multipart archive to a TextWriter in a single Write call. Write builds the main text
 * part from an optional BaseUrl prefix plus HtmlText, encoded with Encoding. WriteHeader emits the
 * fixed top-level header lines and then that part, every entry of Parts goes through WritePart,
 * and WriteEndBoundary closes the output. WritePart sends binary parts to base64 lines and all
 * others to quoted-printable text, and marks each part Written so that a repeated Write skips
 * attachments already emitted.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;

#endregion
namespace zzz
{
	[
		ComVisible(false),
		EditorBrowsable(EditorBrowsableState.Never)
	]
	public class MhtDocumentWriter
	{
		#region Fields

		private readonly TextWriter writer = null;
		private string baseUrl = null;
		private string title = null;
		private Encoding encoding = Encoding.Default;
		private string htmlText = null;
		private List<MhtDocumentPart> parts = new List<MhtDocumentPart>();
		
		#endregion

		/// <summary>
		/// The archive is written to this writer.
		/// </summary>
		public MhtDocumentWriter(TextWriter writer)
		{
			this.writer = writer;
		}

		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public List<MhtDocumentPart> Parts
		{
			get
			{
				return this.parts;
			}
			set
			{
				this.parts = value;
			}
		}

		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public string HtmlText
		{
			get
			{
				return this.htmlText;
			}
			set
			{
				this.htmlText = value;
			}
		}

		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public Encoding Encoding
		{
			get
			{
				return this.encoding;
			}
			set
			{
				this.encoding = value;
			}
		}

		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		#region Private Methods
		
		/// <summary>
		/// Writes the text followed by the writer's own NewLine, so line endings follow the
		/// TextWriter's setting.
		/// </summary>
		private void WriteLine(string text)
		{
			this.writer.Write(text);
			this.writer.WriteLine();
		}
		
		private void WriteBoundary()
		{
			WriteEmptyLine();
			WriteLine(z0ZzZzrkf.z0osk);
		}

		private void WriteEndBoundary()
		{
			WriteEmptyLine();
			WriteLine(z0ZzZzykf.z0aak);
		}
		
		internal string GetBaseUrl()
		{
			return this.baseUrl;
		}

		/// <summary>
		/// Builds the timestamp from local time with no zero padding, so minute 5 prints as "5",
		/// not "05"; the separators come from fixed string fields.
		/// </summary>
		private string GetTimeStamp()
		{
			DateTime now = DateTime.Now;
			return now.Year.ToString() + z0ZzZzchf.z0jak + now.Month.ToString() + z0ZzZzchf.z0jak + now.Day.ToString()
				+ z0ZzZzmxg.z0lak + now.Hour.ToString() + z0ZzZzbkf.z0tsk + now.Minute.ToString() + z0ZzZzbkf.z0tsk
				+ now.Second.ToString() + z0ZzZzmxg.z0lak + now.Millisecond.ToString();
		}

		/// <summary>
		/// Writes the top-level header block, including the main part's Title and the current
		/// timestamp, then the part itself; Write calls this before any attachment so the header
		/// comes first.
		/// </summary>
		private void WriteHeader(MhtDocumentPart part)
		{
			this.WriteLine(z0ZzZzslf.z0bdk);
			this.WriteLine(z0ZzZzklf.z0ndk + part.Title);
			this.WriteLine(z0ZzZzylf.z0sdk + this.GetTimeStamp());
			this.WriteLine(z0ZzZzajf.z0odk);
			this.WriteLine(z0ZzZzogf.z0usk);
			this.WriteLine("\t" + z0ZzZzvjf.z0xdk);
			this.WriteLine("\t" + z0ZzZzphf.z0csk);
			this.WriteLine(z0ZzZzoxg.z0udk);
			this.WriteEmptyLine();
			this.WriteLine(z0ZzZzrlf.z0zdk);
			this.WritePart(part);
		}

		private void WriteBinaryPart(MhtDocumentPart part)
		{
			WriteBoundary();
			this.WriteLine(z0ZzZzqff.z0iak + part.ContentType);
			this.WriteLine(z0ZzZzlhf.z0jsk);
			this.WriteLine(z0ZzZzelf.z0isk + part.ContentLocation);
			this.WriteEmptyLine();
			// Base64 goes out as 57 input bytes per line, which gives 76 characters. For 130 bytes
			// the loop writes bytes 0-56 and 57-113, stops at offset 114, and the remainder check
			// writes the last 16. Empty content writes one empty line.
			int length = part.Content.Length;
			if (length > 57)
			{
				int offset = 0;
				while (offset + 57 < length)
				{
					this.WriteLine(Convert.ToBase64String(part.Content, offset, 57));
					offset += 57;
				}
				if (offset != length)
				{
					this.WriteLine(Convert.ToBase64String(part.Content, offset, length - offset));
				}
			}
			else
			{
				this.WriteLine(Convert.ToBase64String(part.Content, 0, length));
			}
		}

		/// <summary>
		/// Escapes '=' and characters above 126 as the prefix from z0ZzZzwxg.z0ysk followed by hex.
		/// Characters above 126 go through textEncoding, one escape per byte, 3 counted characters
		/// each. For example '=' (61) becomes the prefix plus "3D". Null or empty text returns an
		/// empty string.
		/// </summary>
		private string EncodeQuotedPrintable(string text, Encoding textEncoding)
		{
			const int _LineChars = 73;
			int charCode = 0;
			int breakPosition = 0;
			int lineLength = 0;
			int lineCount = 0;
			StringBuilder buffer = null;

			if (text == null || text.Length == 0)
			{
				return string.Empty;
			}
			buffer = new StringBuilder();
			for (int index = 0; index < text.Length; index++)
			{
				char c = text[index];
				charCode = Convert.ToInt32(c);
				if (charCode == 61 || charCode > 126)
				{
					if (charCode > 126)
					{
						byte[] bytes = textEncoding.GetBytes(c.ToString());
						foreach (byte b in bytes)
						{
							buffer.Append(z0ZzZzwxg.z0ysk);
							buffer.Append(Convert.ToString(b, 16).ToUpper());
							lineLength = lineLength + 3;
						}
					}
					else
					{
						buffer.Append(z0ZzZzwxg.z0ysk);
						buffer.Append(Convert.ToString(charCode, 16).ToUpper());
						lineLength = lineLength + 3;
					}
				}
				else
				{
					buffer.Append(c);
					lineLength = lineLength + 1;
					if (charCode == 32)
					{
						// Remembers the buffer position just after the latest space, so a break
						// can fall between words.
						breakPosition = buffer.Length;
					}
				}
				// With no space since the last break, the prefix and newline are appended and
				// counting restarts at zero; otherwise they go after the remembered space and the
				// count is recomputed from there. breakPosition resets either way.
				if (lineLength >= _LineChars)
				{
					// Insert soft line break
					if (breakPosition == 0)
					{
						buffer.Insert(buffer.Length, z0ZzZzwxg.z0ysk + Environment.NewLine);
						lineLength = 0;
					}
					else
					{
						buffer.Insert(breakPosition, z0ZzZzwxg.z0ysk + Environment.NewLine);
						lineLength = buffer.Length - breakPosition - 1;
					}
					lineCount++;
					breakPosition = 0;
				}
			}
			// Add trailing white space character handling based on 
			//Quoted-Printable encoding (RFC 2045)
			//https://datatracker.ietf.org/doc/html/rfc2045#page-20
			if (lineCount > 0)
			{
				// Runs only if at least one soft break was inserted; a final space is then
				// replaced with a fixed string.
				if (buffer[buffer.Length - 1] == ' ')
				{
					buffer.Remove(buffer.Length - 1, 1);
					buffer.Append(z0ZzZzuhf.z0cak);
				}
			}
			return buffer.ToString();
		}
		
		private void WriteTextPart(MhtDocumentPart part)
		{
			this.WriteBoundary();
			this.WriteLine(z0ZzZzqff.z0iak + part.ContentType + z0ZzZzkdf.z0eak);
			// Part.Encoding.WebName sits between two fixed strings, naming the same encoding that
			// EncodeQuotedPrintable uses for escaped bytes.
			this.WriteLine("\t" + z0ZzZzozg.z0cdk + part.Encoding.WebName + z0ZzZzuzg.z0psk);
			this.WriteLine(z0ZzZzazg.z0xdk);
			this.WriteLine(z0ZzZzelf.z0isk + part.ContentLocation);
			this.WriteEmptyLine();
			this.WriteLine(EncodeQuotedPrintable(part.ToString(), part.Encoding));
		}
		
		private void WritePart(MhtDocumentPart part)
		{
			if (! part.Written)
			{
				if (part.IsBinary)
				{
					this.WriteBinaryPart(part);
				}
				else
				{
					this.WriteTextPart(part);
				}
			}
			// Set after output, so a part listed twice in Parts, or met again in a second Write,
			// is emitted only once.
			part.Written = true;
		}
		
		private void WriteEmptyLine()
		{
			this.WriteLine(string.Empty);
		}
		
		#endregion

		#region Public methods

		[
			EditorBrowsable(EditorBrowsableState.Never)
		]
		public string BaseUrl
		{
			get
			{
				return this.baseUrl;
			}
			set
			{
				this.baseUrl = value;
			}
		}

		public void Write()
		{
			string text = null;
			MhtDocumentPart mainPart = null;
			text = string.Empty;
			// The prefix is added only for a non-empty BaseUrl; when BaseUrl is null, the
			// ContentLocation concatenation below yields just the suffix.
			if (this.GetBaseUrl() != null && this.GetBaseUrl().Length > 0)
			{
				text = z0ZzZzjjf.z0wdk + this.GetBaseUrl() + z0ZzZzpjf.z0isk;
			}
			text = text + this.HtmlText;

			// A new main part is built on every call, so it is always written, unlike attachments
			// whose Written flag may already be set.
			mainPart = new MhtDocumentPart();
			mainPart.Encoding = this.Encoding;
			mainPart.Content = this.Encoding.GetBytes(text);
			mainPart.ContentType = z0ZzZzklf.z0mak;
			mainPart.Title = this.Title;
			mainPart.IsBinary = false;
			mainPart.ContentLocation =
				this.GetBaseUrl() + z0ZzZzilf.z0kdk;
			this.WriteHeader(mainPart);
			foreach (MhtDocumentPart att in this.Parts)
			{
				this.WritePart(att);
			}
			this.WriteEndBoundary();
		}

		#endregion
	}
}
