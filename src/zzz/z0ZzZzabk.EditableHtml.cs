/*
 * Renders a list of documents into one editable HTML string through an HtmlOutputProvider held in
 * z0msk. The public list method first checks each document's pages. It then builds the provider
 * from the first document and the lazily created control options. Next it writes the root element,
 * a block from the first document, a container holding each document in turn and a comment area,
 * then closes the root and reads the text. Every writer method appends to z0msk, so the provider
 * must exist before they run, and each method closes what it opens.
 */
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System;
using System.Drawing;
using System.Threading;

namespace zzz
{
	internal partial class z0ZzZzabk : IDisposable
	{
		/// <summary>
		/// Writes the comment area. Its outer element is styled from a freshly constructed
		/// DocumentCommentSettings, not from the documents. For every comment of every document it
		/// adds an element carrying the document index, the comment index and the colours, which
		/// holds a header element and a content element. Each comment opens three elements and
		/// closes all three before the next comment, so the final close matches the outer element.
		/// </summary>
		private void z0ldk(XTextDocumentList p0)
		{
			z0msk.z0rdk(z0ZzZzbxg.z0csk);
			z0msk.z0hdk(z0ZzZzcxg.z0ask, z0ZzZzylf.z0usk);
			DocumentCommentSettings documentCommentSettings = new DocumentCommentSettings();
			// Width is the settings' z0hdk() plus 20 minus z0jdk(), converted to pixels; for
			// example, 200 + 20 - 10 gives 210 units before conversion.
			z0msk.z0hdk(z0ZzZztgf.z0qdk, z0msk.ToPixels(documentCommentSettings.z0hdk() + 20f - documentCommentSettings.z0jdk()).ToString() + z0ZzZzvhf.z0mak);
			((z0ZzZzxnk)z0msk).z0qdk();
			z0msk.z0gdk_jiejie20250110151206(z0ZzZzngf.z0ndk, z0msk.z0jdk(documentCommentSettings.AreaBackColor));
			z0msk.z0gdk_jiejie20250110151206(z0ZzZzkzg.z0lak, z0msk.ToPixels(documentCommentSettings.z0jdk()).ToString() + z0ZzZzvhf.z0mak);
			z0msk.z0pb();
			for (int num = 0; num < p0.Count; num++)
			{
				XTextDocument xTextDocument = p0[num];
				// The page index follows the document's position in the list, so comments of the
				// second document are tagged with index 1.
				z0msk.SetPageIndex(num);
				DocumentViewOptions documentViewOptions = xTextDocument.ViewOptions;
				foreach (DocumentComment documentComment in xTextDocument.Comments)
				{
					z0msk.z0rdk(z0ZzZzigf.z0jqk);
					z0msk.z0hdk(z0ZzZzcxg.z0ask, z0msk.z0kdk(documentComment));
					z0msk.z0kdk(documentComment.GetType());
					z0msk.z0kdk((object)documentComment);
					z0msk.z0hdk(z0ZzZzhdf.z0ydk, num.ToString());
					z0msk.z0hdk(z0ZzZzllf.z0gsk, documentComment.z0gdk().ToString());
					z0msk.z0hdk(z0ZzZzgkf.z0lsk, z0msk.z0jdk(documentComment.z0ydk()));
					z0msk.z0hdk(z0ZzZzixg.z0wdk, z0msk.z0jdk(z0ZzZztmk.z0kdk(documentComment.z0ydk())));
					((z0ZzZzxnk)z0msk).z0qdk();
					z0msk.z0gdk_jiejie20250110151206(z0ZzZzglf.z0odk, z0msk.z0kdk(documentComment.BorderColor));
					z0msk.z0gdk_jiejie20250110151206(z0ZzZzngf.z0ndk, z0msk.z0jdk(documentComment.z0ydk()));
					z0msk.z0gdk_jiejie20250110151206(z0ZzZzxff.z0msk, z0msk.ToPixels(documentCommentSettings.z0jdk()).ToString() + z0ZzZzvhf.z0mak);
					z0msk.z0gdk_jiejie20250110151206(z0ZzZzfgf.z0msk, z0ZzZzlzg.z0vsk);
					z0msk.z0gdk_jiejie20250110151206(z0ZzZzfzg.z0mdk, z0ZzZznxg.z0zsk);
					z0msk.z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, z0msk.ToPixels(documentCommentSettings.CommentContentViewWidth).ToString() + z0ZzZzvhf.z0mak);
					z0msk.z0pb();
					z0msk.z0rdk(z0ZzZzigf.z0jqk);
					z0msk.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzsff.z0dqk);
					// Header text is z0mdk(), a separator, then z0ndk() formatted with the view
					// options' format string, falling back to z0ZzZzvdj.z0lsk when that string is
					// null or empty.
					if (!string.IsNullOrEmpty(documentViewOptions.z0ldk()))
					{
						z0msk.z0gdk_jiejie20250110151206(documentComment.z0mdk() + z0ZzZzcjf.z0vdk + documentComment.z0ndk().ToString(documentViewOptions.z0ldk()));
					}
					else
					{
						z0msk.z0gdk_jiejie20250110151206(documentComment.z0mdk() + z0ZzZzcjf.z0vdk + documentComment.z0ndk().ToString(z0ZzZzvdj.z0lsk));
					}
                    z0msk.z0mdk();
					z0msk.z0rdk(z0ZzZzigf.z0jqk);
					z0msk.z0hdk(z0ZzZzcxg.z0ask, z0ZzZzxff.z0ydk + documentComment.z0gdk().ToString());
					z0msk.z0gdk_jiejie20250110151206(z0ZzZzfkf.z0nsk, z0ZzZzjdf.z0ksk);
					float commentFontSize = documentViewOptions.CommentFontSize;
					z0msk.z0gdk_jiejie20250110151206(z0ZzZzzjf.z0esk, commentFontSize.ToString() + z0ZzZzyff.z0gsk);
					// A null or empty font name in the view options falls back to
					// XFontValue.DefaultFontName.
					bool useDefaultFont = string.IsNullOrEmpty(documentViewOptions.z0ddk());
					if (useDefaultFont)
					{
						z0msk.z0gdk_jiejie20250110151206(z0ZzZzzff.z0bdk, XFontValue.DefaultFontName);
					}
					else
					{
						z0msk.z0gdk_jiejie20250110151206(z0ZzZzzff.z0bdk, documentViewOptions.z0ddk());
					}
					z0msk.z0gdk_jiejie20250110151206(z0ZzZzcgf.z0lak, z0ZzZzvxg.z0msk);
					z0msk.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzkff.z0sak);
					// The same z0psk() option that forces IsMobileDevice off when the provider is
					// built decides this state, written as its negation.
					z0msk.WriteBooleanState(!z0hdk().z0psk());
					z0msk.z0gdk_jiejie20250110151206(documentComment.z0rdk());
                    z0msk.z0mdk();
                    z0msk.z0mdk();
				}
			}
            z0msk.z0mdk();
		}

		/// <summary>
		/// Appends text for a printed page only when z0ldk(p0, p1) returns a non-empty string;
		/// otherwise nothing is written, including the two style pairs.
		/// </summary>
		private void z0kdk(XTextDocument p0, PrintPage p1)
		{
			string text = this.z0ldk(p0, p1);
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			z0msk.z0jdk(text, z0msk.Options.z0fak());
			z0msk.z0gdk_jiejie20250110151206(z0ZzZzphf.z0nsk, z0ZzZzvff.z0aak);
			z0msk.z0gdk_jiejie20250110151206(z0ZzZzmlf.z0gsk, z0ZzZzgff.z0zdk);
		}

		/// <summary>
		/// Only drops references; unlike z0adk it neither calls z0vb on the provider nor clears
		/// z0cdk.
		/// </summary>
		public void Dispose()
		{
			z0ssk = null;
			z0lsk = null;
			z0msk = null;
			z0nsk = null;
			z0ask = null;
			z0cdk = null;
			z0qsk = null;
		}

		/// <summary>
		/// Creates the options in z0ask on first use, so the result is never null, and later calls
		/// return that same instance until Dispose clears it.
		/// </summary>
		private WebWriterControlOptions z0hdk()
		{
			WebWriterControlOptions webWriterControlOptions = z0ask;
			if (webWriterControlOptions == null)
			{
				webWriterControlOptions = new WebWriterControlOptions();
				z0ask = webWriterControlOptions;
			}
			return webWriterControlOptions;
		}

		/// <summary>
		/// Builds a fresh provider and stores it in z0msk as well as returning it, after sleeping
		/// z0ldk() milliseconds when that value is positive. The provider gets a clone of the
		/// options, so the overrides below leave the shared options unchanged.
		/// </summary>
		private HtmlOutputProvider z0kdk(XTextDocument p0)
		{
			WebWriterControlOptions webWriterControlOptions = z0hdk();
			if (webWriterControlOptions.z0ldk() > 0)
			{
				Thread.Sleep(webWriterControlOptions.z0ldk());
			}
			z0msk = new HtmlOutputProvider();
			if (z0fdk() != null && z0fdk().Length > 0)
			{
				z0msk.z0qdk(z0fdk());
			}
			z0msk.startTime = z0ysk;
			z0msk.Options = webWriterControlOptions.Clone();
			z0msk.Options.EnableEncryptView = p0.ViewOptions.EnableEncryptView;
			z0msk.z0nak = z0ssk;
			z0msk.Options.z0sdk(this.z0ldk());
			// The flag is set only when z0isk() is 0 or 3; a value such as 1 or 2 clears it.
			z0msk.Options.z0gdk(webWriterControlOptions.z0isk() == 3 || webWriterControlOptions.z0isk() == 0);
			if (p0 != null)
			{
				z0msk.z0hdk_caldavel20250110151206(p0);
			}
			z0msk.Options.KeepLineBreak = false;
			z0msk.Options.GenerateFormElement = false;
			z0msk.Options.OutputRowHeight = true;
			z0msk.QueryListItems = z0lsk;
			// When z0psk() is true the device is treated as non-mobile; otherwise z0idk() is cast
			// straight to DCOptionMode.
			if (webWriterControlOptions.z0psk())
			{
				z0msk.Options.IsMobileDevice = DCOptionMode.False;
			}
			else
			{
				z0msk.Options.IsMobileDevice = (DCOptionMode)webWriterControlOptions.z0idk();
			}
			return z0msk;
		}

		/// <summary>
		/// A fixed header is reported only when z0bsk() is false; with z0bsk() true the result is
		/// false whatever FixedHeader holds.
		/// </summary>
		internal bool z0gdk()
		{
			if (z0hdk().z0bsk())
			{
				return false;
			}
			return z0hdk().FixedHeader;
		}

		/// <summary>
		/// Writes the content container, sized from the first document's z0vqk() width in pixels,
		/// then each document of the list in order with its index, each paired with the first
		/// document.
		/// </summary>
		private void z0ldk(XTextDocument p0, XTextDocumentList p1)
		{
			WebWriterControlOptions webWriterControlOptions = z0hdk();
			int num = z0msk.ToPixels(p0.z0vqk().Width);
			z0msk.z0rdk(z0ZzZzigf.z0jqk);
			z0msk.z0hdk(z0ZzZzcxg.z0ask, z0ZzZzdgf.z0ksk);
			((z0ZzZzxnk)z0msk).z0qdk();
			// The explicit width is written only when z0rdk() is enabled and the layout is not
			// mobile.
			if (webWriterControlOptions.z0rdk() && !webWriterControlOptions.IsMobileLayout)
			{
				z0msk.z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, num.ToString() + z0ZzZzvhf.z0mak);
			}
			if (webWriterControlOptions.z0bsk())
			{
				z0rdk();
			}
			z0msk.z0pb();
			for (int num4 = 0; num4 < p1.Count; num4++)
			{
				XTextDocument xTextDocument = p1[num4];
				this.z0ldk(p0, xTextDocument, num4, null);
			}
            z0msk.z0mdk();
		}

		/// <summary>
		/// 生成文档列表的可编辑HTML：第一个文档是主文档，它的设置决定输出对象和根元素，
		/// 根元素中依次为样式块、各个文档的内容和批注区域。各个文档先排版（其内容按排版的行输出）。
		/// 输出对象在返回后保留，z0ydk() 可读取它的样式文本，z0adk() 释放它。
		/// </summary>
		/// <param name="p0">文档列表</param>
		/// <returns>HTML文本，列表为空时为空字符串</returns>
		public string z0kdk(XTextDocumentList p0)
		{
			if (p0 == null || p0.Count == 0)
			{
				return string.Empty;
			}
			// Every document, not just the first, has its pages checked before any output is
			// written.
			for (int index = 0; index < p0.Count; index++)
			{
				p0[index].CheckPageRefreshed();
			}
			XTextDocument mainDocument = p0[0];
			z0msk = this.z0kdk(mainDocument);
			// Opens the root element and writes its attributes; it stays open for the parts below.
			this.z0ldk(mainDocument);
			this.z0fdk(mainDocument);
			this.z0ldk(mainDocument, p0);
			this.z0ldk(p0);
            // Closes the root element opened by z0ldk(mainDocument); the provider remains in z0msk
            // after its text is read.
            z0msk.z0mdk();
			return z0msk.z0bb();
		}

		/// <summary>
		/// 设置输出对象的编号前缀（z0fdk() 读取它）
		/// </summary>
		public void z0ldk(string p0)
		{
			z0qsk = p0;
		}

		/// <summary>
		/// 设置文档选项（同 z0kdk(DocumentOptions)）
		/// </summary>
		public void z0ldk(DocumentOptions p0)
		{
			z0nsk = p0;
		}

		public string z0fdk()
		{
			return z0qsk;
		}

		public string z0ddk()
		{
			// Returns null both when no provider exists and when its z0udk() result is not a
			// z0ZzZzxek.
			if (((z0ZzZzxnk)z0msk)?.z0udk() is z0ZzZzxek writer)
			{
				return writer.z0ldk();
			}
			return null;
		}

		internal void z0ldk(z0myk p0)
		{
			z0jsk = p0;
		}

		public void z0ldk(int p0)
		{
			z0ndk = p0;
		}

		private void z0sdk()
		{
			if (!z0hdk().z0qak())
			{
			}
		}

		/// <summary>
		/// Builds a resource URL for p1, returning null when options are given, z0qak() is false
		/// and p1 ends with z0zdk (case-insensitive). Otherwise the base is ResourceReferencePath
		/// or, if that is null, the static z0bsk; a non-empty base goes through z0ZzZzlsj.z0sdk and
		/// is trimmed.
		/// </summary>
		internal static string z0ldk(WebWriterControlOptions p0, string p1)
		{
			if (p0 != null && !p0.z0qak() && p1.EndsWith(z0zdk, StringComparison.CurrentCultureIgnoreCase))
			{
				return null;
			}
			string text = ((p0 == null) ? null : p0.ResourceReferencePath);
			if (text == null)
			{
				text = z0bsk;
			}
			if (text != null && text.Length > 0)
			{
				text = z0ZzZzlsj.z0sdk(text);
				if (text.Length > 0)
				{
					text = text.Trim();
				}
				if (text.Length > 0)
				{
					// A base already ending in '/' gets no extra separator, so 'res/' yields
					// 'res/' + p1 + z0esk.
					if (text[text.Length - 1] != '/')
					{
						text += z0ZzZzegf.z0ysk;
					}
					return text + p1 + z0esk;
				}
			}
			// With no usable base left, the URL is built from the options' z0jsk() with z0dsk as
			// suffix instead of z0esk.
			return p0.z0jsk() + z0ZzZztjf.z0vdk + p1 + z0dsk;
		}

		/// <summary>
		/// Converts a length in document units to whole pixels. A non-positive value gives 0, and
		/// exactly 1 stays 1 without conversion. Any other positive value is truncated but raised
		/// to at least 1, so a thin nonzero length never becomes 0.
		/// </summary>
		private int z0kdk(float p0)
		{
			if (p0 <= 0f)
			{
				return 0;
			}
			if (p0 == 1f)
			{
				return 1;
			}
			int num = (int)GraphicsUnitConvert.Convert(p0, GraphicsUnit.Document, GraphicsUnit.Pixel);
			if (num < 1)
			{
				num = 1;
			}
			return num;
		}

		/// <summary>
		/// Clears and drops z0cdk, then calls z0vb on the provider and drops it; a second call does
		/// nothing, since both fields are null by then.
		/// </summary>
		public void z0adk()
		{
			if (z0cdk != null)
			{
				z0cdk.Clear();
				z0cdk = null;
			}
			if (z0msk != null)
			{
				z0msk.z0vb();
				z0msk = null;
			}
		}
	}
}
