/*
 * Reads and writes an XTextDocument as XML text through one shared serializer instance. On load,
 * byte streams are decoded into a string with the encoding chosen by GetEncoding, and z0ho then
 * parses the XML into the document. On save, z0ko wraps the output stream in a StreamWriter, and
 * z0jo writes the document through an XmlTextWriter. Each direction first passes a check on the
 * document's WriterControl and returns false if the check fails. A per-thread handler in z0kdk can
 * inspect the parsed XmlDocument during the next load on that thread.
 */
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace zzz
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzlnk : z0ZzZzfsj
	{
		// 类实例。
		private static readonly z0ZzZzlnk instance = new z0ZzZzlnk();
		// 内容类型的名称
		private static readonly string contentTypeName = z0ZzZzolf.z0edk;
		// 文件扩展名
		private static readonly string fileExtension = z0ZzZzwjf.z0hak;
		// 静态构造函数
		static z0ZzZzlnk()
		{
		}
		public override string FileFilter
		{
			get
			{
				return z0ZzZzxdj.z0zwk();
			}
		}
		public override string FileExtension
		{
			get { return z0ZzZzlnk.fileExtension; }
		}
		/// <summary>
		/// Hook for the next load on this thread: z0ho reads it, resets it to null, and calls it
		/// with the parsed XmlDocument as the sender. ThreadStatic keeps a hook set on one thread
		/// from firing during another thread's load.
		/// </summary>
		[ThreadStatic]
		public static EventHandler z0kdk = null;
		public override z0ZzZzdsj Flags
		{
			get
			{
				return z0ZzZzdsj.Readable | z0ZzZzdsj.Writeable | z0ZzZzdsj.Extentable | z0ZzZzdsj.Formatable;
			}
		}
		public override int z0lc()
		{
			return -1;
		}
		// 获得本对象的名称
		public override string Name
		{
			get { return z0ZzZzlnk.contentTypeName; }
		}
		public static z0ZzZzlnk z0zfk()
		{
			return z0ZzZzlnk.instance;
		}
		/// <summary>
		/// Whether this format applies depends only on the document option z0wdk, not on the
		/// document's content.
		/// </summary>
		public override bool z0lo(XTextDocument doc)
		{
			if (doc.Options.z0gdk().z0wdk())
			{
				return true;
			}
			return false;
		}
		public z0ZzZzlnk()
		{
			this.z0zfk((Encoding)null);
		}

		/// <summary>
		/// Tries, in order, the options' ContentEncoding, the instance's own encoding from z0ldk,
		/// an encoding named in the document options, and finally UTF-8. A bad encoding name is
		/// logged and skipped rather than thrown, so the result is never null.
		/// </summary>
		private Encoding GetEncoding(XTextDocument document, ContentSerializeOptions options)
		{
			Encoding encoding = options.ContentEncoding;
			if (encoding == null)
			{
				encoding = this.z0ldk();
			}
			if (encoding == null)
			{
				if (!string.IsNullOrEmpty(document.Options.z0gdk().z0udk()))
				{
					try
					{
						encoding = z0ZzZzkbj.z0fdk(document.Options.z0gdk().z0udk());
					}
					catch (Exception ext)
					{
						z0ZzZzbij.z0wdk().z0kdk(ext.Message);
					}
				}
			}
			if (encoding == null)
			{
				encoding = Encoding.UTF8;
			}
			return encoding;
		}

		/// <summary>
		/// 反序列化数据
		/// </summary>
		/// <param name="stream">数据流</param>
		/// <param name="document">内容文档对象</param>
		/// <param name="options">序列化参数</param>
		/// <returns>反序列化是否成功</returns>
		public override bool Deserialize(
			System.IO.Stream stream,
			XTextDocument document,
			ContentSerializeOptions options)
		{
			// For this stream type the buffer is read in place: the helper gets the buffer and
			// current position, returns how many bytes to skip, and may replace the encoding. The
			// bytes from the new position up to Length are then decoded in one call.
			if (stream is z0ZzZzbmj)
			{
				z0ZzZzbmj ms = (z0ZzZzbmj)stream;
				Encoding encoding = this.GetEncoding(document, options);
				ms.Position += z0ZzZzqbj.z0zfk(ms.z0zfk(), (int)ms.Position, ref encoding);
				if (encoding == null)
				{
					encoding = Encoding.UTF8;
				}
				string str = encoding.GetString(
					ms.z0zfk(),
					(int)ms.Position,
					(int)(ms.Length - ms.Position));
				StringReader reader = new StringReader(str);
				return this.z0ho(reader, document, options);
			}
			else
			{
				// Passing true lets a byte order mark at the start of the stream override the
				// encoding from GetEncoding.
				StreamReader streamReader = new StreamReader(stream, this.GetEncoding(document, options), true);
				string text = streamReader.ReadToEnd();
				StringReader reader = new StringReader(text);
				return this.z0ho(reader, document, options);
			}
		}

		public override bool z0ko(Stream p0, XTextDocument p1, ContentSerializeOptions p2)
		{
			Encoding text1 = this.GetEncoding(p1, p2);
			if (p0 is MemoryStream)
			{
				// Pre-sizes the buffer from the document. MemoryStream throws if Capacity is set
				// below its current Length, so a larger buffer is kept as it is.
				int num1 = p1.z0swk();
				((MemoryStream)p0).Capacity = Math.Max(num1, ((MemoryStream)p0).Capacity);
			}
			else if (p0 is z0ZzZzvmj)
			{
				// Pre-sizes the other buffered stream type from the same document size z0swk.
				int num2 = p1.z0swk();
				((z0ZzZzvmj)p0).z0zfk((long)num2);
			}
			// The StreamWriter is left open; z0jo flushes it at the end, so the bytes reach p0
			// without closing the caller's stream.
			StreamWriter writer1 = new StreamWriter(p0, text1);
			bool flag1 = this.z0jo(writer1, p1, p2);
			return flag1;
		}
		/// <summary>
		/// Parses an XML fragment into one element. In strict mode (p1 true), bad XML, an unknown
		/// root name or a failed deserialize throws. In lenient mode these are logged and give
		/// null; empty text gives null without logging.
		/// </summary>
		public static XTextElement z0zfk(
			string p0,
			bool p1)
		{
			if (string.IsNullOrEmpty(p0))
			{
				if (p1)
				{
					throw new ArgumentNullException(z0ZzZzhzg.z0wsk);
				}
				return null;
			}
			string typeName = null;
			if (p1)
			{
				XmlDocument doc = new XmlDocument();
				// With no resolver, external DTDs and entities referenced by the text are not
				// fetched.
				doc.XmlResolver = null;
				doc.LoadXml(p0);
				typeName = doc.DocumentElement.Name;
			}
			else
			{
				try
				{
					XmlDocument doc = new XmlDocument();
					doc.XmlResolver = null;
					doc.LoadXml(p0);
					typeName = doc.DocumentElement.Name;
				}
				catch (Exception exception)
				{
					z0ZzZzbij.z0wdk().z0kdk(exception.ToString());
					return null;
				}
			}
			Type ty = null;
			Type[] typeArray1 = z0ZzZzwsj.z0zfk();
			// The first matching type wins. For each type, the XmlType attribute's TypeName is
			// checked before the class name, so a root element Foo matches either a type marked
			// XmlType("Foo") or a class named Foo.
			for (int num2 = 0; num2 < typeArray1.Length; num2++)
			{
				Type current = typeArray1[num2];
				XmlTypeAttribute attribute1 = (XmlTypeAttribute)Attribute.GetCustomAttribute(current, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fqj), false);
				if (attribute1 != null && attribute1.TypeName == typeName)
				{
					ty = current;
					break;
				}
				if (current.Name == typeName)
				{
					ty = current;
					break;
				}
			}
			if (ty == null)
			{
				if (p1)
				{
					throw new ArgumentOutOfRangeException(z0ZzZzvlf.z0kqk + typeName);
				}
				return null;
			}
			if (p1)
			{
				return (XTextElement)z0ZzZzcbj.z0zfk(
					ty,
					p0,
					(XmlSerializer)null);
			}
			try
			{
				return (XTextElement)z0ZzZzcbj.z0zfk(
					ty,
					p0,
					(XmlSerializer)null);
			}
			catch (Exception exception)
			{
				z0ZzZzbij.z0wdk().z0kdk(exception.ToString());
			}
			return null;
		}
		public override bool z0ho(TextReader p0, XTextDocument p1, ContentSerializeOptions p2)
		{
			z0ZzZzzdj.z0ldk();
			EventHandler handler1 = z0ZzZzlnk.z0kdk;
			// The hook is cleared before the WriterControl check, so it is used up even if the
			// load is refused.
			z0kdk = null;
			if (!z0ZzZzzaj.z0zfk(p1.WriterControl, 1, this.Name))
			{
				return false;
			}
			XmlReader reader1 = null;
			bool flag4 = handler1 != null;
			if (flag4)
			{
				XmlDocument document1 = new XmlDocument();
				document1.XmlResolver = null;
				document1.PreserveWhitespace = true;
				string text1 = p0.ReadToEnd();
				document1.LoadXml(text1);
				z0ZzZzqaj.z0ldk(document1);
				handler1(document1, null);
				reader1 = new XmlNodeReader(document1);
			}
			else
			{
				if (p0 is StringReader)
				{
					string text2 = p0.ReadToEnd();
					// z0ZzZzqaj.z0zfk decides from the text whether it needs the DOM pass through
					// z0ZzZzqaj.z0ldk. ReadToEnd has emptied the reader, so text that skips that
					// pass is wrapped in a fresh StringReader for the XmlTextReader below.
					if (z0ZzZzqaj.z0zfk(text2))
					{
						XmlDocument document2 = new XmlDocument();
						document2.XmlResolver = null;
						document2.LoadXml(text2);
						z0ZzZzqaj.z0ldk(document2);
						reader1 = new XmlNodeReader(document2);
					}
					else
					{
						p0 = new StringReader(text2);
					}
				}
			}
			if (reader1 == null)
			{
				// Used for readers that are not StringReaders and for text that skipped the DOM
				// pass; all whitespace is reported to the deserializer.
				XmlTextReader reader2 = new XmlTextReader(p0);
				reader2.XmlResolver = null;
				reader2.WhitespaceHandling = WhitespaceHandling.All;
				reader1 = reader2;
			}
			// The document is emptied before reading, so a failed read leaves it cleared rather
			// than holding its old content.
			p1.Clear();
			if (RenraNia.Writer.DocumentBehaviorOptions.GlobalSpecifyDebugMode)
			{
				try
				{
					try
					{
						// The list flag is on only while the document is read, and finally turns
						// it off even when reading throws; debug mode only adds logging of the
						// exception before rethrowing it.
						XTextElementList.z0fdk(true);
						z0ZzZzvmk.z0qdk(new z0ZzZzxmk(reader1, z0ZzZzhzg.z0wsk), p1);
					}
					catch (Exception exception1)
					{
						z0ZzZzbij.z0wdk().z0kdk(exception1.ToString());
						throw exception1;
					}
				}
				finally
				{
					XTextElementList.z0fdk(false);
				}
			}
			else
			{
				try
				{
					XTextElementList.z0fdk(true);
					z0ZzZzvmk.z0qdk(new z0ZzZzxmk(reader1, z0ZzZzhzg.z0wsk), p1);
				}
				finally
				{
					XTextElementList.z0fdk(false);
				}
			}
			if (p1 == null)
			{
				bool flag1 = false;
				return flag1;
			}
			// After loading, a stored value of exactly 0.5 is replaced with 1.
			if (p1.Info.z0qdk() == 0.5f)
			{
				p1.Info.z0zfk(1f);
			}
			bool flag2 = !p1.z0vak();
			if (flag2)
			{
				p1.z0kqk().z0zfk(true);
			}
			bool flag3 = true;
			return flag3;
		}
		public override bool z0jc(XTextDocument p0)
		{
			return false;
		}

		public override bool z0jo(TextWriter p0, XTextDocument p1, ContentSerializeOptions p2)
		{
			z0ZzZzzdj.z0hdk();

			if (!z0ZzZzzaj.z0zfk(p1.WriterControl, 5, this.Name))
			{
				return false;
			}

			// Output goes to a StringWriter first when the document option z0jdk is set or the
			// document holds transparently encrypted content. The XML must then be loaded into a
			// DOM and processed by z0ZzZzqaj.z0kdk before it is written to p0.
			bool flag1 = p1.Options.z0gdk().z0jdk();
			bool flag2 = p1.ContainsTransparentEncryptContent();
			XmlTextWriter writer1 = null;
			StringWriter writer2 = null;
			string text1;
			if (flag1 || flag2)
			{
				writer2 = new StringWriter();
				writer1 = new XmlTextWriter(writer2);
				// In the buffered path, indentation is used only when formatting is requested and
				// z0jdk is off.
				if (p2.Formated && !flag1)
				{
					writer1.Formatting = Formatting.Indented;
					writer1.Indentation = 3;
					writer1.IndentChar = ' ';
				}
				else
				{
					writer1.Formatting = Formatting.None;
				}
			}
			else
			{
				writer1 = new XmlTextWriter(p0);
				if (p2.Formated)
				{
					writer1.Formatting = Formatting.Indented;
					writer1.Indentation = 3;
					writer1.IndentChar = ' ';
				}
				else
				{
					writer1.Formatting = Formatting.None;
				}
			}
			// AutoCreateInstanceInProperty is turned off while writing and restored in finally, so
			// an exception still leaves the option as it was.
			bool flag5 = p1.Options.z0gdk().AutoCreateInstanceInProperty;
			p1.Options.z0gdk().AutoCreateInstanceInProperty = false;
			if (RenraNia.Writer.DocumentBehaviorOptions.GlobalSpecifyDebugMode)
			{
				try
				{
					try
					{
						z0ZzZzvmk.z0qdk(writer1, p1);
					}
					catch (Exception exception1)
					{
						z0ZzZzbij.z0wdk().z0kdk(exception1.ToString());
						throw exception1;
					}
				}
				finally
				{
					p1.Options.z0gdk().AutoCreateInstanceInProperty = flag5;
				}
			}
			else
			{
				try
				{
					z0ZzZzvmk.z0qdk(writer1, p1);
				}
				finally
				{
					p1.Options.z0gdk().AutoCreateInstanceInProperty = flag5;
				}
			}
			if (flag1 || flag2)
			{
				writer1.Flush();
				writer1.Close();
				writer2.Close();
				text1 = writer2.ToString();
				XmlDocument document1 = new XmlDocument();
				document1.XmlResolver = null;
				document1.LoadXml(text1);
				z0ZzZzqaj.z0kdk(document1);
				// The processed DOM is turned back into text, passing true as the second argument
				// only when z0jdk is off, and that text is written to p0 in one call.
				text1 = z0ZzZzcbj.z0zfk(document1.DocumentElement, !flag1);
				p0.Write(text1);
			}
			// Flushes p0 in both paths, which pushes the output of the StreamWriter made by z0ko
			// into its stream.
			p0.Flush();
			return true;
		}
	}
}
