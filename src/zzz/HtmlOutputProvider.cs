/*
 * Holds the state and the simpler element writers of the same HTML output class: static formats
 * and counters, per-instance caches, page and document state, the constructor, pixel conversion,
 * render-state loading, and writers for text spans, line breaks, barcodes, embedded objects and
 * horizontal lines. Most writers follow one order: open an element with z0rdk, write attributes
 * through the z0hdk overloads, begin a style block with base.z0qdk(), add style entries, end it
 * with z0pb(), write content, then close through the z0ZzZzxnk interface's z0cdk.
 * documentGraphicsUnit, loaded by InitializeRenderState, drives every conversion to pixels.
 * TryWriteSpecialElement sends images, check boxes, radio boxes and barcodes to their own
 * overloads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace zzz
{
	[Serializable]
	[ComVisible(false)]
	internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
	{
		public static readonly z0ZzZzgnj Shared;

		private static readonly z0ZzZznnj headerFormat;

		private static readonly z0ZzZznnj footerFormat;

		private static readonly z0ZzZznnj bodyFormat;

		private static readonly z0ZzZznnj tableFormat;

		private static readonly z0ZzZznnj cellFormat;

		private static readonly z0ZzZznnj fieldFormat;

		private static int instanceCounter;

		private static readonly string barcodeEditHandler;

		private static System.Drawing.Imaging.PixelFormat[] supportedPixelFormats;

		private static readonly int defaultLimit;

		private bool outputFlag;

		private System.Collections.Generic.Dictionary<string, string> attributeValues;

		private static readonly string emptyImageSource;

		private static readonly RenraNia.Writer.Dom.XTextElementList emptyElementList;

		[NonSerialized]
		public RenraNia.Writer.Controls.QueryListItemsEventHandler QueryListItems;

		/// <summary>
		/// Set by z0gdk(string). Nothing in these writers reads it directly.
		/// </summary>
		private string currentCssClass;

		[NonSerialized]
		private RenraNia.Printing.PrintPage currentPrintPage;

		private bool isWritingPage;

		private bool isInitialized;

		private readonly char[] trimChars;

		private int pageIndex;

		private int elementCounter;

		private System.Collections.Generic.List<RenraNia.Writer.Dom.XTextElement> pendingElements;

		private readonly System.Random random;

		private System.Drawing.RectangleF clipRectangle;

		private System.Collections.Generic.List<z0ayk> pageEntries;

		private int tableDepth;

		private bool hasContent;

		private System.Collections.Generic.Dictionary<float, string> fontSizeCache;

		private RenraNia.Writer.Dom.XTextDocument currentDocument;

		private static int idCounter;

		private static System.Drawing.Color defaultBorderColor;

		private readonly RenraNia.Writer.Dom.XTextElementList deferredElements;

		private static readonly string defaultFontName;

		private static int styleCounter;

		protected bool isDesignMode;

		private int lineCounter;

		private static int scriptCounter;

		private readonly System.Collections.Generic.List<z0qyk> styleEntries;

		private RenraNia.Writer.Dom.XTextDocumentList documents;

		private readonly System.Collections.Generic.Dictionary<RenraNia.Writer.Dom.XTextElement, System.Collections.Generic.List<string>> elementClassNames;

		private System.Collections.Generic.Dictionary<RenraNia.Writer.Dom.XTextContentElement, z0wyk> contentElementStates;

		internal System.DateTime startTime;

		private System.Drawing.Rectangle pageBounds;

		private int pageCount;

		private bool isFirstPage;

		private bool isLastPage;

		private System.Collections.Generic.Dictionary<float, string> lineHeightCache;

		private int columnCounter;

		/// <summary>
		/// Copied from the document's ViewOptions in InitializeRenderState. It stays null until a
		/// document is present.
		/// </summary>
		private RenraNia.Writer.DocumentViewOptions viewOptions;

		/// <summary>
		/// Created lazily by InitializeRenderState when null, so an instance created once is kept
		/// across later calls.
		/// </summary>
		private RenraNia.Writer.Controls.WebWriterControlOptions controlOptions;

		/// <summary>
		/// Read from the document in InitializeRenderState. Until then it holds the default
		/// GraphicsUnit value, which every pixel conversion in this class then uses.
		/// </summary>
		private System.Drawing.GraphicsUnit documentGraphicsUnit;

		/// <summary>
		/// Creates the writer with its per-instance lists (the documents to write among them) empty and the border flag buffer set
		/// to "|0000|" (the border writer fills the four flags in between).
		/// </summary>
		public HtmlOutputProvider()
		{
			this.trimChars = new char[] { '|', '0', '0', '0', '0', '|' };
			this.deferredElements = new RenraNia.Writer.Dom.XTextElementList();
			this.styleEntries = new System.Collections.Generic.List<z0qyk>();
			this.elementClassNames = new System.Collections.Generic.Dictionary<RenraNia.Writer.Dom.XTextElement, System.Collections.Generic.List<string>>();
			this.pendingElements = new System.Collections.Generic.List<RenraNia.Writer.Dom.XTextElement>();
			this.documents = new RenraNia.Writer.Dom.XTextDocumentList();
		}

		public int ToPixels(float value)
		{
			// Zero or negative values return 0 without conversion.
			if (value <= 0f)
			{
				return 0;
			}
			double pixels = RenraNia.Drawing.GraphicsUnitConvert.Convert(value, this.documentGraphicsUnit, System.Drawing.GraphicsUnit.Pixel);
			// Math.Round uses midpoint-to-even rounding by default, so 2.5 pixels gives 2. A
			// positive value that rounds to 0, such as 0.3 pixels, becomes 1, so a visible size
			// never collapses.
			pixels = System.Math.Round(pixels);
			if (pixels == 0.0)
			{
				pixels = 1.0;
			}
			return (int)pixels;
		}

		public void SetPageIndex(int value)
		{
			this.pageIndex = value;
		}

		internal void InitializeRenderState()
		{
			// controlOptions is replaced only when absent, so options already set are kept when
			// this runs again.
			if (this.controlOptions == null)
			{
				this.controlOptions = new RenraNia.Writer.Controls.WebWriterControlOptions();
			}
			RenraNia.Writer.Dom.XTextDocument document = this.z0fdk();
			// The page renderer starts the writer (z0ib) before it gives the document; the unit and
			// view options are read when the document is set (z0hdk_jiejie20250110151206).
			if (document == null)
			{
				return;
			}
			this.documentGraphicsUnit = document.z0lwk();
			this.viewOptions = document.ViewOptions;
		}

		public static bool TryWriteSpecialElement(HtmlOutputProvider writer, object element)
		{
			// The type tests run in this order, and the first match is written by its own z0kdk
			// overload. A false return means no special writer took the element.
			if (element is RenraNia.Writer.Dom.XTextImageElement)
			{
				z0kdk(writer, (RenraNia.Writer.Dom.XTextImageElement)element);
				return true;
			}
			if (element is RenraNia.Writer.Dom.XTextCheckBoxElement)
			{
				z0kdk(writer, (RenraNia.Writer.Dom.XTextCheckBoxElement)element);
				return true;
			}
			if (element is RenraNia.Writer.Dom.XTextRadioBoxElement)
			{
				z0kdk(writer, (RenraNia.Writer.Dom.XTextRadioBoxElement)element);
				return true;
			}
			if (element is RenraNia.Writer.Dom.XTextNewBarcodeElement)
			{
				z0kdk(writer, (RenraNia.Writer.Dom.XTextNewBarcodeElement)element);
				return true;
			}
			if (element is RenraNia.Writer.Dom.XTextTDBarcodeElement)
			{
				z0kdk(writer, (RenraNia.Writer.Dom.XTextTDBarcodeElement)element);
				return true;
			}
			return false;
		}

		public void WriteBooleanState(bool value)
		{
			// Nothing is written when z0edk() is true. Otherwise bool.ToString() writes "True" or
			// "False".
			if (!this.z0edk())
			{
				this.z0hdk(zzz.z0ZzZzlkf.z0bak, value.ToString());
			}
		}

		public void WriteTextSpan(RenraNia.Writer.Dom.XTextElement element, string text, RenraNia.Writer.Dom.RuntimeDocumentContentStyle style, string title)
		{
			// Null or empty text writes no element at all.
			if (text == null || text.Length == 0)
			{
				return;
			}
			this.z0rdk(z0ZzZzexg.z0wdk);
			// A null title still writes the attribute, because string concatenation treats null as
			// empty, leaving only the fixed suffix.
			this.z0hdk(z0ZzZzcxg.z0ask, title + z0ZzZzmff.z0hdk);
			this.WriteBooleanState(false);
			base.z0qdk();
			// Style and font entries are written only for a non-null style. Without one, the style
			// block between base.z0qdk() and z0pb() stays empty.
			if (style != null)
			{
				this.z0kdk(style, element, true, false);
				this.z0jdk(style.Font, text, false);
			}
			this.z0pb();
			// The title is written again under a second attribute name after the style block
			// closes, and then the text follows.
			this.z0hdk(z0ZzZzhgf.z0cdk, title);
			this.z0gdk_jiejie20250110151206(text);
			((z0ZzZzxnk)this).z0cdk();
		}

		/// <summary>
		/// Writes a run of text as one span, as WriteTextSpan does but without id and title: the
		/// run's style and font, a transparent colour when p6 is set (the text keeps its room but
		/// does not show), the width in pixels when p3 is positive (a run of spaces keeps its
		/// measured width), then the text. Null or empty text writes nothing. p4, p5 and p7 are
		/// what the callers pass (field side text, unchanged element style, always false); they
		/// change nothing in this output.
		/// </summary>
		private void z0kdk(string p0, RenraNia.Writer.Dom.RuntimeDocumentContentStyle p1, RenraNia.Writer.Dom.XTextElement p2, float p3, bool p4, bool p5, bool p6, bool p7)
		{
			if (p0 == null || p0.Length == 0)
			{
				return;
			}
			this.z0rdk(z0ZzZzexg.z0wdk);
			base.z0qdk();
			if (p1 != null)
			{
				this.z0kdk(p1, p2, true, p6);
				this.z0jdk(p1.Font, p0, false);
			}
			if (p6)
			{
				// The transparent colour is written after the run's own style, which also received
				// p6.
				this.z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(System.Drawing.Color.Transparent));
			}
			if (p3 > 0f)
			{
				// The width goes through ToPixels, so a positive width under one pixel still
				// writes 1.
				this.z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, this.ToPixels(p3).ToString() + z0ZzZzvhf.z0mak);
			}
			this.z0pb();
			this.z0gdk_jiejie20250110151206(p0);
			((z0ZzZzxnk)this).z0cdk();
		}

		private void WriteLineBreak(RenraNia.Writer.Dom.XTextLineBreakElement element)
		{
			this.z0rdk(z0ZzZzclf.z0hsk);
			base.z0qdk();
			// The only style content is what z0kdk(element, OwnerDocument) adds between the style
			// start and end.
			this.z0kdk(element, element.OwnerDocument);
			this.z0pb();
			((z0ZzZzxnk)this).z0cdk();
		}

		private void WriteBarcode(RenraNia.Writer.Dom.XTextNewBarcodeElement element)
		{
			// Dictionary indexer assignments replace any earlier value, so each parameter key
			// holds one value when it is passed to z0ldk.
			System.Collections.Generic.Dictionary<string, string> barcodeParameters = new System.Collections.Generic.Dictionary<string, string>();
			// The edit handler and the style value are set only when Options.z0fak() is false. The
			// handler also requires the barcode not to be runtime read-only.
			if (!this.Options.z0fak())
			{
				if (!element.RuntimeContentReadonly)
				{
					barcodeParameters[zzz.z0ZzZzhdf.z0tak] = barcodeEditHandler;
				}
				barcodeParameters[zzz.z0ZzZzggf.z0vdk] = element.Style.z0qdk().ToString();
			}
			barcodeParameters[zzz.z0ZzZzcxg.z0ask] = element.z0mdk();
			barcodeParameters[zzz.z0ZzZzklf.z0jak] = element.z0pdk();
			barcodeParameters[zzz.z0ZzZzsgf.z0csk] = element.Text;
			// Enum.GetName gives the member name of the barcode style and alignment, or null for a
			// value the enum does not define.
			barcodeParameters[zzz.z0ZzZzlhf.z0gdk] = System.Enum.GetName(((RenraNia.Writer.Dom.DCBarcodeStyle)element.BarcodeStyle).GetType(), (RenraNia.Writer.Dom.DCBarcodeStyle)element.BarcodeStyle);
			barcodeParameters[zzz.z0ZzZzgff.z0ksk] = System.Enum.GetName(element.TextAlignment.GetType(), element.TextAlignment);
			this.z0ldk(element, barcodeParameters);
		}

		private void WriteEmbeddedObject(string text, string source = null)
		{
			// The whole structure is written straight through bj: an outer element, a child
			// element holding the text, and an inner element with three fixed attributes. The two
			// WriteEndElement calls close the inner element and then the outer one.
			bj.WriteStartElement(z0ZzZzigf.z0jqk);
			// The source attribute is written only for non-empty text, so null and "" both leave
			// it out.
			if (source != null && source.Length > 0)
			{
				bj.WriteAttributeString(zzz.z0ZzZzcxg.z0ask, source);
			}
			bj.WriteAttributeString(z0ZzZzchf.z0vsk, z0ZzZzfzg.z0idk);
			bj.WriteElementString(z0ZzZzqjf.z0lsk, text);
			bj.WriteStartElement(zzz.z0ZzZzzhf.z0vsk);
			bj.WriteAttributeString(z0ZzZzxhf.z0ddk, z0ZzZzzzg.z0osk);
			bj.WriteAttributeString(zzz.z0ZzZzoxg.z0dsk, zzz.z0ZzZzemk.z0rwk());
			bj.WriteAttributeString(zzz.z0ZzZzjdf.z0qsk, z0ZzZzjgf.z0osk_caldavel20250110151206);
			bj.WriteEndElement();
			bj.WriteEndElement();
		}

		private void WriteHorizontalLine(RenraNia.Writer.Dom.XTextHorizontalLineElement element)
		{
			// The element name depends on Options.z0fak(). Only that mode can add the height
			// entries at the end.
			if (Options.z0fak())
			{
				z0rdk(z0ZzZzoxg.z0dak);
			}
			else
			{
				z0rdk(z0ZzZzqjf.z0lsk);
			}
			this.z0kdk(element.GetType());
			z0fdk(element);
			this.z0kdk((object)element);
			if (element.LineLengthInCM > 0f)
			{
				// The length is turned from centimetres to millimetres before conversion, so 2.5
				// cm becomes 25 mm. Invariant culture keeps '.' as the decimal separator in the
				// style.
				float lineLength = element.LineLengthInCM * 10f;
				float pixelLength = RenraNia.Drawing.GraphicsUnitConvert.Convert(lineLength, System.Drawing.GraphicsUnit.Millimeter, System.Drawing.GraphicsUnit.Pixel);
				this.z0hdk(z0ZzZztgf.z0qdk, pixelLength.ToString(System.Globalization.CultureInfo.InvariantCulture) + z0ZzZzvhf.z0mak);
			}
			else
			{
				this.z0hdk(z0ZzZztgf.z0qdk, z0ZzZzldf.z0gsk);
			}
			string colorText = base.z0jdk(element.RuntimeStyle.Color);
			int lineWidth = this.z0jdk(element.LineWidth);
			string dashText;
			System.Drawing.Drawing2D.DashStyle dashStyle = element.LineStyle;
			// Only Dot and Dash have their own texts. Solid and every other dash style map to the
			// third text.
			switch (dashStyle)
			{
			case System.Drawing.Drawing2D.DashStyle.Dot:
				dashText = z0ZzZzfzg.z0dsk;
				break;
			case System.Drawing.Drawing2D.DashStyle.Dash:
				dashText = z0ZzZzyxg.z0osk;
				break;
			default:
				dashText = z0ZzZzbjf.z0msk;
				break;
			}
			base.z0qdk();
			// A line width of zero or less writes no width entry. Colour, dash and the three
			// entries that share z0ZzZzelf.z0bsk are always written.
			if (lineWidth > 0)
			{
				z0gdk_jiejie20250110151206(z0ZzZzmzg.z0udk, lineWidth.ToString() + z0ZzZzvhf.z0mak);
			}
			z0gdk_jiejie20250110151206(z0ZzZzljf.z0jdk, colorText);
			z0gdk_jiejie20250110151206(z0ZzZzjzg.z0kdk, dashText);
			z0gdk_jiejie20250110151206(z0ZzZzvhf.z0cdk, z0ZzZzelf.z0bsk);
			z0gdk_jiejie20250110151206(z0ZzZzpgf.z0dsk, z0ZzZzelf.z0bsk);
			z0gdk_jiejie20250110151206(z0ZzZzglf.z0usk, z0ZzZzelf.z0bsk);
			// The entry is filled from ViewHeight converted to pixels, and it is written only when
			// Options.z0fak() is set and z0jdk() returns an object.
			if (Options.z0fak() && element.z0jdk() != null)
			{
				int pixelWidth = this.ToPixels(element.z0jdk().ViewHeight);
				z0gdk_jiejie20250110151206(z0ZzZznlf.z0lak, pixelWidth.ToString() + z0ZzZzvhf.z0mak);
				z0gdk_jiejie20250110151206(z0ZzZzzzg.z0qqk, z0ZzZzggf.z0mak);
				z0gdk_jiejie20250110151206(z0ZzZzglf.z0kqk, z0ZzZzflf.z0qak);
			}
			this.z0pb();
			((z0ZzZzxnk)this).z0cdk();
		}
	}
}
