/*
 * Represents a single character of a writer document: it stores the character, the second UTF-16
 * unit of a surrogate pair or a kashida count, and the shaped form that is drawn in its place.
 * InnerCalculateLayoutInfo measures the character and sets its layout size. DrawContent paints its
 * background and then calls DrawChar, which picks colours, font, position and decorations for the
 * current render mode. The text writers (Text, WriteText, WriteViewText, AppendString) all emit a
 * high surrogate together with its stored low half. A static cached flag, reset by ClearStatus,
 * decides whether composite characters are measured and drawn specially.
 */
#pragma warning disable CS1591,CS0108,CS0162
namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using RenraNia.ComInterfaces;
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.Security;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom.Undo;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// 文档中的字符元素对象
    /// </summary>
    [Serializable()]
    [ComDefaultInterface(typeof(IXTextCharElement))]
    [Microsoft.VisualBasic.ComClass("4D17869C-1B83-4655-AE1C-1154F7361203", "A453153D-9B11-42B7-B978-175D9E5A30D1")]
    [ComVisible(true), Guid("4D17869C-1B83-4655-AE1C-1154F7361203"), ClassInterface(ClassInterfaceType.None)]
    [DCPublishAPI]
    public partial class XTextCharElement : XTextElement, IXTextCharElement
    {
        /// <summary>
        /// A one-character string holding TextConsts.ZeroWidthJoiner, built in the static
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly string ZWJ;
        /// <summary>
        /// Height measured with the unscaled font; InnerCalculateLayoutInfo fills it, and the
        /// native width, only when args.DebugMode is set.
        /// </summary>
        [NonSerialized]
        internal float m_NativeHeight;
        private static XStringFormat _KashidaFormat;
        /// <summary>
        /// Height that GetCharSize returned, kept before a character circle turns the element into
        /// a square.
        /// </summary>
        [NonSerialized]
        internal float m_LayoutHeight;
        /// <summary>
        /// Cache for SupportCompositeChars: 0 means not yet checked, 1 means supported, -1 means
        /// not supported. It is static, so every element shares one answer until ClearStatus sets
        /// it back to 0.
        /// </summary>
        private static int _CompositeCharsState;
        [NonSerialized]
        internal float m_NativeWidth;
        [NonSerialized]
        private bool m_HasKashida;
        internal char m_Char;
        internal bool m_IsBackgroundText;
        /// <summary>
        /// Holds two kinds of value: the low surrogate that follows a high-surrogate m_Char, and
        /// the count of kashida glyphs that DrawKashida repeats.
        /// </summary>
        [NonSerialized]
        private int m_FullCode;
        [NonSerialized]
        internal char m_DisplayChar;

        /// <summary>
        /// Adds one element per UTF-16 unit, except that a high surrogate takes the next unit into
        /// its m_FullCode and skips it. For example, "a" followed by a surrogate pair gives two
        /// elements. A high surrogate in the last position keeps m_FullCode at 0.
        /// </summary>
        internal static void AppendText(XTextElementList elements , string text , int stlyeIndex )
        {
            for (int iCount = 0; iCount < text.Length; iCount++)
            {
                XTextCharElement ele = new XTextCharElement();
                ele.m_Char = text[iCount];
                ele.StyleIndex = stlyeIndex;
                elements.Add(ele);
                if (IsSurrogateChar(ele.m_Char))
                {
                    if (iCount < text.Length - 1)
                    {
                        ele.m_FullCode = text[(++iCount)];
                    }
                }
            }// for (int iCount = 0; iCount < text.Length; iCount++)
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string CurrentTextValue()
        {
            // A high surrogate returns both stored units as a two-character string; any other char
            // returns one character.
            if (IsSurrogateChar(this.m_Char))
            {
                return this.GetUTFChar();
            }
            else
            {
                return this.m_Char.ToString();
            }
        }

        /// <summary>
        /// Resets the cached composite-char support so that the next SupportCompositeChars call
        /// queries the runtime environment again.
        /// </summary>
        internal static void ClearStatus()
        {
            _CompositeCharsState = 0;
        }

        internal int GetFullCode()
        {
            return this.m_FullCode;
        }

        /// <summary>
        /// The low surrogate stored after a high-surrogate character, as a number (GetFullCode
        /// under the name the text writers use; other elements' z0kdk is their serializer number).
        /// </summary>
        internal new int z0kdk()
        {
            return this.m_FullCode;
        }

        /// <summary>
        /// Store the low surrogate that follows a high-surrogate character (SetFullCode under
        /// the name the readers use).
        /// </summary>
        internal new void z0kdk(int code)
        {
            this.m_FullCode = code;
        }

        /// <summary>
        /// Set the character (CharValue under the name the readers and converters use).
        /// </summary>
        internal void z0kdk(char c)
        {
            this.CharValue = c;
        }

        /// <summary>
        /// The character (CharValue under the name the text writers use).
        /// </summary>
        internal new char z0adk()
        {
            return this.CharValue;
        }

        /// <summary>
        /// 元素的原生高度，未考虑显示缩放
        /// </summary>
        public float NativeHeight
        {
            get
            {
                return this.m_NativeHeight;
            }
        }

        /// <summary>
        /// Measures with TextRenderer inside a 1000 by 1000 box using TextConsts.MeasureTextFlags.
        /// The result is in pixels, and the caller converts it to the document unit.
        /// </summary>
        private static Size MeasureText(Graphics g, string text, Font font)
        {
            Size size = TextRenderer.MeasureText(
                g,
                text,
                font,
                new Size(1000, 1000),
                (TextFormatFlags)TextConsts.MeasureTextFlags);
            return size;
        }

        /// <summary>
        /// True for the UTF-16 low-surrogate range 0xDC00 to 0xDFFF, the second half of a pair.
        /// </summary>
        internal static bool IsLowSurrogateChar(int code)
        {
            return code >= 0xdc00 && code <= 0xdfff;
        }

        /// <summary>
        /// Whether XML text cannot hold the character as it is (a control character other than
        /// tab, line feed and carriage return); such a character is written as a character entity.
        /// </summary>
        internal static bool IsInvalidXMLChar(char c)
        {
            return c < '\u0020' && c != '\t' && c != '\n' && c != '\r';
        }

        internal void AppendString(StringBuilder sb)
        {
            // A surrogate pair is written as both units, so the builder receives the complete code
            // point.
            if (IsSurrogateChar(this.m_Char))
            {
                sb.Append(this.m_Char);
                sb.Append((char)this.m_FullCode);
            }
            else
            {
                sb.Append(this.m_Char);
            }
        }

        internal void AppendStringList(System.Collections.Generic.IList<char> list)
        {
            if (IsSurrogateChar(this.m_Char))
            {
                list.Add(this.m_Char);
                list.Add((char)this.m_FullCode);
            }
            else
            {
                list.Add(this.m_Char);
            }
        }

        /// <summary>
        /// Font scale applied when measuring and drawing. The WidthScale setter replaces NaN with
        /// 1.
        /// </summary>
        [NonSerialized]
        internal float m_WidthScale = 1.0f;

        internal XTextCharElement(char c)
        {
            this.m_Char = c;
        }
        internal XTextCharElement(char c, int styleIndex)
        {
            this.m_Char = c;
            this.StyleIndex = styleIndex;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void InnerCalculateLayoutInfo(DocumentPaintEventArgs args)
        {
            // Zero-width spaces take no width but keep the font's line height, so a line that
            // holds only them does not collapse.
            if (this.m_Char == TextConsts.ZeroWidthSpace || this.m_Char == TextConsts.ZeroWidthNoBreakSpace)
            {
                this.Width = 0;
                this.Height = this.RuntimeStyle.FontValue.GetHeight(args.MeasureGraphics);
                return;
            }
            char tempC = this.GetDisplayChar();
            if (tempC == TextConsts.SpecialMarkChar)
            {
                tempC = (char)TextConsts.WideMeasureChar;
            }
            else if (tempC == TextConsts.ZeroWidthJoiner)
            {
                tempC = (char)TextConsts.JoinerMeasureChar;
            }
            else if (IsSurrogateChar(tempC))
            {
                tempC = (char)TextConsts.WideMeasureChar;
            }
            RuntimeDocumentContentStyle style = this.RuntimeStyle;
            // With no runtime style the element keeps its old size and m_SizeInvalid stays set.
            if (style == null)
            {
                return;
            }
            SizeF size = args.ViewContext.GetCharSize(
                tempC,
                args.MeasureGraphics,
                args.GraphicsUnit,
                style,
                this.m_WidthScale);
            if (args.DebugMode)
            {
                XFontValue nativeFont = style.GetScaledFont(this.m_WidthScale);
                SizeF nativeSize = args.Graphics.z0fp(
                    this.m_Char.ToString(),
                    nativeFont,
                    10000,
                    XStringFormat.GenericTypographic);
                this.m_NativeHeight = nativeSize.Height;
                this.m_NativeWidth = nativeSize.Width;
            }
            // Width is adjusted only for composite chars. A restricted environment gets a fixed
            // width of 10. Zero-width composite marks get 0, and DrawChar later joins them to the
            // preceding base char. Other composite chars that measured zero are measured again.
            if (WriterUtils.EnableCompositeChars
                && CompositeCharHelper.IsCompositeChar(this.m_Char))
            {
                if (SupportCompositeChars() == false)
                {
                    size.Width = 10;
                }
                else if (CompositeCharHelper.IsZeroWidthChar(this.m_Char))
                {
                    size.Width = 0;
                }
                else if (size.Width <= 0)
                {
                    // A composite char that measured zero width is measured again with
                    // TextRenderer on the native graphics, converted from pixels to the document
                    // unit. Only that width replaces the width from the repeated GetCharSize call,
                    // which supplies the height.
                    XFontValue newF = style.GetScaledFont(this.m_WidthScale).Clone();
                    Size tempSize = MeasureText(
                            args.Graphics.NativeGraphics,
                            this.m_Char.ToString(),
                            newF.Value);
                    tempSize.Width = ( int )RenraNia.Drawing.GraphicsUnitConvert.FromPixel(tempSize.Width, args.GraphicsUnit, args.Dpi);
                    tempSize.Height = ( int )RenraNia.Drawing.GraphicsUnitConvert.FromPixel(tempSize.Height, args.GraphicsUnit, args.Dpi);
                    size = args.ViewContext.GetCharSize(
                        tempC,
                        args.MeasureGraphics,
                        args.GraphicsUnit,
                        style,
                        this.m_WidthScale);
                    size.Width = tempSize.Width;
                }
            }
            this.m_Width = size.Width;
            this.m_LayoutHeight = size.Height;
            this.m_Height = this.m_LayoutHeight;
            // A circled char becomes a square whose side is 1.4 times the larger of width and
            // height. For example, width 8 and height 12 give a 16.8 by 16.8 box.
            if (style.CharacterCircle != CharacterCircleStyles.None)
            {
                if (this.m_Width > this.m_Height)
                {
                    this.m_Width *= 1.4f;
                }
                else
                {
                    this.m_Width = this.m_Height * 1.4f;
                }
                this.m_Height = this.m_Width;
            }
            // Superscript and subscript shrink only the width, to 0.6 of its value, matching the
            // 0.6 font size DrawChar uses. The line height is kept.
            if (style.Superscript || style.Subscript)
            {
                this.m_Width *= 0.6f;
            }
            this.m_SizeInvalid = false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void WriteViewText(XTextElement.ViewTextArgs args)
        {
            // A surrogate pair is appended as both units, so the view text holds the full code
            // point.
            if (IsSurrogateChar(this.m_Char))
            {
                args.Append(this.m_Char);
                args.Append((char)this.m_FullCode);
            }
            else
            {
                args.Append(this.m_Char);
            }
        }

        /// <summary>
        /// Composite chars depend on the environment check. A symbol char is refused when
        /// SymbolCharHelper cannot draw symbols, and every other char is supported.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsSupportedChar(char c)
        {
            if (CompositeCharHelper.IsCompositeChar(c))
            {
                return SupportCompositeChars();
            }
            if (SymbolCharHelper.IsSymbolChar(c) && SymbolCharHelper.CanDrawSymbols() == false)
            {
                return false;
            }
            return true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public char GetChar()
        {
            return this.m_Char;
        }

        private void DrawChar(DocumentPaintEventArgs args)
        {
            // The shaped form is drawn when Arabic shaping has set one. (char)1 means the char was
            // absorbed into a ligature, so nothing is drawn, not even decorations.
            char c = this.m_DisplayChar > '\0' ? this.m_DisplayChar : this.m_Char;
            if (c == (char)1)
            {
                return;
            }
            // Special chars such as line breaks and zero-width marks skip the glyph further down
            // but still get strikeout, underline and emphasis marks.
            bool isSpecial = IsSpecialChar(this.m_Char);
            RuntimeDocumentContentStyle style = args.GetElementStyle();
            bool isComposite = CompositeCharHelper.IsCompositeChar(this.m_Char);
            if (isComposite && SupportCompositeChars() == false)
            {
                isComposite = false;
            }
            string compositeText = null;
            // Builds the string for a composite base char from the base itself plus the zero-width
            // composite chars that follow it in the content. The content comes from the paint
            // args, the content element or the document content, tried in that order.
            if (isComposite)
            {
                XTextContent content = args.Content;
                if (content == null)
                {
                    if (args.GetContentElement() != null)
                    {
                        content = args.GetContentElement().Content;
                    }
                    else
                    {
                        content = this.DocumentContentElement.Content;
                    }
                }
                StringBuilder str = new StringBuilder();
                str.Append(this.m_Char);
                int index = content.IndexOf(this);
                if (index >= 0)
                {
                    // Looks at no more than 9 following elements and stops at 6 chars in total.
                    // For example, a base at index 5 scans indexes 6 to 14 and takes at most 5
                    // marks. Scanning stops at a non-char element, a non-composite char or a char
                    // with nonzero width.
                    int maxIndex = Math.Min(content.Count, index + 10);
                    for (int iCount = index + 1; iCount < maxIndex; iCount++)
                    {
                        XTextCharElement next = content[iCount] as XTextCharElement;
                        if (next == null
                            || CompositeCharHelper.IsCompositeChar(next.m_Char) == false
                            || next.m_Width != 0f)
                        {
                            break;
                        }
                        str.Append(next.m_Char);
                        if (str.Length == 6)
                        {
                            break;
                        }
                    }
                    if (str.Length > 1)
                    {
                        compositeText = str.ToString();
                    }
                }
            }
            RectangleF bounds = args.ViewBounds;
            RectangleF rect = bounds;
            // The drawing box moves down by the baseline offset and grows by half in each
            // direction. For example, a 10 by 20 box becomes 15 by 30, which gives the glyph room
            // past its measured size.
            rect.Y = rect.Y + args.BaselineOffset;
            rect.Height = rect.Height * 1.5f;
            rect.Width = rect.Width * 1.5f;
            // Colour precedence, from lowest to highest: style colour, print colour when printing,
            // then either the field's background-text colour or the input field's text colour,
            // then a highlight colour in Paint mode.
            Color color = style.Color;
            if (args.ForPrint)
            {
                color = style.RuntimePrintColor;
            }
            DCBooleanValueHasDefault italic = DCBooleanValueHasDefault.Default;
            if (this.m_IsBackgroundText)
            {
                if (args.RenderBackgroundText)
                {
                    XTextFieldElementBase field = this.m_Parent as XTextFieldElementBase;
                    if (field != null)
                    {
                        color = field.GetBackgroundTextColor(args.ViewOptions);
                        italic = (DCBooleanValueHasDefault)field.GetBackgroundTextItalic();
                    }
                }
            }
            else if (this.m_Parent is XTextInputFieldElement)
            {
                XTextInputFieldElement input = (XTextInputFieldElement)this.m_Parent;
                color = input.GetTextColor(
                    color,
                    style,
                    args.RenderMode == ContentRenderMode.PrintPreview || args.RenderMode == ContentRenderMode.Print,
                    args.ViewOptions);
            }
            if (args.RenderMode == ContentRenderMode.Paint)
            {
                // When this element is not the current highlight element, LastHighlightInfo is
                // used and filled from the HighlightManager. DrawContent clears it first, so a
                // value from another element is not reused.
                HighlightInfo info = null;
                if (args.CurrentHighlightElement == this)
                {
                    info = args.CurrentHighlightInfo;
                }
                else
                {
                    info = args.LastHighlightInfo;
                    if (info == null && args.HighlightManager != null)
                    {
                        info = args.HighlightManager.GetHighlightInfo(this);
                    }
                }
                if (info != null && info.Color.A != 0)
                {
                    color = info.Color;
                }
            }
            // The text starts as the cached single-char string. A surrogate is replaced by its
            // pair, and a composite sequence replaces both.
            string text = CharStringCache.GetString(c);
            if (IsSurrogateChar(c))
            {
                text = this.GetUTFChar();
            }
            if (compositeText != null)
            {
                text = compositeText;
            }
            // textColor applies only to the glyph and the strikeout. The highlight-derived color
            // is still used for kashida, underline, the emphasis mark and the composite GDI
            // drawing, so PrintBlackText and per-char highlight colours do not reach those.
            Color textColor = color;
            if (args.PrintBlackText)
            {
                textColor = Color.Black;
            }
            // A per-character highlight is dropped in Export mode when it is not visible in
            // export, and in PrintPreview when it is not visible in preview. A transparent text or
            // back colour (alpha 0) is ignored.
            if (this.m_OwnerDocument.CharHighlightInfos != null)
            {
                XTextDocument.CharHighlightInfo charInfo = null;
                this.m_OwnerDocument.CharHighlightInfos.TryGetValue(this, out charInfo);
                if (charInfo != null)
                {
                    if (args.RenderMode == ContentRenderMode.Export)
                    {
                        if (charInfo.VisibleInExport == false)
                        {
                            charInfo = null;
                        }
                    }
                    else if (args.RenderMode == ContentRenderMode.PrintPreview)
                    {
                        if (charInfo.VisibleInPreview == false)
                        {
                            charInfo = null;
                        }
                    }
                    if (charInfo != null)
                    {
                        if (charInfo.TextColor.A != 0)
                        {
                            textColor = charInfo.TextColor;
                        }
                        if (charInfo.BackColor.A != 0)
                        {
                            // The back colour fills the element's absolute bounds widened by the
                            // char spacing, so the gap to the next char is also coloured.
                            RectangleF backBounds = this.GetAbsBounds();
                            backBounds.Width = backBounds.Width + base.GetCharSpacing();
                            using (SolidBrush brush = new SolidBrush(charInfo.BackColor))
                            {
                                args.Graphics.FillRectangle(brush, backBounds);
                            }
                        }
                    }
                }
            }
            // The shared style font is cloned before any change, so other elements that use the
            // same style are not affected.
            bool changFont = false;
            if (this.m_WidthScale != 1f || style.Superscript || style.Subscript)
            {
                changFont = true;
            }
            else if (italic == DCBooleanValueHasDefault.True && style.Italic == false)
            {
                changFont = true;
            }
            else if (italic == DCBooleanValueHasDefault.False && style.Italic)
            {
                changFont = true;
            }
            else if (style.Underline || style.Strikeout)
            {
                changFont = true;
            }
            XFontValue font = style.Font;
            if (changFont)
            {
                font = font.Clone();
                // Font size is the original size times WidthScale. Superscript and subscript then
                // override this with 0.6 of the original size.
                font.Size = font.GetOriginalSize() * this.WidthScale;
                if (italic == DCBooleanValueHasDefault.True)
                {
                    font.Italic = true;
                }
                else if (italic == DCBooleanValueHasDefault.False)
                {
                    font.Italic = false;
                }
                // Underline and strikeout are removed from the font because the code below draws
                // them itself as lines, and the font would otherwise draw them a second time.
                if (font.Underline)
                {
                    font.Underline = false;
                }
                if (font.Strikeout)
                {
                    font.Strikeout = false;
                }
                if (style.Subscript || style.Superscript)
                {
                    font.Size = font.GetOriginalSize() * 0.6f;
                }
            }
            XStringFormat format = args.DefaultStringFormat;
            if (style.Subscript || style.Superscript)
            {
                float fontHeight = args.GetFontHeight(font);
                if (isSpecial == false)
                {
                    if (style.Superscript)
                    {
                        // In Export mode, superscript is drawn inside the box with the strikeout
                        // at half the font height. Other modes draw at the top raised by a quarter
                        // of the font height, with the strikeout at 0.2 of it.
                        if (args.RenderMode == ContentRenderMode.Export)
                        {
                            args.Graphics.DrawString(text, font, textColor, rect, format);
                            if (style.Strikeout)
                            {
                                float lineTop = rect.Top + fontHeight * 0.5f;
                                args.Graphics.DrawLine(textColor, rect.Left, lineTop, rect.Left + this.Width + base.GetCharSpacing(), lineTop);
                            }
                        }
                        else
                        {
                            args.Graphics.DrawString(text, font, textColor, rect.Left, rect.Top - fontHeight * 0.25f, format);
                            if (style.Strikeout)
                            {
                                float lineTop = rect.Top + fontHeight * 0.2f;
                                args.Graphics.DrawLine(textColor, rect.Left, lineTop, rect.Left + this.Width + base.GetCharSpacing(), lineTop);
                            }
                        }
                    }
                    else
                    {
                        // Subscript is placed so that its bottom meets the box bottom. The full
                        // style font height is used when the font size is unscaled, and the scaled
                        // font height otherwise. For example, a bottom of 100 and a height of 12
                        // give y = floor(88) = 88.
                        float subHeight = 0;
                        if (font.GetOriginalSize() == style.FontSize)
                        {
                            subHeight = args.GetFontHeight(style);
                        }
                        else
                        {
                            subHeight = args.GetFontHeight(font);
                        }
                        if (args.RenderMode == ContentRenderMode.Export)
                        {
                            args.Graphics.DrawString(
                                text,
                                font,
                                textColor,
                                new RectangleF(rect.Left, (float)Math.Floor(bounds.Bottom - fontHeight * 1f), rect.Width, rect.Height),
                                format);
                            if (style.Strikeout)
                            {
                                float lineTop = bounds.Bottom - fontHeight * 0.5f;
                                args.Graphics.DrawLine(textColor, rect.Left, lineTop, rect.Left + this.Width + base.GetCharSpacing(), lineTop);
                            }
                        }
                        else
                        {
                            args.Graphics.DrawString(
                                text,
                                font,
                                textColor,
                                rect.Left,
                                (float)Math.Floor(bounds.Bottom - subHeight),
                                format);
                            if (style.Strikeout)
                            {
                                float lineTop = bounds.Bottom - subHeight / 2f;
                                args.Graphics.DrawLine(textColor, rect.Left, lineTop, rect.Left + this.Width + base.GetCharSpacing(), lineTop);
                            }
                        }
                        // Among superscript and subscript, kashida is drawn only in the subscript
                        // branch.
                        if (this.m_HasKashida)
                        {
                            this.DrawKashida(font, args, rect, color);
                        }
                    }
                }
            }
            else if (style.CharacterCircle == CharacterCircleStyles.None)
            {
                if (isSpecial == false)
                {
                    bool drawComposite = false;
                    if (WriterUtils.EnableCompositeChars)
                    {
                        drawComposite = isComposite || compositeText != null;
                    }
                    if (drawComposite)
                    {
                        if (args.RenderMode == ContentRenderMode.Export)
                        {
                            args.Graphics.DrawString(text, font, textColor, rect, args.DefaultStringFormat);
                        }
                        else
                        {
                            GraphicsUnit unit = args.GraphicsUnit;
                            float dpi = args.Dpi;
                            // Composite text is drawn with GDI text rendering in device pixels.
                            // Pending GDI+ drawing is flushed first, and the box is mapped through
                            // the transform's scale (Elements[0] and Elements[3]) and offset
                            // before conversion to pixels.
                            args.Graphics.Flush();
                            RectangleF gdiRect = new RectangleF(rect.Left, rect.Top, this.m_Width, this.m_Height);
                            Matrix matrix = args.Graphics.Transform;
                            float scaleX = matrix.Elements[0];
                            float scaleY = matrix.Elements[3];
                            gdiRect.X = gdiRect.X * scaleX + matrix.OffsetX;
                            gdiRect.Y = gdiRect.Y * scaleY + matrix.OffsetY;
                            gdiRect.X = (float)RenraNia.Drawing.GraphicsUnitConvert.ToPixel(gdiRect.X, unit, dpi);
                            gdiRect.Width = (float)RenraNia.Drawing.GraphicsUnitConvert.ToPixel(gdiRect.Width, unit, dpi);
                            gdiRect.Y = (float)RenraNia.Drawing.GraphicsUnitConvert.ToPixel(gdiRect.Y, unit, dpi);
                            gdiRect.Height = (float)RenraNia.Drawing.GraphicsUnitConvert.ToPixel(gdiRect.Height, unit, dpi);
                            // Font size is scaled to device pixels. For example, size 12 with
                            // scaleX 1 at 192 dpi becomes 12 × 1 × 192 / 96 = 24. The name is
                            // replaced by the font ViewContext picks for measuring this char.
                            XFontValue newFontValue = new XFontValue(
                                font.GetName(),
                                font.GetOriginalSize() * scaleX * dpi / 96f,
                                font.Style);
                            newFontValue.Name = args.ViewContext.GetMeasureFontName(font.GetName(), this.m_Char);
                            Rectangle rect1 = new Rectangle(
                                (int)gdiRect.Left,
                                (int)gdiRect.Top,
                                (int)gdiRect.Width,
                                (int)gdiRect.Height);
                            int flags = ( int )(TextFormatFlags.NoPadding | TextFormatFlags.NoClipping);
                            args.DrawText(
                                text,
                                newFontValue,
                                rect1,
                                color,
                                flags);
                        }
                    }
                    else
                    {
                        args.DrawText(text, style, font, textColor, rect, format);
                    }
                    if (this.m_HasKashida)
                    {
                        this.DrawKashida(font, args, rect, color);
                    }
                }
                if (style.Strikeout)
                {
                    // The strikeout crosses the char plus its spacing at half the font height
                    // below the top of the shifted box.
                    float lineTop = rect.Top + args.GetFontHeight(font) / 2f;
                    args.Graphics.DrawLine(textColor, rect.Left, lineTop, rect.Left + this.Width + base.GetCharSpacing(), lineTop);
                }
            }
            else
            {
                // The circle uses a square taken from the bounds, inset on every side by 10% of
                // its side. For example, a side of 20 gives spacing 2 and a 16 by 16 circle.
                // Kashida uses the larger box inset by twice the spacing.
                RectangleF circleBounds = RectangleHelper.GetSquare(bounds);
                float spacing = circleBounds.Width * 0.1f;
                circleBounds.Offset(spacing, spacing);
                circleBounds.Width = circleBounds.Width - spacing * 2f;
                circleBounds.Height = circleBounds.Height - spacing * 2f;
                RectangleF kashidaBounds = new RectangleF(
                    rect.Left + spacing * 2f,
                    rect.Top + spacing * 2f,
                    rect.Width - spacing * 4f,
                    rect.Height - spacing * 4f);
                if (isSpecial == false)
                {
                    using (XStringFormat circleFormat = args.StringFormat.Clone())
                    {
                        circleFormat.Alignment = StringAlignment.Center;
                        circleFormat.LineAlignment = StringAlignment.Center;
                        args.DrawText(text, style, font, textColor, circleBounds, circleFormat);
                    }
                }
                if (this.m_HasKashida)
                {
                    this.DrawKashida(font, args, kashidaBounds, color);
                }
                if (style.Strikeout)
                {
                    float lineTop = rect.Top + spacing * 2f + args.GetFontHeight(font) / 2f;
                    args.Graphics.DrawLine(textColor, rect.Left, lineTop, rect.Left + this.Width + base.GetCharSpacing(), lineTop);
                }
                // The circle or rectangle frame always uses the style colour, not the highlight or
                // print colour.
                switch (style.CharacterCircle)
                {
                    case CharacterCircleStyles.Circle:
                        args.Graphics.DrawEllipse(style.Color, circleBounds);
                        break;
                    case CharacterCircleStyles.Rectangle:
                        args.Graphics.DrawRectangle(style.Color, circleBounds.Left, circleBounds.Top, circleBounds.Width, circleBounds.Height, 0f);
                        break;
                }
            }
            if (style.Underline)
            {
                args.ContentRender.DrawUnderline(this, args, color, bounds);
            }
            // A dot of EmphasisMarkSize, centred under the char and one unit below its absolute
            // bounds. For example, width 10 and mark 4 place it 3 units from the left edge.
            // Anti-aliasing is switched on only for the dot and then restored.
            if (style.EmphasisMark)
            {
                args.Graphics.Flush();
                float markSize = args.EmphasisMarkSize;
                double markLeft = rect.Left + (this.m_Width - markSize) / 2f;
                RectangleF absBounds = this.GetAbsBounds();
                RectangleF markBounds = new RectangleF((float)markLeft, absBounds.Bottom + 1f, markSize, markSize);
                SmoothingMode oldMode = args.Graphics.SmoothingMode;
                args.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                // Black uses the shared framework brush, which must not be disposed. Any other
                // colour gets a brush created and disposed here.
                if (color.ToArgb() == Color.Black.ToArgb())
                {
                    args.Graphics.FillEllipse(Brushes.Black, markBounds);
                }
                else
                {
                    using (SolidBrush brush = new SolidBrush(color))
                    {
                        args.Graphics.FillEllipse(brush, markBounds);
                    }
                }
                args.Graphics.SmoothingMode = oldMode;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float WidthScale
        {
            get
            {
                return this.m_WidthScale;
            }
            set
            {
                if (float.IsNaN(value))
                {
                    value = 1f;
                }
                this.m_WidthScale = value;
            }
        }

        [DCPublishAPI]
        public XTextCharElement()
        {
        }

        internal bool GetIsBackgroundText()
        {
            return this.m_IsBackgroundText;
        }

        /// <summary>
        /// Whether the char is background text of its field (IsBackgroundText under the name the
        /// painting code reads).
        /// </summary>
        internal new bool z0hsk
        {
            get { return this.m_IsBackgroundText; }
        }

        /// <summary>
        /// Whether the char is left out of the text a search matches: background text of a field
        /// is not content.
        /// </summary>
        internal bool IsExcluded()
        {
            return this.m_IsBackgroundText;
        }

        /// <summary>
        /// Before a tab is placed on a line, it takes the width of a whole tab stop; RefreshTabWidth
        /// fits it to its position afterwards.
        /// </summary>
        internal void ResetWidthForLayout()
        {
            // Tabs only. The owner document must be set, because the tab stop width comes from its
            // view options.
            if (this.m_Char == TextConsts.Tab && this.OwnerDocument != null)
            {
                this.Width = WriterUtils.GetTabWidth(0, this.OwnerDocument.GetViewOptions().TabWidth);
            }
        }

        internal XTextCharElement(char c, XTextContainerElement parent, XTextDocument document, int styleIndex)
        {
            this.m_Char = c;
            this.m_Parent = parent;
            this.m_OwnerDocument = document;
            this.StyleIndex = styleIndex;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void DrawContent(DocumentPaintEventArgs args)
        {
            // Cleared so that DrawChar looks up this element's own highlight and does not reuse
            // one from the element drawn before it.
            args.LastHighlightInfo = null;
            RectangleF bounds = args.ViewBounds;
            // The background covers the char width plus the char spacing, matching the extent of
            // strikeout and underline.
            bounds.Width = this.m_Width + base.GetCharSpacing();
            args.ContentRender.DrawBackground(this, args, bounds);
            // These eight chars are the set IsSpecialChar tests. They are drawn only when a line
            // or emphasis decoration needs painting, and DrawChar then skips their glyph.
            if (this.m_Char == TextConsts.SpecialMarkChar
                || this.m_Char == TextConsts.ZeroWidthJoiner
                || this.m_Char == TextConsts.CarriageReturn
                || this.m_Char == TextConsts.HiddenMarkChar
                || this.m_Char == TextConsts.ZeroWidthSpace
                || this.m_Char == TextConsts.ZeroWidthNoBreakSpace
                || this.m_Char == TextConsts.LineFeed
                || this.m_Char == '\b')
            {
                RuntimeDocumentContentStyle style = this.RuntimeStyle;
                if (style.Underline || style.Strikeout || style.EmphasisMark)
                {
                    this.DrawChar(args);
                }
            }
            else
            {
                this.DrawChar(args);
            }
        }

        /// <summary>
        /// The low surrogate stored after a high-surrogate character.
        /// </summary>
        internal char GetLowSurrogate()
        {
            return (char)this.m_FullCode;
        }

        /// <summary>
        /// Builds the surrogate pair from m_Char and the low unit in m_FullCode. It only makes
        /// sense when m_Char is a high surrogate.
        /// </summary>
        internal string GetUTFChar()
        {
            return new string(new char[] { this.m_Char, (char)this.m_FullCode });
        }

        private static bool SupportCompositeChars()
        {
            // Queried once and cached in _CompositeCharsState. A restricted environment that does
            // not allow composite chars gives -1, and every other environment gives 1.
            if (_CompositeCharsState == 0)
            {
                zzz.RuntimeEnvironmentInfo info = (zzz.RuntimeEnvironmentInfo)XTextDocument.GetRuntimeEnvironment();
                if (info.IsRestricted && info.AllowCompositeChars() == false)
                {
                    _CompositeCharsState = -1;
                }
                else
                {
                    _CompositeCharsState = 1;
                }
            }
            return _CompositeCharsState == 1;
        }

        /// <summary>
        /// Changing the char drops its shaped form and kashida, because those were computed for the
        /// old char. m_FullCode is kept.
        /// </summary>
        internal void SetChar(char c)
        {
            this.m_Char = c;
            this.m_DisplayChar = '\0';
            this.m_HasKashida = false;
        }

        internal void SetFullCode(int code)
        {
            this.m_FullCode = code;
        }

        private void DrawKashida(XFontValue font, DocumentPaintEventArgs args, RectangleF bounds, Color color)
        {
            // m_FullCode is used here as the number of kashida glyphs. Nothing is drawn when it is
            // zero or negative, or when no kashida is set.
            if (this.m_HasKashida == false || this.m_FullCode <= 0)
            {
                return;
            }
            string text = new string('\u0640', this.m_FullCode);
            // The format is created on first use and kept in a static field, which every element
            // then shares.
            XStringFormat format = _KashidaFormat;
            if (format == null)
            {
                format = new XStringFormat(XStringFormat.GenericTypographic);
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Near;
                format.FormatFlags = (StringFormatFlags)TextConsts.KashidaFormatFlags;
                _KashidaFormat = format;
            }
            // The glyphs start at the right edge of the char, in a box as wide as the char spacing
            // plus 10.
            RectangleF rect = new RectangleF(bounds.Left + this.Width, bounds.Top, base.GetCharSpacing() + 10f, bounds.Height);
            if (args.DebugMode)
            {
                color = Color.Red;
            }
            args.Graphics.DrawString(text, font, color, rect, format);
        }

        internal bool GetHasKashida()
        {
            return this.m_HasKashida;
        }

        /// <summary>
        /// The shaped form drawn in place of the char ('\0' none; (char)1 draws nothing, the char
        /// being taken into a ligature), as the Arabic shaping sets it.
        /// </summary>
        internal char z0fsk
        {
            get { return this.m_DisplayChar; }
            set { this.m_DisplayChar = value; }
        }

        /// <summary>
        /// Whether the char joins the one before it (HasKashida, as the Arabic shaping reads it).
        /// </summary>
        internal new bool z0sdk()
        {
            return this.m_HasKashida;
        }

        /// <summary>
        /// Whether the char joins the one before it (HasKashida, as the Arabic shaping hands it to
        /// the marks that follow).
        /// </summary>
        internal new bool z0bdk()
        {
            return this.m_HasKashida;
        }

        /// <summary>
        /// Set whether the char joins the one before it (HasKashida).
        /// </summary>
        internal void z0ldk(bool value)
        {
            this.m_HasKashida = value;
        }

        /// <summary>
        /// The char as drawn (GetDisplayChar, as the Arabic shaping reads it).
        /// </summary>
        internal new char z0wdk()
        {
            return this.GetDisplayChar();
        }

        internal char GetCharValue()
        {
            return this.m_Char;
        }

        /// <summary>
        /// The character (CharValue under the name the serializers and the editor use).
        /// </summary>
        internal char z0jsk
        {
            get { return this.CharValue; }
            set { this.CharValue = value; }
        }

        /// <summary>
        /// The character (CharValue under the name the editing and spelling code reads).
        /// </summary>
        internal new char z0jdk()
        {
            return this.CharValue;
        }

        public override string DomDisplayName
        {
            get
            {
                // Combines the localized prefix with Text, so a surrogate pair is shown as its
                // full character.
                return WriterStrings.CharDisplayNamePrefix + this.Text;
            }
        }

        /// <summary>
        /// True for the UTF-16 high-surrogate range 0xD800 to 0xDBFF only. Every text writer here
        /// uses it to decide whether m_FullCode must follow m_Char.
        /// </summary>
        internal static bool IsSurrogateChar(int code)
        {
            return code >= 0xd800 && code <= 0xdbff;
        }

        /// <summary>
        /// Whether the code is a high surrogate, so that a low surrogate follows it (IsSurrogateChar
        /// under the name the text writers use).
        /// </summary>
        internal static bool z0jdk(int code)
        {
            return IsSurrogateChar(code);
        }

        [XmlIgnore]
        [DCPublishAPI]
        [Browsable(false)]
        public override string Text
        {
            get
            {
                if (IsSurrogateChar(this.m_Char))
                {
                    return this.GetUTFChar();
                }
                else
                {
                    return this.m_Char.ToString();
                }
            }
            // A null or empty value leaves the char as it is. Only value[0] is stored, and
            // m_DisplayChar, m_HasKashida and m_FullCode are not changed, unlike the CharValue
            // setter.
            set
            {
                if (value != null && value.Length > 0)
                {
                    this.m_Char = value[0];
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void WriteText(GetTextArgs args)
        {
            if (IsSurrogateChar(this.m_Char))
            {
                args.Append(this.m_Char);
                args.Append((char)this.m_FullCode);
            }
            else
            {
                args.Append(this.m_Char);
            }
        }

        public override string ToString()
        {
            if (IsSurrogateChar(this.m_Char))
            {
                return this.GetUTFChar();
            }
            else
            {
                return this.m_Char.ToString();
            }
        }

        static XTextCharElement()
        {
            ZWJ = new string(TextConsts.ZeroWidthJoiner, 1);
            _KashidaFormat = null;
            _CompositeCharsState = 0;
        }

        internal void RefreshTabWidth()
        {
            // The tab width is based on the element's left offset from the document's left edge,
            // so that the tab ends at the next tab stop. OwnerDocument must be set; unlike
            // ResetWidthForLayout, it is not checked here.
            if (this.m_Char == TextConsts.Tab)
            {
                this.Width = WriterUtils.GetTabWidth(
                    this.Left - this.OwnerDocument.Left,
                    this.OwnerDocument.GetViewOptions().TabWidth);
            }
        }

        internal bool HasKashida
        {
            get
            {
                return this.m_HasKashida;
            }
            set
            {
                this.m_HasKashida = value;
            }
        }

        [DCPublishAPI]
        public int CharInt32Value
        {
            get
            {
                // Only the first UTF-16 unit is returned, so a surrogate pair gives the high
                // surrogate's code.
                return this.m_Char;
            }
        }

        public float NativeWidth
        {
            get { return m_NativeWidth; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void HandleDocumentEvent(DocumentEventArgs args)
        {
            // Background text of a field ignores every document event.
            if (this.Parent is XTextFieldElementBase)
            {
                XTextFieldElementBase field = (XTextFieldElementBase)this.Parent;
                if (field.IsBackgroundTextElement(this))
                {
                    return;
                }
            }
            // A click on a linked char navigates the link and marks the event handled. A link
            // starting with the script prefix skips moving the caret to this element first. Clicks
            // always return here, so the base class never receives them.
            if (args.Style == DocumentEventStyles.MouseClick)
            {
                string link = this.RuntimeStyle.Link;
                if (link != null && link.Length > 0)
                {
                    if (link.StartsWith(WriterStrings.ScriptLinkPrefix) == false)
                    {
                        this.OwnerDocument.GetCurrentContent().MoveToElement(this);
                    }
                    this.OwnerDocument.NavigateLink(this, link);
                    args.Handled = true;
                }
                return;
            }
            // Hovering over a linked char shows a hand cursor and the link as the tooltip.
            if (args.Style == DocumentEventStyles.MouseMove)
            {
                string link = this.RuntimeStyle.Link;
                if (link != null && link.Length > 0)
                {
                    args.Cursor = Cursors.Hand;
                    args.Tooltip = link;
                }
                return;
            }
            // Key events stop at the char. All other events go to the base class.
            if (args.Style != DocumentEventStyles.KeyDown
                && args.Style != DocumentEventStyles.KeyUp
                && args.Style != DocumentEventStyles.KeyPress)
            {
                base.HandleDocumentEvent(args);
            }
        }

        public override string ToDebugString()
        {
            if (IsSurrogateChar(this.m_Char))
            {
                // A surrogate element prints the pair followed by the codes of both units. Other
                // chars print the char and its code.
                return string.Concat(
                    this.GetUTFChar(),
                    WriterStrings.DebugSurrogateCodeStart,
                    ((int)this.m_Char).ToString(),
                    WriterStrings.DebugCodeSeparator,
                    this.m_FullCode.ToString(),
                    WriterStrings.DebugCodeEnd);
            }
            else
            {
                return this.m_Char.ToString()
                    + WriterStrings.DebugCharCodeStart
                    + this.CharInt32Value.ToString()
                    + WriterStrings.DebugCodeEnd;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsSpecialChar(char c)
        {
            // Splits the check by LastControlChar: the five mark chars are tested only above it,
            // and backspace, CR and LF only at or below it.
            if (c > TextConsts.LastControlChar)
            {
                return c == TextConsts.SpecialMarkChar
                    || c == TextConsts.ZeroWidthJoiner
                    || c == TextConsts.HiddenMarkChar
                    || c == TextConsts.ZeroWidthSpace
                    || c == TextConsts.ZeroWidthNoBreakSpace;
            }
            return c == '\b'
                || c == TextConsts.CarriageReturn
                || c == TextConsts.LineFeed;
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public char GetDisplayChar()
        {
            if (this.m_DisplayChar > '\0')
            {
                return this.m_DisplayChar;
            }
            else
            {
                return this.m_Char;
            }
        }

        [DCPublishAPI]
        public char CharValue
        {
            get
            {
                return this.m_Char;
            }
            // Setting the char clears the shaped form and kashida, so shaping must run again
            // before they are valid.
            set
            {
                this.m_Char = value;
                this.m_DisplayChar = '\0';
                this.m_HasKashida = false;
            }
        }

        internal int FullCode
        {
            get
            {
                return this.m_FullCode;
            }
            set
            {
                this.m_FullCode = value;
            }
        }

        [DefaultValue(false)]
        public bool IsBackgroundText
        {
            get
            {
                return this.m_IsBackgroundText;
            }
        }
    }
}
