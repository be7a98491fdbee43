/*
 * Turns a RuntimeDocumentContentStyle and the element it belongs to into a series of name/value
 * emissions for HTML output, along with border, padding and margin calls. z0kdk(style, element,
 * ...) picks which parts apply by element type: alignment, paragraph spacing, indents and line
 * spacing for paragraph elements; padding and margin for content elements; vertical alignment for
 * table cells; then background, colour, page breaks, direction, letter spacing, visibility and
 * zoom as the style calls for. The flags outputFlag, hasContent and isWritingPage are set from
 * Options in z0ub, and the first two steer several choices in z0kdk, so z0ub runs first for them
 * to match the current options. z0fdk formats a length with a unit suffix that paragraph output
 * relies on.
 */
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Dom;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// CSS风格
    /// </summary>
    internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
    {
        /// <summary>
        /// Writes the output for one style of one element; a null style throws
        /// ArgumentNullException. With includeBorder false, no border output is written at all,
        /// including the character-circle rectangle. ignoreColor only affects the text colour
        /// decision further down.
        /// </summary>
        public void z0kdk(RuntimeDocumentContentStyle style, XTextElement element, bool includeBorder = true, bool ignoreColor = false)
        {
            if (style == null)
            {
                throw new ArgumentNullException(z0ZzZzchf.z0vsk);
            }
            if (includeBorder)
            {
                // When z0rdk is set and the width is positive, all four sides go through one z0jdk
                // call with the left colour for every side. The width is truncated, converted
                // through the owner document and kept at least 1, so a width that converts to 0
                // pixels is written as 1.
                bool drawAllBorders = style.z0rdk && style.BorderWidth > 0f;
                if (drawAllBorders)
                {
                    this.z0jdk(style.BorderLeft, style.BorderTop, style.BorderRight, style.BorderBottom, style.BorderLeftColor, Math.Max(1, (int)element.OwnerDocument.ToPixel((int)style.BorderWidth)), style.BorderStyle);
                }
                else
                {
                    // Otherwise each side is written on its own, only when enabled and its colour
                    // is not fully transparent (alpha 0). Width here goes through ToPixels with no
                    // minimum of 1.
                    if (style.BorderLeft && style.BorderLeftColor.A != 0)
                    {
                        this.z0hdk(z0ZzZzalf.z0odk, style.BorderLeftColor, this.ToPixels(style.BorderWidth), style.BorderStyle);
                    }
                    if (style.BorderTop && style.BorderTopColor.A != 0)
                    {
                        this.z0hdk(z0ZzZzegf.z0rdk, style.BorderTopColor, this.ToPixels(style.BorderWidth), style.BorderStyle);
                    }
                    if (style.BorderRight && style.BorderRightColor.A != 0)
                    {
                        this.z0hdk(z0ZzZzakf.z0vdk, style.BorderRightColor, this.ToPixels(style.BorderWidth), style.BorderStyle);
                    }
                    if (style.BorderBottom && style.BorderBottomColor.A != 0)
                    {
                        this.z0hdk(z0ZzZzpxg.z0nsk, style.BorderBottomColor, this.ToPixels(style.BorderWidth), style.BorderStyle);
                    }
                }
                // A Rectangle character circle adds a 1-pixel solid black border on all four
                // sides, issued after the style's own borders.
                if (style.CharacterCircle == CharacterCircleStyles.Rectangle)
                {
                    this.z0jdk(true, true, true, true, Color.Black, 1, DashStyle.Solid);
                }
            }

            // Paragraph elements get alignment, spacing, indent and line-spacing output; content
            // elements get padding and margin instead; any other element gets neither.
            if (element is XTextParagraphFlagElement || element is XTextParagraphElement)
            {
                // Alignment is written only when outputFlag is set; an unlisted alignment value
                // falls back to the same value as Left.
                if (this.outputFlag)
                {
                    switch (style.Align)
                    {
                        case DocumentContentAlignment.Left:
                            z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzalf.z0odk);
                            break;
                        case DocumentContentAlignment.Center:
                            z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzplf.z0gdk);
                            break;
                        case DocumentContentAlignment.Right:
                            z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzakf.z0vdk);
                            break;
                        case DocumentContentAlignment.Justify:
                            z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzixg.z0gqk);
                            break;
                        default:
                            z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzalf.z0odk);
                            break;
                    }
                }
                // Spacing before and after is written only when positive, so zero or negative
                // spacing writes nothing.
                if (style.SpacingBeforeParagraph > 0f)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzzzg.z0qqk, z0fdk(style.SpacingBeforeParagraph));
                }
                bool hasSpacingAfter = style.SpacingAfterParagraph > 0f;
                if (hasSpacingAfter)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzglf.z0kqk, z0fdk(style.SpacingAfterParagraph));
                }
                // Both tests need LeftIndent > 0, so at most one fires. A list paragraph adds the
                // first-line indent, e.g. LeftIndent 20 with FirstLineIndent -10 writes z0fdk(10).
                if (style.LeftIndent > 0f && style.ParagraphListStyle == ParagraphListStyle.None)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzuhf.z0gdk, z0fdk(style.LeftIndent));
                }
                if (style.LeftIndent > 0f && style.ParagraphListStyle != ParagraphListStyle.None)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzuhf.z0gdk, z0fdk(style.LeftIndent + style.FirstLineIndent));
                }
                // Single spacing writes nothing. For 1.5 and double spacing, Options.z0gdk()
                // chooses between two fixed constants; SpaceSpecify converts LineSpacing through
                // z0fdk.
                switch (style.LineSpacingStyle)
                {
                    case LineSpacingStyle.SpaceSingle:
                        break;
                    case LineSpacingStyle.Space1pt5:
                        z0gdk_jiejie20250110151206(z0ZzZzkgf.z0msk, Options.z0gdk() ? z0ZzZzezg.z0bak : z0ZzZzhff.z0psk);
                        break;
                    case LineSpacingStyle.SpaceSpecify:
                        z0gdk_jiejie20250110151206(z0ZzZzkgf.z0msk, z0fdk(style.LineSpacing));
                        break;
                    case LineSpacingStyle.SpaceDouble:
                        z0gdk_jiejie20250110151206(z0ZzZzkgf.z0msk, Options.z0gdk() ? z0ZzZzwff.z0jdk : z0ZzZzchf.z0msk);
                        break;
                    // Options.z0gdk() chooses between the bare multiplier and the multiplier times
                    // 100 followed by a suffix constant; e.g. LineSpacing 2 gives "2" or "200"
                    // plus the suffix.
                    case LineSpacingStyle.SpaceMultiple:
                        string multipleText = Convert.ToString(style.LineSpacing);
                        string percentText = Convert.ToString(style.LineSpacing * 100f) + z0ZzZzclf.z0cak;
                        z0gdk_jiejie20250110151206(z0ZzZzkgf.z0msk, Options.z0gdk() ? percentText : multipleText);
                        break;
                }
            }
            else if (element is XTextContentElement)
            {
                // Padding is copied into locals so it can be cleared or reduced without changing
                // the style.
                float paddingLeft = style.PaddingLeft;
                float paddingTop = style.PaddingTop;
                float paddingRight = style.PaddingRight;
                float paddingBottom = style.PaddingBottom;
                // Top and bottom padding are dropped only when both are non-zero and the element's
                // z0li() result exists with z0hdk() and z0zfk() both true.
                if (paddingTop != 0f && paddingBottom != 0f)
                {
                    DCGridLineInfo gridLineInfo = ((XTextContentElement)element).z0li();
                    bool hasGridLine = gridLineInfo != null && gridLineInfo.z0hdk() && gridLineInfo.z0zfk();
                    if (hasGridLine)
                    {
                        paddingTop = 0f;
                        paddingBottom = 0f;
                    }
                }
                // With outputFlag set, left and right padding are never written.
                if (this.outputFlag)
                {
                    paddingLeft = 0f;
                    paddingRight = 0f;
                }
                // Each side is converted by z0ddk and floored; a zero side skips conversion. E.g.
                // a converted value of 3.9 becomes 3.
                int left = paddingLeft == 0f ? 0 : (int)Math.Floor(z0ddk(paddingLeft));
                int top = paddingTop == 0f ? 0 : (int)Math.Floor(z0ddk(paddingTop));
                int right = paddingRight == 0f ? 0 : (int)Math.Floor(z0ddk(paddingRight));
                int bottom = paddingBottom == 0f ? 0 : (int)Math.Floor(z0ddk(paddingBottom));
                // When z0ndk() holds and the base's z0idk() amount is positive, that amount is
                // consumed from bottom padding first, then top, and the rest is stored back with
                // base.z0jdk. E.g. amount 5, bottom 3, top 4 gives bottom 0, top 2 and a stored 0.
                if (z0ndk() && base.z0idk() > 0)
                {
                    int reduce = Math.Min(base.z0idk(), bottom);
                    if (reduce > 0)
                    {
                        base.z0jdk(base.z0idk() - reduce);
                        bottom -= reduce;
                    }
                    reduce = Math.Min(base.z0idk(), top);
                    if (reduce > 0)
                    {
                        base.z0jdk(base.z0idk() - reduce);
                        top -= reduce;
                    }
                }
                // A table cell has its vertical padding cleared when Options.z0fak() holds, its
                // z0sdk() exists with z0isk() equal to 1, the row's SpecifyHeight is 0 and the
                // last element's z0ndk() style uses SpaceSpecify.
                if (element is XTextTableCellElement)
                {
                    XTextTableCellElement cell = element as XTextTableCellElement;
                    XTextContentElement cellContent = cell;
                    bool clearVerticalPadding = Options.z0fak()
                        && cellContent.z0sdk() != null
                        && cellContent.z0sdk().z0isk() == 1
                        && cellContent.z0sdk().LastElement.z0ndk() != null
                        && cell.OwnerRow.SpecifyHeight == 0f
                        && cellContent.z0sdk().LastElement.z0ndk().Style.z0idk() == LineSpacingStyle.SpaceSpecify;
                    if (clearVerticalPadding)
                    {
                        top = bottom = 0;
                    }
                }
                // Padding is written after all reductions. Margins follow only when any side is
                // non-zero, each converted and floored like padding.
                this.z0hdk(left, top, right, bottom);
                bool hasMargin = style.MarginLeft != 0f || style.MarginTop != 0f || style.MarginRight != 0f || style.MarginBottom != 0f;
                if (hasMargin)
                {
                    this.z0jdk((int)Math.Floor(z0ddk(style.MarginLeft)), (int)Math.Floor(z0ddk(style.MarginTop)), (int)Math.Floor(z0ddk(style.MarginRight)), (int)Math.Floor(z0ddk(style.MarginBottom)));
                }
            }

            // A background colour is written only when set and not fully transparent; with
            // outputFlag a suffix constant is appended to the converted colour.
            if (style.HasBackgroundColorValue)
            {
                Color backColor = style.BackgroundColor;
                if (backColor.A > 0)
                {
                    if (this.outputFlag)
                    {
                        z0gdk_jiejie20250110151206(z0ZzZzngf.z0ndk, base.z0jdk(backColor) + z0ZzZzuzg.z0odk);
                    }
                    else
                    {
                        z0gdk_jiejie20250110151206(z0ZzZzngf.z0ndk, base.z0jdk(backColor));
                    }
                }
            }
            // With outputFlag and z0qdk, the print background colour is written under the same
            // name after the ordinary one, with the same suffix and no alpha test.
            if (this.outputFlag && style.z0qdk)
            {
                z0gdk_jiejie20250110151206(z0ZzZzngf.z0ndk, base.z0jdk(style.PrintBackColor) + z0ZzZzuzg.z0odk);
            }
            // An image with content is turned into an info object by z0jdk, whose z0kdk() result
            // is passed on with Options.z0fak().
            bool hasBackgroundImage = style.BackgroundImage != null && style.BackgroundImage.HasContent;
            if (hasBackgroundImage)
            {
                z0ZzZzjbk imageInfo = this.z0jdk(style.BackgroundImage.Value, null);
                this.z0jdk(imageInfo.z0kdk(), Options.z0fak());
            }
            // Each of the nine ContentAlignment values maps to its own constant; any other value
            // leaves position null, and null is still passed on.
            if (style.HasBackgroundPositionProperty)
            {
                string position = null;
                switch (style.BackgroundPosition)
                {
                    case ContentAlignment.TopLeft:
                        position = z0ZzZzhlf.z0msk;
                        break;
                    case ContentAlignment.TopCenter:
                        position = z0ZzZzpff.z0udk;
                        break;
                    case ContentAlignment.TopRight:
                        position = z0ZzZztlf.z0sak_jiejie20250110151206;
                        break;
                    case ContentAlignment.MiddleLeft:
                        position = z0ZzZzvjf.z0dak;
                        break;
                    case ContentAlignment.MiddleCenter:
                        position = z0ZzZzehf.z0hqk;
                        break;
                    case ContentAlignment.MiddleRight:
                        position = z0ZzZzpgf.z0ddk;
                        break;
                    case ContentAlignment.BottomLeft:
                        position = z0ZzZzagf.z0edk;
                        break;
                    case ContentAlignment.BottomCenter:
                        position = z0ZzZzehf.z0mdk;
                        break;
                    case ContentAlignment.BottomRight:
                        position = z0ZzZzhhf.z0qdk;
                        break;
                }
                z0gdk_jiejie20250110151206(z0ZzZzyxg.z0mdk, position);
            }
            // Offsets are written only when non-zero, converted to pixels and formatted as CSS
            // pixel lengths.
            if (style.BackgroundPositionX != 0f)
            {
                z0gdk_jiejie20250110151206(z0ZzZzwxg.z0ydk, GraphicsUnitConvert.ToCSSLength(this.ToPixels(style.BackgroundPositionX), GraphicsUnit.Pixel, z0ZzZzfcj.Float));
            }
            if (style.BackgroundPositionY != 0f)
            {
                z0gdk_jiejie20250110151206(z0ZzZzixg.z0iqk, GraphicsUnitConvert.ToCSSLength(this.ToPixels(style.BackgroundPositionY), GraphicsUnit.Pixel, z0ZzZzfcj.Float));
            }
            // Only a true BackgroundRepeat writes anything.
            if (style.BackgroundRepeat)
            {
                z0gdk_jiejie20250110151206(z0ZzZzmlf.z0gsk, z0ZzZzgff.z0zdk);
            }

            // Prefers a non-transparent PrintColor, then Color when the style has one, else stays
            // Color.Empty; hasContent overrides all of these with black.
            Color textColor = Color.Empty;
            if (style.PrintColor.A != 0)
            {
                textColor = style.PrintColor;
            }
            else if (style.HasColorProperty)
            {
                textColor = style.Color;
            }
            if (this.hasContent)
            {
                textColor = Color.Black;
            }
            bool isTextElement = element is XTextLabelElement
                || element is XTextStringElement
                || element is XTextCharElement
                || element is XTextCheckBoxElementBase
                || element is XTextParagraphFlagElement;
            if (isTextElement)
            {
                // Expanded, this is true in three cases: hasContent is set; the colour has
                // non-zero alpha, is not black and ignoreColor is false; or the colour has zero
                // alpha and ignoreColor is true. E.g. Red with ignoreColor false is written, Black
                // is not.
                bool writeColor = !((textColor.A != 0 || !ignoreColor) && (textColor.A == 0 || !(textColor != Color.Black) || ignoreColor)) || this.hasContent;
                if (writeColor)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(textColor));
                }
            }
            if (element is XTextParagraphFlagElement)
            {
                // Values within 0.05 of zero write nothing. For list paragraphs LeftIndent is
                // added, and the result is formatted in the document's graphics unit rather than
                // through z0fdk.
                if (Math.Abs(style.FirstLineIndent) > 0.05)
                {
                    float indent = style.FirstLineIndent;
                    if (style.ParagraphListStyle != ParagraphListStyle.None)
                    {
                        indent += style.LeftIndent;
                    }
                    z0gdk_jiejie20250110151206(z0ZzZzvzg.z0bsk, GraphicsUnitConvert.ToCSSLength(indent, this.documentGraphicsUnit, z0ZzZzfcj.Float));
                }
            }
            // PageBreakAfter and PageBreakBefore each write their own name with the same value
            // constant, so both may appear.
            if (style.PageBreakAfter)
            {
                z0gdk_jiejie20250110151206(z0ZzZzuxg.z0odk, z0ZzZznkf.z0jak);
            }
            if (style.PageBreakBefore)
            {
                z0gdk_jiejie20250110151206(z0ZzZzezg.z0esk, z0ZzZznkf.z0jak);
            }
            // Paragraph flags get a direction value in both branches: one constant for
            // right-to-left, another otherwise.
            if (element is XTextParagraphFlagElement)
            {
                if (style.RightToLeft)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzolf.z0wdk, z0ZzZzblf.z0qdk);
                }
                else
                {
                    z0gdk_jiejie20250110151206(z0ZzZzolf.z0wdk, z0ZzZzbzg.z0zdk);
                }
            }
            // Written only when Spacing is more than 0.05 from zero; the length written is
            // LetterSpacing in the document's graphics unit.
            if (Math.Abs(style.Spacing) > 0.05)
            {
                z0gdk_jiejie20250110151206(z0ZzZzxff.z0osk, GraphicsUnitConvert.ToCSSLength(style.LetterSpacing, this.documentGraphicsUnit, z0ZzZzfcj.Float));
            }
            // When Options.z0fak() holds and the cell has a GridLine and an owner row, a cell
            // whose z0hak() differs from its visible left neighbour's (if that neighbour has a
            // GridLine) takes the neighbour's value. It also stores that value into its own style
            // through z0zfk, so the change outlasts this call.
            if (element is XTextTableCellElement)
            {
                VerticalAlignStyle verticalAlign = style.VerticalAlign;
                XTextTableCellElement cell = element as XTextTableCellElement;
                bool hasGridLine = Options.z0fak() && cell.GridLine != null && cell.OwnerRow != null;
                if (hasGridLine)
                {
                    bool followLeftCell = cell.LeftVisibleCell != null
                        && cell.LeftVisibleCell.GridLine != null
                        && cell.Style.z0hak() != cell.LeftVisibleCell.Style.z0hak();
                    if (followLeftCell)
                    {
                        verticalAlign = cell.LeftVisibleCell.Style.z0hak();
                        cell.Style.z0zfk(verticalAlign);
                    }
                }
                // Only Middle, Bottom and Top write a value; any other value writes nothing.
                switch (verticalAlign)
                {
                    case VerticalAlignStyle.Middle:
                        z0gdk_jiejie20250110151206(z0ZzZzklf.z0cdk, z0ZzZzuxg.z0pdk);
                        break;
                    case VerticalAlignStyle.Bottom:
                        z0gdk_jiejie20250110151206(z0ZzZzklf.z0cdk, z0ZzZzpxg.z0nsk);
                        break;
                    case VerticalAlignStyle.Top:
                        z0gdk_jiejie20250110151206(z0ZzZzklf.z0cdk, z0ZzZzegf.z0rdk);
                        break;
                }
            }
            // A hidden style writes one fixed name/value pair; Zoom uses its default ToString text
            // when the property is set.
            if (!style.Visible)
            {
                z0gdk_jiejie20250110151206(z0ZzZznxg.z0cak, z0ZzZzaff.z0jdk);
            }
            if (style.HasZoomProperty)
            {
                z0gdk_jiejie20250110151206(z0ZzZzvkf.z0jdk, style.Zoom.ToString());
            }
        }

        /// <summary>
        /// Only stores the page in currentPrintPage.
        /// </summary>
        public void z0kdk(PrintPage page)
        {
            this.currentPrintPage = page;
        }

        public string z0idk()
        {
            return this.currentCssClass;
        }

        /// <summary>
        /// Converts through z0ddk, formats with a constant format string and appends a unit suffix
        /// constant. E.g. for paragraph spacing, indents and specified line spacing.
        /// </summary>
        public string z0fdk(float value)
        {
            return z0ddk(value).ToString(z0ZzZzrlf.z0cdk) + z0ZzZzvhf.z0mak;
        }

        /// <summary>
        /// Render state is reset before the base call, and the flags are read from Options
        /// afterwards. outputFlag equals Options.z0fak(), and the other two flags also require it:
        /// isWritingPage needs z0gak(), hasContent a non-null z0wdk() whose z0fdk().z0idk() is
        /// true.
        /// </summary>
        public override void z0ub()
        {
            this.InitializeRenderState();
            base.z0ub();
            this.isWritingPage = Options.z0fak() && Options.z0gak();
            this.hasContent = Options.z0fak() && Options.z0wdk() != null && Options.z0wdk().z0fdk().z0idk();
            this.outputFlag = Options.z0fak();
        }
    }
}
