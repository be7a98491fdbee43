/*
 * Loads and saves XTextDocument content as XML through an XmlSerializer built for the document's
 * runtime type. Every load deserializes into a temporary document, rebuilds sub-documents and
 * shared image data in RestoreImages, copies the result into the target with z0ddk and disposes
 * the temporary copy. Every save runs PrepareImages, serializes and, for compact or encrypted
 * content, rewrites the buffered text before it reaches the caller's writer. Static state ties the
 * calls together: XTextElementList.z0fdk is switched on only around deserialization,
 * XTextImageElement.z0isk and the document's image list live only for one call, and the
 * thread-static z0jdk callback is consumed by the next text load on that thread.
 * Deserialize(Stream) and z0ko choose the encoding with GetContentEncoding and then hand off to
 * z0ho and z0jo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Verify;
using zzz;

namespace zzz
{
	/// <summary>
	/// A single shared instance is created in the static constructor and returned by z0zfk();
	/// callers can still construct their own.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzesj : z0ZzZzfsj
	{
		private static readonly z0ZzZzesj defaultInstance;

		/// <summary>
		/// Each thread has its own slot. Both load paths clear it, and z0ho calls it once with the
		/// whole raw text as sender. Because the field is thread-static, the assignment in the
		/// static constructor touches only the thread that runs it.
		/// </summary>
		[ThreadStatic]
		public static EventHandler z0jdk;

		private static readonly string formatName;

		/// <summary>
		/// Each entry is removed in turn from the buffered XML in z0jo, and only when compact or
		/// encrypted output is produced.
		/// </summary>
		private static readonly string[] removedTexts;

		private static readonly string fileExtension;

		public override string FileExtension
		{
			get
			{
				return z0ZzZzesj.fileExtension;
			}
		}

		public override string FileFilter
		{
			get
			{
				return z0ZzZzxdj.z0cak();
			}
		}

		[SpecialName]
		public override int z0lc()
		{
			return -1;
		}

		public override string Name
		{
			get
			{
				return z0ZzZzesj.formatName;
			}
		}

		public z0ZzZzesj()
		{
			base.z0zfk((Encoding)null);
		}

		/// <summary>
		/// Picks the encoding in priority order: the options' ContentEncoding, then the base class
		/// value, then the name stored in the document options, and finally UTF-8. The result is
		/// never null.
		/// </summary>
		private Encoding GetContentEncoding(XTextDocument document, ContentSerializeOptions options)
		{
			Encoding encoding = options.ContentEncoding;
			if (encoding == null)
			{
				encoding = base.z0ldk();
			}
			if (encoding == null && !string.IsNullOrEmpty(document.Options.z0gdk().z0udk()))
			{
				try
				{
					encoding = z0ZzZzkbj.z0fdk(document.Options.z0gdk().z0udk());
				}
				catch (Exception ex)
				{
					// A name that cannot be resolved is only logged, so the chain falls through to
					// UTF-8 and the call does not fail.
					z0ZzZzbij.z0wdk().z0kdk(ex.Message);
				}
			}
			if (encoding == null)
			{
				encoding = Encoding.UTF8;
			}
			return encoding;
		}

		public override bool z0lo(XTextDocument document)
		{
			return document.Options.z0gdk().z0wdk() ? true : false;
		}

		[SpecialName]
		public static z0ZzZzesj z0zfk()
		{
			return z0ZzZzesj.defaultInstance;
		}

		static z0ZzZzesj()
		{
			defaultInstance = new z0ZzZzesj();
			formatName = z0ZzZznlf.z0usk;
			fileExtension = z0ZzZzwjf.z0hak;
			z0jdk = null;
			removedTexts = new string[]
			{
				z0ZzZzhkf.z0edk,
				z0ZzZzfff.z0vdk,
				z0ZzZzvff.z0idk,
				z0ZzZzugf.z0wdk,
				z0ZzZzzzg.z0aak,
				z0ZzZzihf.z0ksk,
				z0ZzZzclf.z0eak,
				z0ZzZzijf.z0msk,
				z0ZzZzvkf.z0tak,
				z0ZzZzzgf.z0xsk,
				z0ZzZzrhf.z0qdk,
				z0ZzZztkf.z0uqk,
				z0ZzZzjjf.z0ddk,
				z0ZzZzggf.z0tsk,
				z0ZzZzyxg.z0pdk,
				z0ZzZzhkf.z0xsk,
				z0ZzZzfff.z0hak,
				z0ZzZztgf.z0csk,
				z0ZzZzvzg.z0isk,
				z0ZzZzvff.z0hak,
				z0ZzZzxzg.z0psk,
				z0ZzZzyzg.z0vsk
			};
		}

		public override z0ZzZzdsj Flags
		{
			get
			{
				return (z0ZzZzdsj)15;
			}
		}

		/// <summary>
		/// Returns false without reading when the z0ZzZzzaj check fails for code 1 and this
		/// format's Name, or when deserialization yields null. The result is copied into the
		/// caller's document rather than replacing it.
		/// </summary>
		public bool z0zfk(XmlReader reader, XTextDocument document, ContentSerializeOptions options)
		{
			z0ZzZzzdj.z0ldk();
			z0jdk = null;
			if (!z0ZzZzzaj.z0zfk(document.WriterControl, 1, Name))
			{
				return false;
			}
			XmlSerializer serializer = z0ZzZzwsj.z0ldk(document.GetType());
			XTextDocument xtextDocument = null;
			if (DocumentBehaviorOptions.GlobalSpecifyDebugMode)
			{
				try
				{
					// The list mode is switched on only while deserializing, and the finally block
					// switches it off again even if Deserialize throws, so it does not leak into
					// later edits.
					XTextElementList.z0fdk(true);
					xtextDocument = (XTextDocument)serializer.Deserialize(reader);
					RestoreImages(xtextDocument);
				}
				catch (Exception ex)
				{
					z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
					throw ex;
				}
				finally
				{
					XTextImageElement.z0isk = null;
					XTextElementList.z0fdk(false);
				}
			}
			else
			{
				try
				{
					XTextElementList.z0fdk(true);
					xtextDocument = (XTextDocument)serializer.Deserialize(reader);
					RestoreImages(xtextDocument);
				}
				finally
				{
					XTextImageElement.z0isk = null;
					XTextElementList.z0fdk(false);
				}
			}
			if (xtextDocument == null)
			{
				return false;
			}
			// An Info value of exactly 0.5 is stored as 1, so a loaded document reporting 0.5 ends
			// up reporting 1.0. Any other value is kept.
			if (xtextDocument.Info.z0qdk() == 0.5f)
			{
				xtextDocument.Info.z0zfk(1f);
			}
			if (!xtextDocument.z0vak())
			{
				xtextDocument.z0kqk().z0zfk(true);
			}
			// The temporary document is disposed only after z0ddk has copied its content into the
			// target.
			document.z0ddk(xtextDocument, true, true);
			xtextDocument.Dispose();
			return true;
		}

		/// <summary>
		/// Builds a single element from an XML fragment. It reads the root element's name, finds
		/// the matching serializable type and deserializes the fragment as that type. With
		/// throwException false, any failure is logged and null is returned instead of thrown.
		/// </summary>
		public static XTextElement z0zfk(string xml, bool throwException)
		{
			if (string.IsNullOrEmpty(xml))
			{
				if (throwException)
				{
					throw new ArgumentNullException(z0ZzZzhzg.z0wsk);
				}
				return null;
			}
			string text = null;
			if (throwException)
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With no XmlResolver, external DTDs and entities referenced by the fragment are
				// not fetched.
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(xml);
				text = xmlDocument.DocumentElement.Name;
			}
			else
			{
				try
				{
					XmlDocument xmlDocument2 = new XmlDocument();
					xmlDocument2.XmlResolver = null;
					xmlDocument2.LoadXml(xml);
					text = xmlDocument2.DocumentElement.Name;
				}
				catch (Exception ex)
				{
					z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
					return null;
				}
			}
			System.Type type = null;
			System.Type[] array = z0ZzZzwsj.z0zfk();
			// Types are tried in array order, and for each type the XmlType name is checked before
			// the class name. For a root named Foo, the first type whose XmlType TypeName or class
			// name is Foo wins.
			for (int i = 0; i < array.Length; i++)
			{
				System.Type type2 = array[i];
				XmlTypeAttribute xmlTypeAttribute = (XmlTypeAttribute)Attribute.GetCustomAttribute(type2, typeof(XmlTypeAttribute), false);
				if (xmlTypeAttribute != null && xmlTypeAttribute.TypeName == text)
				{
					type = type2;
					break;
				}
				if (type2.Name == text)
				{
					type = type2;
					break;
				}
			}
			if (type == null)
			{
				if (!throwException)
				{
					return null;
				}
				// The message is the constant text followed by the unmatched root name.
				throw new ArgumentOutOfRangeException(z0ZzZzvlf.z0kqk + text);
			}
			if (throwException)
			{
				return (XTextElement)z0ZzZzcbj.z0zfk(type, xml, null);
			}
			try
			{
				return (XTextElement)z0ZzZzcbj.z0zfk(type, xml, null);
			}
			catch (Exception ex2)
			{
				z0ZzZzbij.z0wdk().z0kdk(ex2.ToString());
				return null;
			}
		}

		public static System.Type[] z0ldk()
		{
			return z0ZzZzwsj.z0zfk();
		}

		/// <summary>
		/// Turns nested documents in the deserialized body into sub-document elements and gives
		/// the images their data back.
		/// </summary>
		private void RestoreImages(XTextDocument document)
		{
			// Finds the body among the document's child elements; a document without children or
			// without a body skips the sub-document step.
			XTextDocumentBodyElement body = ((XTextContainerElement)document).z0kak?.z0fdk<XTextDocumentBodyElement>();
			// Sub-documents are rebuilt only when the body has between 1 and 99 children; a body
			// with 100 or more children is left as deserialized.
			bool hasSubDocuments = body != null && body.z0kak != null && body.z0kak.z0isk() > 0 && body.z0kak.z0isk() < 100;
			if (hasSubDocuments)
			{
				XTextElementList elements = body.z0kak;
				for (int i = elements.z0isk() - 1; i >= 0; i--)
				{
					if (elements[i] is XTextDocument)
					{
						XTextDocument subDocument = (XTextDocument)elements[i];
						XTextDocumentBodyElement subBody = ((XTextContainerElement)subDocument).z0kak?.z0fdk<XTextDocumentBodyElement>();
						if (subBody != null)
						{
							XTextSubDocumentElement subDocumentElement = new XTextSubDocumentElement();
							// The content is moved, not copied. The old sub-document and its body
							// drop their references, so only the new element owns the nodes.
							subDocumentElement.z0kak = subBody.z0kak;
							subBody.z0kak = null;
							((XTextContainerElement)subDocument).z0kak = null;
							// The new element takes the same index, so the list length does not
							// change during the loop.
							elements[i] = subDocumentElement;
						}
					}
				}
			}
			// The image list is taken from the document and then cleared on it. Each image's
			// stored index picks its bytes: with three entries, index 2 gets collection[2], while
			// index 5 keeps its current data. Every image's index is reset to -1 afterwards.
			if (document.DetectRepeatImageForSave && document.z0rdk() != null && document.z0rdk().Count > 0)
			{
				XTextImageElement.z0isk = null;
				List<byte[]> collection = document.z0rdk();
				document.z0jdk(null);
				XTextElementList images = document.GetElementsBySpecifyType<XTextImageElement>();
				if (images == null)
				{
					return;
				}
				foreach (XTextImageElement xtextImageElement in images.ToArray())
				{
					if (xtextImageElement.z0lsk() >= 0 && xtextImageElement.z0lsk() < collection.Count)
					{
						xtextImageElement.ImageData = collection[xtextImageElement.z0lsk()];
					}
					xtextImageElement.z0zfk(-1);
				}
			}
		}

		public static bool z0zfk(string text)
		{
			return false;
		}

		/// <summary>
		/// Reads the whole document from a TextReader. It returns false if the permission check
		/// fails or deserialization yields null. Otherwise it fills the target the same way as the
		/// XmlReader overload.
		/// </summary>
		public override bool z0ho(TextReader tr, XTextDocument document, ContentSerializeOptions options)
		{
			z0ZzZzzdj.z0ldk();
			EventHandler eventHandler = z0jdk;
			z0jdk = null;
			if (!z0ZzZzzaj.z0zfk(document.WriterControl, 1, Name))
			{
				return false;
			}
			XmlSerializer serializer = z0ZzZzwsj.z0ldk(document.GetType());
			XmlReader xmlReader = null;
			if (eventHandler != null)
			{
				string text = tr.ReadToEnd();
				// Text accepted by z0ZzZzqaj.z0zfk is loaded into an XmlDocument and transformed
				// by z0ZzZzqaj.z0ldk before parsing; any other text is parsed directly.
				if (z0ZzZzqaj.z0zfk(text))
				{
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.PreserveWhitespace = true;
					// The second assignment is the one that takes effect, so whitespace is not
					// preserved here.
					xmlDocument.PreserveWhitespace = false;
					xmlDocument.XmlResolver = null;
					xmlDocument.LoadXml(text);
					z0ZzZzqaj.z0ldk(xmlDocument);
					xmlReader = new XmlNodeReader(xmlDocument);
				}
				else
				{
					XmlTextReader stringXmlReader = new XmlTextReader(new StringReader(text));
					stringXmlReader.XmlResolver = null;
					xmlReader = stringXmlReader;
				}
				// The callback runs after the reader is built and before deserialization,
				// receiving the raw text as sender and null event arguments.
				eventHandler(text, null);
			}
			else
			{
				if (tr is StringReader)
				{
					string text2 = tr.ReadToEnd();
					// This first parse only measures load time and writes the elapsed milliseconds
					// to the console; its result is not used.
					int tickCount = Environment.TickCount;
					XmlDocument xmlDocument2 = new XmlDocument();
					xmlDocument2.XmlResolver = null;
					xmlDocument2.LoadXml(text2);
					tickCount = Math.Abs(Environment.TickCount - tickCount);
					Console.WriteLine(z0ZzZznkf.z0lak + tickCount.ToString());
					if (z0ZzZzqaj.z0zfk(text2))
					{
						XmlDocument xmlDocument3 = new XmlDocument();
						xmlDocument3.XmlResolver = null;
						xmlDocument3.LoadXml(text2);
						z0ZzZzqaj.z0ldk(xmlDocument3);
						xmlReader = new XmlNodeReader(xmlDocument3);
					}
					else
					{
						// ReadToEnd has used up the original reader, so a new StringReader over
						// the same text replaces it.
						tr = new StringReader(text2);
					}
				}
				if (xmlReader == null)
				{
					XmlTextReader xmlTextReader = new XmlTextReader(tr);
					xmlTextReader.WhitespaceHandling = WhitespaceHandling.All;
					xmlTextReader.XmlResolver = null;
					xmlReader = xmlTextReader;
				}
			}
			XTextDocument xtextDocument = null;
			// Outside debug mode, deserialization is timed and not caught; in debug mode the full
			// exception is logged before it is rethrown.
			if (!DocumentBehaviorOptions.GlobalSpecifyDebugMode)
			{
				int tickCount2 = Environment.TickCount;
				try
				{
					XTextElementList.z0fdk(true);
					xtextDocument = (XTextDocument)serializer.Deserialize(xmlReader);
					RestoreImages(xtextDocument);
				}
				finally
				{
					XTextImageElement.z0isk = null;
					XTextElementList.z0fdk(false);
				}
				tickCount2 = Math.Abs(Environment.TickCount - tickCount2);
				Console.WriteLine(z0ZzZzgdf.z0xdk + tickCount2.ToString());
			}
			else
			{
				try
				{
					XTextElementList.z0fdk(true);
					xtextDocument = (XTextDocument)serializer.Deserialize(xmlReader);
					RestoreImages(xtextDocument);
				}
				catch (Exception ex)
				{
					z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
					throw ex;
				}
				finally
				{
					XTextImageElement.z0isk = null;
					XTextElementList.z0fdk(false);
				}
			}
			if (xtextDocument == null)
			{
				return false;
			}
			if (xtextDocument.Info.z0qdk() == 0.5f)
			{
				xtextDocument.Info.z0zfk(1f);
			}
			if (!xtextDocument.z0vak())
			{
				xtextDocument.z0kqk().z0zfk(true);
			}
			document.z0ddk(xtextDocument, true, true);
			xtextDocument.Dispose();
			return true;
		}

		public override bool z0ko(Stream stream, XTextDocument document, ContentSerializeOptions options)
		{
			Encoding encoding = this.GetContentEncoding(document, options);
			// Pre-sizes the target from the document's estimate so the stream does not regrow
			// while it is being written; a larger buffer is kept as it is.
			if (stream is MemoryStream)
			{
				((MemoryStream)stream).Capacity = Math.Max(document.z0swk(), ((MemoryStream)stream).Capacity);
			}
			else if (stream is z0ZzZzvmj)
			{
				((z0ZzZzvmj)stream).z0zfk((long)document.z0swk());
			}
			// The writer is not closed here. z0jo flushes it at the end, which pushes the bytes to
			// the stream and leaves the caller's stream open.
			StreamWriter streamWriter = new StreamWriter(stream, encoding);
			return this.z0jo(streamWriter, document, options);
		}

		/// <summary>
		/// Writes the document as XML. It returns false if the z0ZzZzzaj check with code 5 fails.
		/// Compact output or transparently encrypted content is first written to a StringWriter for
		/// later rewriting; otherwise the XML goes straight to the caller's writer.
		/// </summary>
		public override bool z0jo(TextWriter writer, XTextDocument document, ContentSerializeOptions options)
		{
			z0ZzZzzdj.z0hdk();
			if (!z0ZzZzzaj.z0zfk(document.WriterControl, 5, Name))
			{
				return false;
			}
			XmlSerializer serializer = z0ZzZzwsj.z0ldk(document.GetType());
			bool compactOutput = document.Options.z0gdk().z0jdk();
			bool hasEncryptContent = document.ContainsTransparentEncryptContent();
			XmlTextWriter xmlWriter = null;
			StringWriter stringWriter = null;
			if (compactOutput | hasEncryptContent)
			{
				stringWriter = new StringWriter();
				xmlWriter = new XmlTextWriter(stringWriter);
				// Compact output is never indented, even when options.Formated is set.
				if (options.Formated && !compactOutput)
				{
					xmlWriter.Formatting = Formatting.Indented;
					xmlWriter.Indentation = 3;
					xmlWriter.IndentChar = ' ';
				}
				else
				{
					xmlWriter.Formatting = Formatting.None;
				}
			}
			else
			{
				xmlWriter = new XmlTextWriter(writer);
				if (options.Formated)
				{
					xmlWriter.Formatting = Formatting.Indented;
					xmlWriter.Indentation = 3;
					xmlWriter.IndentChar = ' ';
				}
				else
				{
					xmlWriter.Formatting = Formatting.None;
				}
			}
			// The option and the z0bbk flag are changed only for the duration of serialization,
			// and both are restored in finally even if Serialize throws.
			bool autoCreateInstance = document.Options.z0gdk().AutoCreateInstanceInProperty;
			document.Options.z0gdk().AutoCreateInstanceInProperty = false;
			XTextDocument.z0bbk = true;
			if (DocumentBehaviorOptions.GlobalSpecifyDebugMode)
			{
				try
				{
					PrepareImages(document);
					serializer.Serialize(xmlWriter, document);
				}
				catch (Exception ex)
				{
					z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
					throw ex;
				}
				finally
				{
					XTextDocument.z0bbk = false;
					XTextImageElement.z0isk = null;
					document.z0jdk(null);
					document.Options.z0gdk().AutoCreateInstanceInProperty = autoCreateInstance;
				}
			}
			else
			{
				try
				{
					PrepareImages(document);
					serializer.Serialize(xmlWriter, document);
				}
				finally
				{
					XTextDocument.z0bbk = false;
					XTextImageElement.z0isk = null;
					document.z0jdk(null);
					document.Options.z0gdk().AutoCreateInstanceInProperty = autoCreateInstance;
				}
			}
			if (compactOutput | hasEncryptContent)
			{
				// Flushing and closing the XmlTextWriter first makes sure all of its output has
				// reached the StringBuilder before it is edited.
				xmlWriter.Flush();
				xmlWriter.Close();
				stringWriter.Close();
				// The builder is edited in place, so the ToString call below sees every removal.
				StringBuilder builder = stringWriter.GetStringBuilder();
				foreach (string removedText in removedTexts)
				{
					builder.Replace(removedText, string.Empty);
				}
				string xml = stringWriter.ToString();
				if (hasEncryptContent)
				{
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(xml);
					// Encrypted content is loaded back as XML, processed by z0ZzZzqaj.z0kdk and
					// re-rendered, indented unless compact output is on.
					z0ZzZzqaj.z0kdk(xmlDocument);
					xml = z0ZzZzcbj.z0zfk(xmlDocument.DocumentElement, !compactOutput);
				}
				writer.Write(xml);
			}
			// Runs on both paths, so the caller's writer always has all written text pushed
			// through.
			writer.Flush();
			return true;
		}

		/// <summary>
		/// Deserializes a plain XTextDocument from a stream and returns it as is, without
		/// RestoreImages, the permission check or copying into another document.
		/// </summary>
		internal static XTextDocument z0zfk(Stream stream)
		{
			XmlSerializer serializer = z0ZzZzwsj.z0ldk(typeof(XTextDocument));
			try
			{
				XTextElementList.z0fdk(true);
				XmlTextReader xmlTextReader = new XmlTextReader(stream);
				xmlTextReader.WhitespaceHandling = WhitespaceHandling.All;
				xmlTextReader.XmlResolver = null;
				return (XTextDocument)serializer.Deserialize(xmlTextReader);
			}
			finally
			{
				XTextElementList.z0fdk(false);
			}
		}

		/// <summary>
		/// When repeated images are detected, it sets the image marker and stores the list from
		/// z0jak on the document; otherwise it clears that list. z0jo resets both in its finally
		/// block.
		/// </summary>
		private void PrepareImages(XTextDocument document)
		{
			if (document.DetectRepeatImageForSave)
			{
				XTextImageElement.z0isk = new object();
				List<byte[]> imageDatas = document.z0jak();
				document.z0jdk(imageDatas);
			}
			else
			{
				document.z0jdk(null);
			}
		}

		/// <summary>
		/// For a z0ZzZzbmj buffer, z0ZzZzqbj.z0zfk inspects the bytes from the current Position,
		/// may set the encoding, and returns a count that moves Position past leading bytes; the
		/// rest of the buffer is then decoded to a string.
		/// </summary>
		public override bool Deserialize(Stream stream, XTextDocument document, ContentSerializeOptions options)
		{
			if (stream is z0ZzZzbmj)
			{
				z0ZzZzbmj bufferStream = (z0ZzZzbmj)stream;
				Encoding encoding = this.GetContentEncoding(document, options);
				bufferStream.Position += (long)z0ZzZzqbj.z0zfk(bufferStream.z0zfk(), (int)bufferStream.Position, ref encoding);
				if (encoding == null)
				{
					encoding = Encoding.UTF8;
				}
				string text = encoding.GetString(bufferStream.z0zfk(), (int)bufferStream.Position, (int)(bufferStream.Length - bufferStream.Position));
				StringReader tr = new StringReader(text);
				return this.z0ho(tr, document, options);
			}
			// Byte-order marks override the chosen encoding. Up to 100 characters before the first
			// '<' (code 60) are skipped. For example, with three leading spaces the fourth pass
			// finds '<' and parsing starts there. At end of stream, or after 100 characters
			// without a '<', the reader is handed over as it stands.
			StreamReader streamReader = new StreamReader(stream, this.GetContentEncoding(document, options), true);
			for (int i = 0; i < 100; i++)
			{
				if (streamReader.Peek() == 60)
				{
					return this.z0ho(streamReader, document, options);
				}
				if (streamReader.Read() < 0)
				{
					return this.z0ho(streamReader, document, options);
				}
			}
			return this.z0ho(streamReader, document, options);
		}
	}
}
