/*
 * Reads HTML into an XTextDocument and writes a document out as HTML. Each load or save entry
 * point first calls z0ZzZzzaj.z0zfk with the document's WriterControl, code 2 for loading or 6 for
 * saving, and the handler Name, and returns false if that call fails. Loading parses the input
 * into a DocumentRoot whose base address comes from the options, or else from document.BaseUrl.
 * LoadDocument then rebuilds the document from it. Saving configures an HtmlOutputProvider, which
 * may also write extra output to a directory.
 */
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Serialization.Html;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace zzz
{
	internal class z0ZzZzvnk : z0ZzZzfsj
	{
		/// <summary>
		/// The base handler reports Load, Save, Delete and List; subclasses can narrow this.
		/// </summary>
		public override z0ZzZzdsj Flags => z0ZzZzdsj.Load | z0ZzZzdsj.Save | z0ZzZzdsj.Delete | z0ZzZzdsj.List;

		private bool useDefaultFileName = false;

		public override bool z0ho(TextReader reader, XTextDocument document, ContentSerializeOptions options)
		{
			DocumentRoot data;
			if (!z0ZzZzzaj.z0zfk(document.WriterControl, 2, Name))
			{
				return false;
			}
			data = new DocumentRoot();
			data.z0zfk(options.z0zfk());
			// When the options give no path, the document's own BaseUrl becomes the base address
			// for the parsed HTML.
			if (String.IsNullOrEmpty(data.z0adk()))
			{
				data.z0zfk(document.BaseUrl);
			}
			data.LoadFromReader(reader);
			LoadDocument(data, document);
			return true;
		}

		public override bool z0lo(XTextDocument document)
		{
			return true;
		}

		protected void z0zfk(bool value)
		{
			useDefaultFileName = value;
		}

		public override bool Deserialize(Stream stream, XTextDocument document,
			ContentSerializeOptions options)
		{
			DocumentRoot data;
			if (!z0ZzZzzaj.z0zfk(document.WriterControl, 2, Name))
			{
				return false;
			}
			data = new DocumentRoot();
			data.z0zfk(options.z0zfk());
			if (String.IsNullOrEmpty(data.z0adk()))
			{
				data.z0zfk(document.BaseUrl);
			}
			data.LoadFromStream(stream);
			LoadDocument(data, document);
			data.Dispose();
			return true;
		}

		public z0ZzZzvnk()
		{
			// Sets UTF-8 as the default text encoding through the inherited z0zfk(Encoding)
			// overload.
			z0zfk(Encoding.UTF8);
		}

		public override string FileFilter => z0ZzZzemk.z0qsk();

		public override string FileExtension => z0ZzZzgzg.z0rdk;

		public override bool z0ko(Stream stream, XTextDocument document, ContentSerializeOptions options)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(z0ZzZzrhf.z0rak);
			}
			if (document == null)
			{
				throw new ArgumentNullException(z0ZzZzdjf.z0iak);
			}
			if (!z0ZzZzzaj.z0zfk(document.WriterControl, 6, Name))
			{
				return false;
			}
			var data = new HtmlOutputProvider();
			string text = null;
			// In fixed-name mode the options path is ignored, and writing uses z0qb instead of
			// z0db followed by z0sb.
			if (z0zfk())
			{
				data.z0fb(z0ZzZzmzg.z0nsk);
			}
			else if (!string.IsNullOrEmpty(options.z0zfk()))
			{
				// The output name is taken from a file name only when the options path is rooted
				// and FileName is present. For "report.htm" the base is "report" plus the
				// z0ZzZzogf.z0bdk suffix, and text becomes that base combined with the path, which
				// is handed to z0sb after writing.
				var flag = Path.IsPathRooted(options.z0zfk());
				if (flag)
				{
					var text2 = options.FileName;
					if (!string.IsNullOrEmpty(text2))
					{
						var text3 = Path.GetFileNameWithoutExtension(text2) + z0ZzZzogf.z0bdk;
						data.z0fb(text3 + z0ZzZzalf.z0bsk);
						text = Path.Combine(options.z0zfk(), text3);
					}
				}
			}
			data.z0adk().Add(document);
			// Only this one document is added, and IncludeSelectionOnly limits the output to the
			// selection when it is set.
			data.z0mb(options.IncludeSelectionOnly);
			data.Options.ViewStyle = WriterHtmlViewStyle.Normal;
			data.Options.z0zfk(2);
			data.Options.z0zfk(true);
			data.Options.z0ldk(false);
			data.Options.UseClassAttribute = false;
			data.Options.ContentEncoding = options.ContentEncoding;
			data.Options.z0fdk(true);
			var flag3 = z0ZzZzzaj.z0zfk();
			if (flag3)
			{
				data.Options.z0fdk(true);
			}
			data.Options.z0gdk(true);
			// z0nb runs after every option is set and before any write call, and the text-writer
			// save keeps the same order.
			data.z0nb();
			if (z0zfk())
			{
				data.z0qb(stream);
			}
			else
			{
				data.z0db(stream);
				if (text != null)
				{
					data.z0sb(text);
				}
			}
			return true;
		}

		protected bool z0zfk()
		{
			return useDefaultFileName;
		}

		private void LoadDocument(DocumentRoot data, XTextDocument document)
		{
			WebHtmlDocumentReader reader;
			// The document stays in the Loading state while its body, header and footer are
			// cleared and refilled, and Loaded is set only after the reader has finished.
			document.z0ddk(DomReadyStates.Loading);
			document.z0trk();
			document.SetNeedRefresh(data.z0fdk());
			document.z0qdk(z0ZzZzvdj.z0msk);
			document.Info.z0ldk_caldavel20250110151206(data.GetHeaderValue());
			document.Clear();
			document.Header.Elements.Clear();
			document.Footer.Elements.Clear();
			// Only the first header node whose z0ldk equals z0ZzZzvbk.z0ldk is used: its
			// z0ZzZzoxg.z0dsk attribute goes to z0ZzZzvbk.z0zfk, and the handled result is
			// ignored.
			using (var e = data.GetHeader().z0dz().z0vsk())
			{
				while (e.MoveNext())
				{
					var item = e.Current;
					if (item.z0ldk() == z0ZzZzvbk.z0ldk)
					{
						var handled = false;
						z0ZzZzvbk.z0zfk(document, item.z0ddk(z0ZzZzoxg.z0dsk), ref handled);
						break;
					}
				}
			}
			document.z0vqk().Elements.Clear();
			// The reader is disposed straight after filling the document, so it must not be kept
			// beyond this call.
			reader = new WebHtmlDocumentReader(document, data, null);
			reader.z0jdk(document, data);
			reader.Dispose();
			document.z0ddk(DomReadyStates.Loaded);
			// FixDomState and the FixElements calls run after Loaded is set, for the header, the
			// z0vqk part and the footer in turn.
			document.FixDomState();
			document.Header.FixElements();
			document.z0vqk().FixElements();
			document.Footer.FixElements();
		}

		/// <summary>
		/// Unlike the stream save, this path takes ForPrint and Formated from the options and has
		/// no fixed-name branch.
		/// </summary>
		public override bool z0jo(TextWriter writer, XTextDocument document,
			ContentSerializeOptions options)
		{
			HtmlOutputProvider data;

			if (writer == null)
			{
				throw new ArgumentNullException(z0ZzZzeff.z0yak);
			}
			if (document == null)
			{
				throw new ArgumentNullException(z0ZzZzdjf.z0iak);
			}
			if (!z0ZzZzzaj.z0zfk(document.WriterControl, 6, Name))
			{
				return false;
			}
			data = new HtmlOutputProvider();
			data.z0adk().Add(document);
			data.z0mb(options.IncludeSelectionOnly);
			data.Options.ViewStyle = WriterHtmlViewStyle.Normal;
			data.Options.z0zfk(2);
			data.Options.z0zfk(true);
			data.Options.z0ldk(true);
			data.Options.ContentEncoding = options.ContentEncoding;
			data.Options.UseClassAttribute = false;
			data.Options.z0fdk(true);
			data.Options.z0gdk(options.ForPrint);
			data.Options.z0ldk(options.Formated);
			if (z0ZzZzzaj.z0zfk())
			{
				data.Options.z0fdk(true);
			}
			// An extra write to the options path happens only when that path is an existing
			// directory, using the name z0ZzZzykf.z0pdk. An empty or missing directory falls
			// through to a plain write.
			if (!string.IsNullOrEmpty(options.z0zfk()))
			{
				if (Directory.Exists(options.z0zfk()))
				{
					data.z0fb(z0ZzZzykf.z0pdk);
					data.z0nb();
					data.z0ab(writer);
					data.z0sb(options.z0zfk());
					return true;
				}
			}
			data.z0nb();
			data.z0ab(writer);
			return true;
		}

		public override string Name => z0ZzZzvdj.z0msk;
	}
}
