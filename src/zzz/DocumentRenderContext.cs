/*
 * Holds the state that document elements read while they are drawn to a given target. That state
 * is the canvas and its Graphics, the render target, clip, layout and view rectangles, page data,
 * and values copied from the document's view, security and behavior options. The constructor fixes
 * the canvas and target, then InitFromDocument copies the document's settings. SetContentElement
 * relies on the document stored there, so it has to run afterwards. Measuring and drawing go
 * either to the canvas or, while the static z0ZzZzyqj.z0pdk flag is set, to z0ZzZzyqj. Clones
 * share every reference field with the original.
 */
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Threading;

namespace zzz
{
	[ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
	public class DocumentRenderContext : ICloneable
	{
		/// <summary>
		/// A context drawing on the canvas for the target, clipped to the rectangle (empty for no
		/// clip); with a document it takes the document's settings at once.
		/// </summary>
		public DocumentRenderContext(XTextDocument document, DCGraphics canvas, RectangleF clipRectangle, z0ZzZznaj target)
		{
			this.canvas = canvas;
			// The readonly graphics and graphicsUnit can only be set here; with a null canvas they
			// keep their default values.
			if (canvas != null)
			{
				this.graphics = canvas.GetGraphics();
				this.graphicsUnit = canvas.GetPageUnit();
			}
			this.renderTarget = target;
			this.clipRectangle = clipRectangle;
			// Without a document nothing is copied yet; InitFromDocument can be called later.
			if (document != null)
			{
				InitFromDocument(document);
			}
		}

		public bool IsInClipRectangle(RectangleF rect)
		{
			// An empty clip counts every rectangle as inside. Otherwise any overlap is enough:
			// with a clip of (0,0,100,100), a rect at (90,90) sized 20x20 intersects and returns
			// true.
			return this.clipRectangle.IsEmpty || this.clipRectangle.IntersectsWith(rect);
		}

		public bool GetSimpleMode()
		{
			return this.simpleMode;
		}

		public XTextDocumentContentElement GetContentElement()
		{
			return this.contentElement;
		}

		public void SetContentPartyStyle(PageContentPartyStyle style)
		{
			this.contentPartyStyle = style;
		}

		public bool GetExtendedMode()
		{
			return this.extendedMode;
		}

		public float GetFontHeight(XFontValue font)
		{
			// The static flag picks the measuring engine: z0ZzZzyqj with the canvas's z0po()
			// result, or the canvas itself.
			if (z0ZzZzyqj.z0pdk)
			{
				return z0ZzZzyqj.z0ldk(this.canvas.z0po(), font);
			}
			return this.canvas.z0ey(font);
		}

		public void SetPageIndex(int index)
		{
			this.pageIndex = index;
		}

		public bool IsPrintSelection()
		{
			// Without print options this is false rather than a null dereference.
			return this.GetPrintOptionsInternal() != null && this.GetPrintOptionsInternal().PrintRange == PrintRange.Selection;
		}

		public DocumentRenderContext CloneContext()
		{
			// MemberwiseClone is shallow. The cached paint event arguments were built around the
			// original context, so they are cleared and GetPaintEventArgs builds new ones for the
			// clone.
			DocumentRenderContext context = (DocumentRenderContext)MemberwiseClone();
			context.paintEventArgs = null;
			return context;
		}

		internal RectangleF GetClipRectangleInternal()
		{
			return this.clipRectangle;
		}

		public void SetPrintOptions(DCPrintDocumentOptions options)
		{
			this.printOptions = options;
		}

		object ICloneable.Clone()
		{
			// Unlike CloneContext, this keeps paintEventArgs, so the clone hands out the same
			// cached arguments as the original.
			return MemberwiseClone();
		}

		internal void InitFromDocument(XTextDocument document)
		{
			if (document == null)
			{
				throw new ArgumentNullException(z0ZzZzdjf.z0iak);
			}
			this.documentFlag = document.IsLoadingDocument();
			this.behaviorFlag = document.BehaviorOptions.z0gdk();
			this.singleSelectedElement = document.SingleSelectedElement;
			try
			{
				// When flagBitmap is null, flagImageSize keeps whatever value it already had.
				Bitmap image = this.flagBitmap;
				if (image != null)
				{
					Bitmap bitmap = image;
					// The size is read while holding a lock on the bitmap itself, so the read is
					// serialized with any other code that locks the same object.
					Monitor.Enter(bitmap);
					try
					{
						this.flagImageSize = GraphicsUnitConvert.Convert(image.Size, GraphicsUnit.Pixel, document.z0lwk());
					}
					finally
					{
						Monitor.Exit(bitmap);
					}
				}
			}
			catch
			{
				// If reading or converting throws, a 9x12 pixel size is converted to the
				// document's unit and used instead.
				this.flagImageSize = GraphicsUnitConvert.Convert(new Size(9, 12), GraphicsUnit.Pixel, document.z0lwk());
			}
			this.securityOptions = document.SecurityOptions;
			this.document = document;
			this.viewOptions = document.ViewOptions;
			this.hiddenFieldBorderWhenLostFocus = this.viewOptions.HiddenFieldBorderWhenLostFocus;
			// Cleared first so that running this again with a fully transparent color does not
			// keep an earlier pen.
			this.newInputContentUnderlinePen = null;
			Color underlineColor = this.viewOptions.NewInputContentUnderlineColor;
			if (underlineColor.A > 0)
			{
				this.newInputContentUnderlinePen = z0ZzZzgcj.z0zfk(underlineColor);
			}
			this.enableEncryptView = this.viewOptions.EnableEncryptView;
			this.showParagraphFlag = this.viewOptions.ShowParagraphFlag;
			this.highlightProtectedContent = this.viewOptions.HighlightProtectedContent;
			this.securityEnabled = document.SecurityOptions.z0gdk();
			// Security stays on only when z0ZzZzzaj.z0zfk(119) also returns true.
			if (this.securityEnabled && !z0ZzZzzaj.z0zfk(119))
			{
				this.securityEnabled = false;
			}
			this.securityFlag = document.SecurityOptions.z0ldk();
			// Marks need the view option plus one of z0qwk().z0zfk(), a print preview in progress,
			// or the PDF target.
			this.showSelectionMarks = this.viewOptions.z0idk() && (document.z0qwk().z0zfk() || document.z0qwk().PrintPreviewing || this.renderTarget == z0ZzZznaj.PDF);
			this.render = document.Render;
			this.documentHelper = document.z0qrk();
			this.commentManager = document.z0nsk();
			// Paint and PDF always render the extra content, Print and PrintPreview follow a view
			// option, and every other target skips it.
			if (this.renderTarget == z0ZzZznaj.Paint || this.renderTarget == z0ZzZznaj.PDF)
			{
				this.renderExtraContent = true;
			}
			else if (this.renderTarget == z0ZzZznaj.Print || this.renderTarget == z0ZzZznaj.PrintPreview)
			{
				this.renderExtraContent = this.viewOptions.z0gdk();
			}
			else
			{
				this.renderExtraContent = false;
			}
			bool isPrint = this.renderTarget == z0ZzZznaj.Print;
			// Only printing sets forceBlackText. Other targets keep the field's current value,
			// which is false on a new context.
			if (isPrint)
			{
				this.forceBlackText = document.ViewOptions.z0idk();
			}
			this.viewOptionValue = document.ViewOptions.z0qdk();
			this.renderFormat = document.Render.z0gdk_caldavel20250110151206();
			this.stringFormat = document.Render.z0adk();
			this.renderEngine = document.Render.z0sdk();
			this.measureValue = this.renderEngine.z0jdk();
			DocumentBehaviorOptions behaviorOptions = document.BehaviorOptions;
			this.behaviorOption = behaviorOptions.z0ydk();
			this.pixelRate = (float)GraphicsUnitConvert.GetRate(document.z0lwk(), GraphicsUnit.Pixel);
			// The script names are scanned only when both behavior flags are on. A null
			// ScriptEngine or an empty list leaves all four flags unchanged.
			if (behaviorOptions.z0zfk() && behaviorOptions.z0vdk())
			{
				string[] methodNames = document.ScriptEngine?.GetAllScriptMethodNames();
				if (methodNames != null && methodNames.Length != 0)
				{
					foreach (string methodName in methodNames)
					{
						// Matching is a case-insensitive substring test, and each name sets at
						// most one flag, the first keyword it contains in the order A, B, C, D. A
						// name containing both the first and second keywords sets only
						// hasScriptMethodA. Flags are never reset to false, so a second run can
						// only add to them.
						if (methodName.IndexOf(z0ZzZzvdj.z0wdk, StringComparison.OrdinalIgnoreCase) >= 0)
						{
							this.hasScriptMethodA = true;
						}
						else if (methodName.IndexOf(z0ZzZzvdj.z0nek, StringComparison.OrdinalIgnoreCase) >= 0)
						{
							this.hasScriptMethodB = true;
						}
						else if (methodName.IndexOf(z0ZzZzvdj.z0pwk, StringComparison.OrdinalIgnoreCase) >= 0)
						{
							this.hasScriptMethodC = true;
						}
						else if (methodName.IndexOf(scriptMethodKeyword, StringComparison.OrdinalIgnoreCase) >= 0)
						{
							this.hasScriptMethodD = true;
						}
					}
				}
			}
		}

		public RectangleF[] GetClipRectangles()
		{
			return this.clipRectangles;
		}

		public void DrawString(string text, XFontValue font, Rectangle layoutRectangle, Color textColor, int alignMode)
		{
			this.canvas.DrawText(text, font, layoutRectangle, textColor, alignMode);
		}

		internal PrintPage GetPrintPageInternal()
		{
			return this.printPage;
		}

		public int GetRenderIndex()
		{
			return this.renderIndex;
		}

		public void SetPrintPage(PrintPage page)
		{
			this.printPage = page;
			// A null page clears printPage but leaves pageIndex and pageExtent as they were.
			if (page != null)
			{
				this.pageIndex = page.PageIndex;
				this.pageExtent = page.z0xdk();
			}
		}

		public PageContentPartyStyle GetContentPartyStyle()
		{
			return this.contentPartyStyle;
		}

		public static bool IsVisible(RenderVisibility visibility, z0ZzZznaj target)
		{
			// Print checks the Print bit and PDF checks the PDF bit. Every other target,
			// PrintPreview included, shows everything. For example, visibility PDF alone on the
			// Print target gives false.
			if (visibility == RenderVisibility.All)
			{
				return true;
			}
			if (target == z0ZzZznaj.Print)
			{
				return (visibility & RenderVisibility.Print) == RenderVisibility.Print;
			}
			if (target == z0ZzZznaj.PDF)
			{
				return (visibility & RenderVisibility.PDF) == RenderVisibility.PDF;
			}
			return true;
		}

		internal DocumentPaintEventArgs CreatePaintEventArgs()
		{
			// Creates new arguments on each call; GetPaintEventArgs is the caching path.
			return new DocumentPaintEventArgs(this);
		}

		internal RectangleF GetContentBoundsInternal()
		{
			return this.contentBounds;
		}

		public XTextElement GetTargetElement()
		{
			return this.targetElement;
		}

		public void SetRenderIndex(int index)
		{
			this.renderIndex = index;
		}

		public void SetSimpleMode(bool value)
		{
			this.simpleMode = value;
		}

		public Color GetTextColor(Color originalTextColor)
		{
			if (this.forceBlackText)
			{
				return Color.Black;
			}
			return originalTextColor;
		}

		internal bool IsCellSelected(XTextTableCellElement cell)
		{
			// With no content element set, the cell's own flag decides. Otherwise the cell must be
			// in the selection captured by SetContentElement, and a null selection means not
			// selected.
			if (this.GetContentElement() == null)
			{
				return cell.IsSelected;
			}
			return this.selection != null && this.selection.Contains(cell);
		}

		public void SetDrawScale(float value)
		{
			this.drawScale = value;
		}

		public void SetSecondaryMode(bool value)
		{
			this.secondaryMode = value;
		}

		internal void SetClipRectangleInternal(RectangleF rect)
		{
			this.clipRectangle = rect;
		}

		internal bool IsContainerFocused(XTextContainerElement container)
		{
			if (container == null)
			{
				return false;
			}
			// With no content element set, the container's own Focused flag decides. When the
			// content element was inactive at SetContentElement, nothing counts as focused.
			// Otherwise the container decides from the content element and the current element.
			if (this.contentElement == null)
			{
				return container.Focused;
			}
			if (!this.contentElementActive)
			{
				return false;
			}
			return container.z0ddk(this.contentElement, this.currentElement);
		}

		public void DrawString(string text, RuntimeDocumentContentStyle style, XFontValue font, Color color, RectangleF bounds, z0ZzZzqvj format)
		{
			bool useFont = false;
			// The passed font replaces the style's font only when it is non-null, is a different
			// object from style.Font, and differs in size or in one of the compared attributes.
			// Passing style.Font itself always takes the style path.
			if (font != null && !ReferenceEquals(style.Font, font))
			{
				useFont = style.FontSize != font.Size
					|| style.Bold != font.Bold
					|| style.Italic != font.Italic
					|| style.Strikeout != font.Underline
					|| style.Underline != font.Strikeout;
			}
			// Without a z0ddk() object the canvas draws with an XFontValue. With one, the call
			// passes font name, size and style, the color converted by z0ZzZzgcj.z0ldk, and
			// format.z0jdk().
			if (this.canvas.z0ddk() == null)
			{
				if (useFont)
				{
					this.canvas.z0qo(text, font, color, bounds, format);
				}
				else
				{
					this.canvas.z0qo(text, style.Font, color, bounds, format);
				}
				return;
			}
			if (useFont)
			{
				this.canvas.z0ddk().z0zfk(text, font.Name, font.Size, font.Style, z0ZzZzgcj.z0ldk(color), bounds, format.z0jdk());
			}
			else
			{
				this.canvas.z0ddk().z0zfk(text, style.FontName, style.FontSize, style.FontStyle, z0ZzZzgcj.z0ldk(color), bounds, format.z0jdk());
			}
		}

		public bool GetLayoutMode()
		{
			return this.layoutMode;
		}

		internal void SetTargetElementInternal(XTextElement element)
		{
			this.targetElement = element;
		}

		internal void SetContentBoundsInternal(RectangleF rect)
		{
			this.contentBounds = rect;
		}

		internal int GetPageIndexInternal()
		{
			return this.pageIndex;
		}

		public bool GetSecondaryMode()
		{
			return this.secondaryMode;
		}

		public RectangleF GetViewBounds()
		{
			return this.viewBounds;
		}

		public void SetLayoutMode(bool value)
		{
			this.layoutMode = value;
		}

		public bool HasBoundSelection()
		{
			return this.GetPrintOptionsInternal() != null && this.GetPrintOptionsInternal().HasBoundSelection;
		}

		public SizeF MeasureString(string text, XFontValue font)
		{
			if (z0ZzZzyqj.z0pdk)
			{
				// On the z0ZzZzyqj path this overload measures with this.graphics, a fixed layout
				// width of 100000 and the format z0ZzZzqvj.z0idk.
				return z0ZzZzyqj.z0ldk(this.graphics, text, font, 100000, z0ZzZzqvj.z0idk);
			}
			return this.canvas.MeasureString(text, font);
		}

		public SizeF MeasureString(string text, XFontValue font, int width, z0ZzZzqvj format)
		{
			if (z0ZzZzyqj.z0pdk)
			{
				return z0ZzZzyqj.z0ldk(this.canvas, text, font, width, format);
			}
			return this.canvas.z0fp(text, font, width, format);
		}

		public void DrawString(string text)
		{
			// This overload draws nothing; it passes the text to the canvas's WriteLog.
			this.canvas.WriteLog(text);
		}

		public PageViewMode GetPageViewMode()
		{
			return this.pageViewMode;
		}

		public void SetViewBounds(RectangleF rect)
		{
			this.viewBounds = rect;
		}

		public InterpolationMode GetInterpolationMode()
		{
			return this.interpolationMode;
		}

		public void SetClipRectangles(RectangleF[] rects)
		{
			this.clipRectangles = rects;
		}

		public void SetPageViewMode(PageViewMode mode)
		{
			this.pageViewMode = mode;
		}

		internal void SetInterpolationModeIfChanged(InterpolationMode mode)
		{
			// The canvas is called only on a change. The field starts at the enum's zero value, so
			// a first request for that value never reaches the canvas.
			if (this.interpolationMode != mode)
			{
				this.canvas.SetInterpolationMode(mode);
				this.interpolationMode = mode;
			}
		}

		internal void SetInterpolationModeInternal(InterpolationMode mode)
		{
			// Unlike SetInterpolationModeIfChanged, this always pushes the mode to the canvas.
			this.canvas.SetInterpolationMode(mode);
			this.interpolationMode = mode;
		}

		public bool IsVisible(RenderVisibility style)
		{
			// Same rules as the static IsVisible on this context's target, so PrintPreview shows
			// everything. The z0zfk overload below treats PrintPreview like Print instead.
			if (style == RenderVisibility.All)
			{
				return true;
			}
			if (this.renderTarget == z0ZzZznaj.Print)
			{
				return (style & RenderVisibility.Print) == RenderVisibility.Print;
			}
			if (this.renderTarget == z0ZzZznaj.PDF)
			{
				return (style & RenderVisibility.PDF) == RenderVisibility.PDF;
			}
			return true;
		}

		public int[] GetPageIndexes()
		{
			return this.pageIndexes;
		}

		public void SetDrawingFlag(bool value)
		{
			this.drawingFlag = value;
		}

		public SizeF MeasureString(string text, RuntimeDocumentContentStyle style, int width, z0ZzZzqvj format)
		{
			if (z0ZzZzyqj.z0pdk)
			{
				// Measures with style.Font on the canvas path, but hands the whole style to
				// z0ZzZzyqj.
				return z0ZzZzyqj.z0ldk(this.graphics, text, style, width, format);
			}
			return this.canvas.z0fp(text, style.Font, width, format);
		}

		public float GetStyleHeight(RuntimeDocumentContentStyle style)
		{
			return style.z0zfk(this.canvas);
		}

		internal DCPrintDocumentOptions GetPrintOptionsInternal()
		{
			return this.printOptions;
		}

		internal RuntimeDocumentContentStyle GetContentStyleInternal()
		{
			return this.contentStyle;
		}

		internal RectangleF GetLayoutBoundsInternal()
		{
			return this.layoutBounds;
		}

		internal void SetExtendedModeInternal(bool value)
		{
			this.extendedMode = value;
		}

		public float GetDrawScale()
		{
			return this.drawScale;
		}

		internal void SetContentElement(XTextDocumentContentElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException(z0ZzZzwkf.z0csk);
			}
			this.contentElement = element;
			this.currentElement = element.CurrentElement;
			// The document decides here whether this content element is active, and
			// IsContainerFocused reads the result later.
			this.contentElementActive = this.document.z0sdk(element);
			this.content = element.Content;
			this.selection = element.SelectionRange;
			// Reset on every call, so the flag is set only while all four conditions hold for the
			// current element.
			this.bodyPaintFlag = false;
			if (this.renderTarget == z0ZzZznaj.Paint
				&& this.contentElement is XTextDocumentBodyElement
				&& z0ZzZzeaj.z0ldk(149)
				&& this.document.z0edk(false))
			{
				this.bodyPaintFlag = true;
			}
			// Recomputed on each call, so helperContentEnabled must be set before this runs to
			// take effect.
			this.showHelperContent = this.helperContentEnabled && this.renderTarget == z0ZzZznaj.Paint && this.documentHelper != null;
		}

		public void SetPageIndexes(int[] indexes)
		{
			this.pageIndexes = indexes;
		}

		internal void SetContentStyleInternal(RuntimeDocumentContentStyle style)
		{
			this.contentStyle = style;
		}

		internal void SetLayoutBoundsInternal(RectangleF rect)
		{
			this.layoutBounds = rect;
		}

		public bool GetDrawingFlag()
		{
			return this.drawingFlag;
		}

		internal DocumentPaintEventArgs GetPaintEventArgs()
		{
			// Created once per context and reused until CloneContext clears it on a copy.
			if (this.paintEventArgs == null)
			{
				this.paintEventArgs = this.CreatePaintEventArgs();
			}
			return this.paintEventArgs;
		}

		public void SetTargetElement(XTextElement element)
		{
			this.targetElement = element;
		}

		/// <summary>
		/// Sets the element being drawn (SetTargetElement under the name the paint code uses).
		/// </summary>
		public void z0zfk(XTextElement element)
		{
			this.targetElement = element;
		}

		/// <summary>
		/// Whether content with the visibility shows on this context's target: printing and its
		/// preview use the print flag, PDF the PDF flag, every other target the paint flag.
		/// </summary>
		public bool z0zfk(RenderVisibility visibility)
		{
			// For example, on the PrintPreview target, visibility with the Print bit gives true
			// and visibility with only the PDF bit gives false.
			RenderVisibility flag = RenderVisibility.Paint;
			if (this.renderTarget == z0ZzZznaj.Print || this.renderTarget == z0ZzZznaj.PrintPreview)
			{
				flag = RenderVisibility.Print;
			}
			else if (this.renderTarget == z0ZzZznaj.PDF)
			{
				flag = RenderVisibility.PDF;
			}
			return (visibility & flag) == flag;
		}

		/// <summary>
		/// Line height of the font on this context (GetFontHeight under the name the paint code
		/// uses).
		/// </summary>
		public float z0zfk(XFontValue font)
		{
			return this.GetFontHeight(font);
		}

		public RuntimeDocumentContentStyle GetContentStyle()
		{
			return this.contentStyle;
		}

		public RectangleF GetContentBounds()
		{
			return this.contentBounds;
		}

		public RectangleF GetClipRectangle()
		{
			return this.clipRectangle;
		}

		public int GetPageIndex()
		{
			return this.pageIndex;
		}

		public void SetContentBounds(RectangleF rect)
		{
			this.contentBounds = rect;
		}

		public void SetClipRectangle(RectangleF rect)
		{
			this.clipRectangle = rect;
		}

		public void SetLayoutBounds(RectangleF rect)
		{
			this.layoutBounds = rect;
		}

		public RectangleF GetLayoutBounds()
		{
			return this.layoutBounds;
		}

		public void SetContentStyle(RuntimeDocumentContentStyle style)
		{
			this.contentStyle = style;
		}

		public void SetExtendedMode(bool value)
		{
			this.extendedMode = value;
		}

		public DCPrintDocumentOptions GetPrintOptions()
		{
			return this.printOptions;
		}

		public PrintPage GetPrintPage()
		{
			return this.printPage;
		}

		public void SetInterpolationMode(InterpolationMode mode)
		{
			this.canvas.SetInterpolationMode(mode);
			this.interpolationMode = mode;
		}

		/// <summary>
		/// The fourth keyword in the script-method scan, checked after the three z0ZzZzvdj
		/// keywords.
		/// </summary>
		private static readonly string scriptMethodKeyword = z0ZzZzyjf.z0tsk;

		private bool extendedMode;

		public readonly bool reservedFlag;

		public readonly float reservedValue;

		protected RectangleF[] clipRectangles;

		public bool renderExtraContent;

		/// <summary>
		/// Fixed at construction; it decides the extra-content, black-text and visibility rules.
		/// </summary>
		public readonly z0ZzZznaj renderTarget;

		internal XTextElement singleSelectedElement;

		private bool contentElementActive;

		private RectangleF viewBounds;

		private RectangleF contentBounds;

		internal XTextElement referenceElement;

		private bool layoutMode;

		private XTextElement currentElement;

		internal bool behaviorFlag;

		/// <summary>
		/// Taken from the print page's z0xdk() by SetPrintPage.
		/// </summary>
		public float pageExtent;

		internal IDocumentCommentManager commentManager;

		public XTextDocument document;

		public z0ZzZzqvj stringFormat;

		internal DocumentSecurityOptions securityOptions;

		public readonly GraphicsUnit graphicsUnit;

		public z0ZzZzjwj render;

		public bool hiddenFieldBorderWhenLostFocus;

		internal bool simpleMode;

		protected RectangleF clipRectangle;

		/// <summary>
		/// Cached copy of the mode last pushed to the canvas, which SetInterpolationModeIfChanged
		/// compares against.
		/// </summary>
		private InterpolationMode interpolationMode;

		public bool behaviorOption;

		private RuntimeDocumentContentStyle contentStyle;

		/// <summary>
		/// Null when the view option's underline color has zero alpha.
		/// </summary>
		internal Pen newInputContentUnderlinePen;

		private int pageIndex;

		private PageViewMode pageViewMode;

		private int[] pageIndexes;

		private PageContentPartyStyle contentPartyStyle;

		public float pixelRate;

		public float measureValue;

		public bool showHelperContent;

		public bool hasScriptMethodB;

		internal XTextElement lastElement;

		internal XTextContentElement contentContainer;

		public DocumentViewOptions viewOptions;

		private DCPrintDocumentOptions printOptions;

		private bool secondaryMode;

		private DocumentPaintEventArgs paintEventArgs;

		private PrintPage printPage;

		/// <summary>
		/// Makes GetTextColor return black for every color.
		/// </summary>
		public bool forceBlackText;

		internal bool securityEnabled;

		public z0ZzZzqvj renderFormat;

		private bool drawingFlag;

		internal bool securityFlag;

		public readonly Graphics graphics;

		private XTextElement targetElement;

		private float drawScale;

		/// <summary>
		/// Size of the flag image in the document's unit, set by InitFromDocument.
		/// </summary>
		internal SizeF flagImageSize;

		internal HighlightInfo highlightInfo;

		private int renderIndex;

		internal bool showSelectionMarks;

		public z0ZzZzyqj renderEngine;

		internal z0ZzZzbqj documentHelper;

		public readonly DCGraphics canvas;

		internal bool showParagraphFlag;

		internal readonly Bitmap spareBitmap;

		internal bool bodyPaintFlag;

		public bool hasScriptMethodC;

		public Graphics targetGraphics;

		internal bool highlightProtectedContent;

		internal bool enableEncryptView;

		public float viewOptionValue;

		public bool hasScriptMethodD;

		internal HighlightInfo secondHighlightInfo;

		private XTextDocumentContentElement contentElement;

		public bool hasScriptMethodA;

		public XTextContent content;

		internal readonly Bitmap flagBitmap;

		private XTextSelection selection;

		private RectangleF layoutBounds;

		internal bool documentFlag;

		/// <summary>
		/// Read by SetContentElement together with the Paint target and a non-null documentHelper
		/// to set showHelperContent.
		/// </summary>
		public bool helperContentEnabled;

		public RectangleF extraRectangle;

		public readonly float reservedFactor;
	}
}
