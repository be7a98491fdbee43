/*
 * Models one end marker of a field (its start or end border) as a layout element. It measures
 * itself from the parent field's border text, prompt text and optional form button, then paints a
 * bracket or prompt, the text, a button and a corner status tag. CalculateItemBounds (reached
 * through InnerCalculateLayoutInfo) fills the __ width and height fields and _ContentWidth, and
 * __LDraw reads them back, so measuring has to come before drawing. __LDraw also stores
 * __ButtonBounds, which HandleDocumentEvent uses for mouse hit tests; until a paint has set it,
 * the empty rectangle never contains a point. Which end this element is comes from comparing
 * itself with the parent field's StartElement and EndElement, and coordinates are relative to the
 * owner line.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;
using Microsoft.VisualBasic;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// A field border element, created for one end of a field and given that end through the
    /// constructor; the field it belongs to is its parent element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("CA5222A8-8BA7-4D20-AB00-EFE3C2865400")]
    [ComClass("CA5222A8-8BA7-4D20-AB00-EFE3C2865400", "7D241B15-732B-42D4-8C46-D37365E00837")]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IXTextFieldBorderElement))]
    [DCPublishAPI]
    public class XTextFieldBorderElement : XTextElement, RenraNia.ComInterfaces.IXTextFieldBorderElement
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static float DefaultOffset = 4F;
        /// <summary>
        /// 脱离设备文档尺寸
        /// </summary>
        private static readonly float DeviceIndependentSize = RenraNia.Drawing.GraphicsUnitConvert.Convert(16F, GraphicsUnit.Pixel, GraphicsUnit.Document);
        /// <summary>
        /// Explicit text for this border; while it stays null, Text falls back to the input field's
        /// BeginText or EndText for this end.
        /// </summary>
        private string _Text = null;
        /// <summary>
        /// 元素文本的高度
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float __TextHeight = 0;
        /// <summary>
        /// 最近一次计算得到的宽度
        /// </summary>
        [NonSerialized]
        private float _ContentWidth = 0;
        /// <summary>
        /// 元素文本的宽度
        /// </summary>
        [NonSerialized]
        [Browsable(false)]
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float __TextWidth = 0;
        /// <summary>
        /// 边框标记的宽度
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        [Browsable(false)]
        public float __BorderElementWidth = 0;
        /// <summary>
        /// 按钮的边界
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RectangleF __ButtonBounds = RectangleF.Empty;
        /// <summary>
        /// 边框提示文字的宽度
        /// </summary>
        [NonSerialized]
        [Browsable(false)]
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float __PromptTextWidth = 0;
        /// <summary>
        /// Fixed at construction; __GetLocalPosition casts it to int, and code that checks for 0
        /// then picks BeginText and puts the prompt before the text.
        /// </summary>
        private readonly BorderElementPosition _Position;
        /// <summary>
        /// Initialize a border element at the given end of its field
        /// </summary>
        /// <param name="position">Start or end of the field</param>
        public XTextFieldBorderElement(BorderElementPosition position)
        {
            this._Position = position;
        }
        /// <summary>
        /// 宽度是否由外部设置
        /// </summary>
        [NonSerialized]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public bool __InnerElementManuallySet = false;
        /// <summary>
        /// 绘制元素文本使用的格式
        /// </summary>
        private static XStringFormat _BorderTextFormat = null;
        /// <summary>
        /// 绘制元素文本时顶端额外的间距
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float __ExtraLineHeight = 0;

        /// <summary>
        /// The line that holds the border; its Left and Top are relative to that line. Null
        /// before the border is laid out.
        /// </summary>
        internal XTextLine BelongToDocumentRuntimeDom
        {
            get { return this.OwnerLine; }
        }

        /// <summary>
        /// Text of the owner field's end border, shown at the end of the field.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string EndFieldText
        {
            get
            {
                // Returns the field's end text whether this element is the start or the end
                // border, and null when the parent is not a field.
                XTextFieldElementBase ownerField = this._Parent as XTextFieldElementBase;
                return ownerField == null ? null : ownerField.GetEndText();
            }
        }

        /// <summary>
        /// The spacing after the border, painted with its background and border.
        /// </summary>
        private float __GetBorderOffset()
        {
            // The character spacing is added only to the width of the background and border
            // rectangle in __LDraw; the text, mark and button geometry use Width alone.
            return this.GetCharSpacing();
        }

        [EditorBrowsable(EditorBrowsableState.Never)] 
        public override System.Drawing.PointF __GetAbsPosition()
        {
            // Without an owner line, Left and Top are returned unchanged; with one, the line's
            // absolute origin is added, so Left 10 on a line at AbsLeft 100 gives x 110.
            float x = 0;
            float y = 0;
            if (this.BelongToDocumentRuntimeDom == null)
            {
                return new PointF(Left, Top);
            }
            else
            {
                PointF pos = new PointF(BelongToDocumentRuntimeDom.AbsLeft, BelongToDocumentRuntimeDom.AbsTop);
                x = Left + pos.X;
                y = Top + pos.Y;
            }
            return new PointF(x, y);
        }

        public override string ToString()
        {
            // Returns one bracket character for Begin and the other for End, and a fixed label for
            // any other position value.
            string tagText = "";
            if (this.Position == BorderElementPosition.Begin)
            {
                tagText = "】";
            }
            else if (this.Position == BorderElementPosition.End)
            {
                tagText = "【";
            }
            else
            {
                tagText = "域边框";
            }
            return tagText;
        }

        /// <summary>
        /// 元素宽度
        /// </summary>
        [Browsable(false)]
        public override float ViewWidth
        {
            // Never reports less than 12.5: a width of 4 gives 12.5, while a width of 20 gives 20.
            get { return Math.Max(this.Width, 12.5F); }
        }

        public override string DomDisplayName
        {
            get
            {
                // Uses the content text when there is any; otherwise builds a name from a constant
                // and the position name, for example the constant followed by Begin.
                string text = this.__GetText();
                if (string.IsNullOrEmpty(text))
                {
                    return DOMObjectConst.DOMDisplayName_FieldBorderElement
                        + ((BorderElementPosition)this.__GetLocalPosition()).ToString();
                }
                else
                {
                    return text;
                }
            }
        }


        /// <summary>
        /// 元素左边， 单位：点
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        [XmlIgnore]
        public override float AbsLeft
        {
            get
            {
                // Same rule as __GetAbsPosition: Left is relative to the owner line, and it is
                // returned unchanged while there is no line.
                if (BelongToDocumentRuntimeDom == null)
                {
                    return this.Left;
                }
                else
                {
                    return this.Left + BelongToDocumentRuntimeDom.AbsLeft;
                }
            }
        }

        public override ElementEventTemplateList Events
        {
            get
            {
                // Border elements expose no event templates, so callers get null rather than an
                // empty list.
                return null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool CanModify(DocumentContentStyleNames runtimeStyleName)
        {
            // True only when the base allows the change and this border has its own text or a
            // prompt; a border with neither is never modifiable.
            if (base.CanModify(runtimeStyleName))
            {
                if (string.IsNullOrEmpty(this.Text) == false
                    || string.IsNullOrEmpty(this.__GetPromptText()) == false)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 内部方法：执行绘制操作
        /// </summary>
        /// <param name="e"></param>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public override void __LDraw(XDrawDocumentEventArgs e)
        {
            // Painting order is background, text, button, then (only when the border is visible
            // for this render mode) prompt or bracket, then the status tag on screen.
            XTextDocument document = this.OwnerDocument;
            XTextFieldElementBase ownerField = this.OwnerField;
            // Without an owner field nothing is drawn, not even the background.
            if (ownerField == null)
            {
                return;
            }
            DocumentViewOptions options = e.ViewOptions;
            float left = e.ViewBounds.Left;
            float top = e.ViewBounds.Top;
            RectangleF rect = new RectangleF(
                left, top,
                this.Width + __GetBorderOffset(),
                this.Height
                );
            // The background covers Width plus the character spacing; the rectangle is then
            // narrowed back to Width and shifted down by ContentTopOffset for all later drawing.
            e.Agent.DrawElementBackgroundAndBorder(this, e, rect);
            rect.Width = this.Width;
            rect.Y = rect.Y + e.ContentTopOffset;

            // 标记文字位置 0=left,1=right
            int tagTextPosition = 0;
            if (base.GetDocumentContentElement().LayoutDirection == ContentLayoutDirectionStyle.RightToLeft)
            {
                if (ownerField.StartElement == this)
                {
                    tagTextPosition = 1;
                }
            }
            else
            {
                if (ownerField.StartElement == this)
                {
                    tagTextPosition = 0;
                }
                else
                {
                    tagTextPosition = 1;
                }
            }
            // After this block, rect is the mark strip, __BorderElementWidth wide. For 0 it is the
            // left edge unless middle mode moves it to the right edge; for 1 it is the right edge
            // unless middle mode leaves it at the left.
            bool showTextInTheMiddle = options.ShowFieldBorderTextInTheMiddle;
            if (tagTextPosition == 0)
            {
                if (showTextInTheMiddle)
                {
                    rect.X = rect.Right - this.__BorderElementWidth;
                }
                rect.Width = this.__BorderElementWidth;
            }
            else
            {
                if (showTextInTheMiddle == false)
                {
                    rect.X = rect.Right - this.__BorderElementWidth;
                }
                rect.Width = this.__BorderElementWidth;
            }

            // Only the end border of an XTextInputFieldElement has a button; it is dropped when
            // RenderInputFieldButton is off or the mode is not Paint, so print and PDF output
            // never show it.
            FormButtonStyle buttonStyle = this.GetFormButtonStyle();
            if (buttonStyle != FormButtonStyle.None)
            {
                if (options.RenderInputFieldButton == false
                    || e.RenderMode != DocumentRenderMode.Paint)
                {
                    buttonStyle = FormButtonStyle.None;
                }
            }

            // On screen the border decorations follow ShowFieldBorderElement; in print they need
            // FieldBorderPrintVisibility to be Visible; in PDF mode drawBorder stays false.
            bool drawBorder = false;
            if (options.ShowFieldBorderElement
                && e.RenderMode == DocumentRenderMode.Paint)
            {
                drawBorder = true;
            }
            DCRenderVisibility printVisibility = options.FieldBorderPrintVisibility;
            if (drawBorder == false && e.RenderMode == DocumentRenderMode.Print)
            {
                if (printVisibility == DCRenderVisibility.Visible)
                {
                    drawBorder = true;
                }
            }

            #region 绘制内容
            RuntimeDocumentContentStyle style = this.RuntimeStyle;
            // The text box starts after the prompt width. Its width stays 0 until text is found,
            // and its height is 1.5 times the text height.
            RectangleF textRect = new RectangleF(
                left + this.__PromptTextWidth,
                rect.Top,
                0, this.__TextHeight * 1.5F
                );
            // On the left-hand side, middle mode starts the text at the element's left edge;
            // otherwise the text moves 3.125 units right of the prompt, away from the mark.
            if (tagTextPosition == 0)
            {
                if (showTextInTheMiddle)
                {
                    textRect.X = left;
                }
                else
                {
                    // 绘制文字与边框空开一点距离
                    textRect.Offset(3.125F, 0);
                }
            }
            else
            {
                // On the right-hand side without a button, the text ends at the mark: with Width
                // 40, border width 4 and text width 20 it starts at left + 16, or at left + 20 in
                // middle mode.
                if (buttonStyle == FormButtonStyle.None)
                {
                    if (showTextInTheMiddle)
                    {
                        textRect.X = left + this.Width - this.__TextWidth;
                    }
                    else
                    {
                        textRect.X = left + this.Width - this.__BorderElementWidth - this.__TextWidth;
                    }
                }
                else
                {
                    // With a button and no middle mode the text starts at the left edge, leaving
                    // the right part for the button and mark.
                    if (showTextInTheMiddle)
                    {
                        textRect.X = left + this.Width - this.__TextWidth;
                    }
                    else
                    {
                        textRect.X = left;
                    }
                }
            }
            if (this.__TextHeight <= 0)
            {
                textRect.Y = rect.Top;
            }
            string text = this.Text;
            if (text != null && text.Length > 0)
            {
                // Only non-empty text is drawn, with the box widened to the measured text width so
                // that centered alignment fits it exactly.
                textRect.Width = this.__TextWidth;
                if (_BorderTextFormat == null)
                {
                    _BorderTextFormat = new XStringFormat(e.DrawStringFormat);
                    _BorderTextFormat.Alignment = StringAlignment.Center;
                    _BorderTextFormat.FormatFlags = _BorderTextFormat.FormatFlags
                        | StringFormatFlags.NoWrap
                        | StringFormatFlags.NoClip;
                }
                // The font is converted to vertical or horizontal according to the field's
                // BorderTextDirection before drawing, in the element's style color.
                e.Graphics.DrawString(
                    text,
                    ConvertFontForVerticalDisplay(ownerField, style.Font),
                    style.Color,
                    new RectangleF(textRect.Left, textRect.Top + this.__ExtraLineHeight,
                        textRect.Width, textRect.Height - this.__ExtraLineHeight),
                    _BorderTextFormat);
            }

            #region 绘制按钮图像
            if (buttonStyle != FormButtonStyle.None)
            {
                // The button appears pressed while its field has a selection.
                bool pressed = false;
                if (ownerField.HasSelection)
                {
                    pressed = true;
                }
                // The button is 16 pixels square in document units, placed 1 unit left of the mark
                // strip at the text's top; in middle mode it follows the prompt instead.
                float buttonSize = document.PixelToDocumentUnit(16F);
                RectangleF buttonRect = new RectangleF(
                    rect.Right - buttonSize - 1F - this.__BorderElementWidth,
                    textRect.Top,
                    buttonSize,
                    buttonSize);
                if (showTextInTheMiddle)
                {
                    buttonRect.X = rect.Left + this.__PromptTextWidth + 1F;
                }
                // The button never grows taller than the mark strip minus 1 unit.
                if (buttonRect.Height > rect.Height - 1F)
                {
                    buttonRect.Height = rect.Height - 1F;
                }
                // For input fields the button's vertical place follows BorderTextPosition: top,
                // bottom or centered, with the diagonal modes choosing top or bottom. Then it is
                // pulled up so its bottom stays at least 5 units above the strip's bottom.
                if (this.Parent is XTextInputFieldElementBase)
                {
                    switch (((XTextInputFieldElementBase)Parent).BorderTextPosition)
                    {
                        case DCBorderTextPosition.Bottom:
                            buttonRect.Y = rect.Bottom - buttonRect.Height - 3F;
                            break;
                        case DCBorderTextPosition.LeftBottomRightTop:
                            buttonRect.Y = rect.Top;
                            break;
                        case DCBorderTextPosition.LeftTopRightBottom:
                            buttonRect.Y = rect.Bottom - buttonRect.Height - 3F;
                            break;
                        case DCBorderTextPosition.Top:
                            buttonRect.Y = rect.Top;
                            break;
                        case DCBorderTextPosition.Middle:
                            buttonRect.Y = rect.Top + (rect.Height - buttonRect.Height) / 2F;
                            break;
                    }
                    if (buttonRect.Bottom > rect.Bottom - 5F)
                    {
                        buttonRect.Y = rect.Bottom - buttonRect.Height - 5F;
                    }
                }
                // Remembered for HandleDocumentEvent; it is updated only when the button is
                // actually painted.
                this.__ButtonBounds = buttonRect;
                DCFieldButtonPainter.DrawButton(e.Graphics, buttonRect, buttonStyle, pressed);
            }
            #endregion

            // Past this point everything is border decoration; without drawBorder there is no
            // prompt, bracket or status tag.
            if (drawBorder == false)
            {
                return;
            }
            Color borderColor = this.ConvertToColor(e.ViewOptions);

            #region 绘制边框提示文字或者边框标记
            // A prompt replaces the bracket, and it is drawn in the border color inside the mark
            // strip.
            string promptText = this.__GetPromptText();
            if (string.IsNullOrEmpty(promptText) == false)
            {
                using (XStringFormat format = e.Agent.DefaultStringFormat.Clone())
                {
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Near;
                    format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
                    // Vertical alignment follows BorderTextPosition. The two diagonal modes align
                    // the start border's prompt to one edge and the end border's prompt to the
                    // opposite edge.
                    XTextInputFieldElementBase inputField = this.Parent as XTextInputFieldElementBase;
                    if (inputField != null)
                    {
                        switch (inputField.BorderTextPosition)
                        {
                            case DCBorderTextPosition.Top:
                                format.LineAlignment = StringAlignment.Near;
                                break;
                            case DCBorderTextPosition.Middle:
                                format.LineAlignment = StringAlignment.Center;
                                break;
                            case DCBorderTextPosition.Bottom:
                                format.LineAlignment = StringAlignment.Far;
                                break;
                            case DCBorderTextPosition.LeftBottomRightTop:
                                if (ownerField.StartElement == this)
                                {
                                    format.LineAlignment = StringAlignment.Far;
                                }
                                else
                                {
                                    format.LineAlignment = StringAlignment.Near;
                                }
                                break;
                            case DCBorderTextPosition.LeftTopRightBottom:
                                if (ownerField.StartElement == this)
                                {
                                    format.LineAlignment = StringAlignment.Near;
                                }
                                else
                                {
                                    format.LineAlignment = StringAlignment.Far;
                                }
                                break;
                        }
                    }
                    e.Graphics.DrawString(
                        promptText,
                        ConvertFontForVerticalDisplay(ownerField, ownerField.RuntimeStyle.Font),
                        borderColor,
                        rect,
                        format);
                }
            }
            else
            {
                // The bracket passes three filters: the field's BorderVisibleStyle, the render
                // mode, and for screen drawing whether this field is current or active.
                bool drawBracket = true;
                if (ownerField is XTextInputFieldElementBase)
                {
                    XTextInputFieldElementBase inputField = (XTextInputFieldElementBase)ownerField;
                    // Value 1 removes the bracket. Value 2 removes it when ShowFieldBorderElement
                    // is off, which only matters in print, because on screen drawBorder already
                    // required that option.
                    bool hideBorder = inputField.BorderVisibleStyle == 1;
                    if (hideBorder)
                    {
                        drawBracket = false;
                    }
                    else if (inputField.BorderVisibleStyle == 2)
                    {
                        if (options.ShowFieldBorderElement == false)
                        {
                            drawBracket = false;
                        }
                    }
                }
                if (drawBracket)
                {
                    // Print needs FieldBorderPrintVisibility set to Visible; any other mode that
                    // is not Paint draws no bracket.
                    if (e.RenderMode == DocumentRenderMode.Print)
                    {
                        if (printVisibility != DCRenderVisibility.Visible)
                        {
                            drawBracket = false;
                        }
                    }
                    else if (e.RenderMode != DocumentRenderMode.Paint)
                    {
                        drawBracket = false;
                    }
                }
                if (drawBracket)
                {
                    // Print always shows the bracket here. On screen it is shown for every field
                    // unless ShowBorderForCurrentFieldOnly is set; in that case only the current
                    // container or the active field gets it, and BorderVisibleStyle 3 on an
                    // XTextInputFieldElement forces it on.
                    bool showBracket = false;
                    if (e.RenderMode == DocumentRenderMode.Print
                        && printVisibility == DCRenderVisibility.Visible)
                    {
                        showBracket = true;
                    }
                    else
                    {
                        if (e.ShowBorderForCurrentFieldOnly == false
                            || e.IsCurrentContainer(ownerField))
                        {
                            showBracket = true;
                        }
                        else
                        {
                            showBracket = e.Document.IsActiveElement(ownerField);
                        }
                        if (showBracket == false && ownerField is XTextInputFieldElement)
                        {
                            if (((XTextInputFieldElement)ownerField).BorderVisibleStyle == 3)
                            {
                                showBracket = true;
                            }
                        }
                    }
                    if (showBracket)
                    {
                        // Four points make three strokes: top, vertical, bottom. The vertical
                        // stroke sits 20 percent into the strip, so a 5-unit strip puts it 1 unit
                        // from the outer edge and the open side faces the field content.
                        PointF[] points = new PointF[4];
                        float bracketWidth = rect.Width * 0.2F;
                        if (tagTextPosition == 0)
                        {
                            points[0] = new PointF(rect.Right, rect.Top);
                            points[1] = new PointF(rect.Left + bracketWidth, rect.Top);
                            points[2] = new PointF(rect.Left + bracketWidth, rect.Bottom);
                            points[3] = new PointF(rect.Right, rect.Bottom);
                            // In middle mode the left-hand bracket moves right by the prompt
                            // width, matching the shifted text.
                            if (showTextInTheMiddle)
                            {
                                float offset = this.__PromptTextWidth;
                                points[0].X += offset;
                                points[1].X += offset;
                                points[2].X += offset;
                                points[3].X += offset;
                            }
                        }
                        else
                        {
                            points[0] = new PointF(rect.Left, rect.Top);
                            points[1] = new PointF(rect.Right - bracketWidth, rect.Top);
                            points[2] = new PointF(rect.Right - bracketWidth, rect.Bottom);
                            points[3] = new PointF(rect.Left, rect.Bottom);
                        }
                        using (Pen pen = new Pen(borderColor))
                        {
                            e.Graphics.DrawLines(pen, points);
                        }
                    }
                }
            }
            #endregion

            #region 绘制状态标记
            // Status tags are only drawn on screen.
            if (e.RenderMode != DocumentRenderMode.Paint)
            {
                return;
            }
            // Tag color precedence for input fields: read-only first, then a failed last
            // validation, then modified, then normal; other fields keep Color.Empty.
            XTextInputFieldElement inputElement = this.Parent as XTextInputFieldElement;
            Color tagColor = Color.Empty;
            if (inputElement != null)
            {
                if (inputElement.RuntimeContentReadonly)
                {
                    tagColor = options.TagColorForReadonlyField;
                }
                else if (inputElement.LastValidateResult != null)
                {
                    tagColor = options.TagColorForValueInvalidateField;
                }
                else if (inputElement.Modified)
                {
                    tagColor = options.TagColorForModifiedField;
                }
                else
                {
                    tagColor = options.TagColorForNormalField;
                }
            }
            // An alpha of 0, which includes Color.Empty and any option set transparent, means no
            // tag is painted.
            bool hasTagColor = tagColor.A != 0;
            // Only the end border of an XTextInputFieldElement with EnableCornerTag gets the tag,
            // a 4-pixel square in the bottom-right corner of the mark strip.
            if (inputElement != null
                && inputElement.EndElement == this
                && inputElement.EnableCornerTag)
            {
                float tagSize = this.OwnerDocument.PixelToDocumentUnit(4F);
                RectangleF tagRect = new RectangleF(rect.Right - tagSize, rect.Bottom - tagSize, tagSize, tagSize);
                if (hasTagColor)
                {
                    // The smoothing mode is restored after filling so later drawing on the shared
                    // Graphics is not antialiased by this element.
                    SmoothingMode oldMode = e.Graphics.SmoothingMode;
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    using (SolidBrush brush = new SolidBrush(tagColor))
                    {
                        e.Graphics.FillRectangle(brush, tagRect);
                    }
                    e.Graphics.SmoothingMode = oldMode;
                }
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// 根据输入域的边框文字方向转换字体
        /// </summary>
        /// <param name="ownerField">所属的域元素</param>
        /// <param name="font">原始字体</param>
        /// <returns>转换后的字体</returns>
        private static XFontValue ConvertFontForVerticalDisplay(XTextFieldElementBase ownerField, XFontValue font)
        {
            // BorderTextDirection 0 gives a vertical font and 1 a horizontal one, and any other
            // value returns the font unchanged. A clone is made only when Vertical has to change,
            // and the passed font is returned as-is when it already matches.
            if (ownerField.BorderTextDirection == 0)
            {
                if (font.Vertical == false)
                {
                    XFontValue tempFont = font.Clone();
                    tempFont.Vertical = true;
                    return tempFont;
                }
                else
                {
                    return font;
                }
            }
            if (ownerField.BorderTextDirection == 1)
            {
                if (font.Vertical)
                {
                    XFontValue tempFont = font.Clone();
                    tempFont.Vertical = false;
                    return tempFont;
                }
                else
                {
                    return font;
                }
            }
            return font;
        }

        /// <summary>
        /// 元素文本
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override string Text
        {
            get
            {
                // An explicit _Text wins. When it is null, the start border returns the input
                // field's BeginText and the end border its EndText; otherwise the result is null.
                // Setting null brings this fallback back.
                if (this._Text == null)
                {

                    XTextInputFieldElementBase inputField =
                        this._Parent as XTextInputFieldElementBase;
                    if (inputField != null)
                    {
                        if (inputField.StartElement == this)
                        {
                            return inputField.BeginText;
                        }
                        else if (inputField.EndElement == this)
                        {
                            return inputField.EndText;
                        }
                    }
                }
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }

        /// <summary>
        /// 设置宽度值
        /// </summary>
        /// <param name="width">新的宽度</param>
        internal void SetWidthValue(float width)
        {
            // Writes the backing field directly, without any layout invalidation, just as the
            // Width setter does.
            if (base.Width != width)
            {
                this._Width = width;
            }
        }

        public override bool BelongToDocumentDom(XTextDocument document, bool checkLogicDelete)
        {
            // A detached border never belongs to a document; otherwise membership, including the
            // logical-delete check, is whatever the parent reports.
            if (this._Parent == null)
            {
                return false;
            }
            else
            {
                return this._Parent.BelongToDocumentDom(document, checkLogicDelete);
            }
        }

        /// <summary>
        /// 获取域边框的颜色
        /// </summary>
        /// <param name="viewOptions"></param>
        /// <returns></returns>
        private Color ConvertToColor(DocumentViewOptions viewOptions)
        {
            // Precedence: the field's own BorderColor when it is not transparent, then the view
            // option FieldBorderColor, then the read-only color, then the editable or uneditable
            // color for XTextInputFieldElement. Blue is the default and also replaces any
            // transparent result.
            XTextFieldElementBase ownerField = (XTextFieldElementBase)this.Parent;
            Color fieldTagColor = ownerField.BorderColor;
            if (fieldTagColor.A != 0)
            {
                return fieldTagColor;
            }
            fieldTagColor = Color.Blue;
            if (viewOptions.FieldBorderColor.A != 0)
            {
                fieldTagColor = viewOptions.FieldBorderColor;
            }
            else if (ownerField.RuntimeContentReadonly)
            {
                fieldTagColor = viewOptions.ReadonlyFieldBorderColor;
            }
            else if (ownerField is XTextInputFieldElement)
            {
                XTextInputFieldElement field = (XTextInputFieldElement)ownerField;
                if (field.UserEditable)
                {
                    fieldTagColor = viewOptions.NormalFieldBorderColor;
                }
                else
                {
                    fieldTagColor = viewOptions.UnEditableFieldBorderColor;
                }
            }
            if (fieldTagColor.A == 0)
            {
                fieldTagColor = Color.Blue;
            }
            return fieldTagColor;
        }
        /// <summary>
        /// 获取宽度，指示在脱离设备的模式中的长度，单位：点
        /// </summary>
        /// <returns></returns>
        internal float __GetDeviceStringWidth()
        {
            // Sixteen pixels expressed in the document's graphics unit; the precomputed
            // DeviceIndependentSize is used when there is no document or the unit is already
            // Document.
            XTextDocument doc = this._OwnerDocument;
            if (doc == null
                || doc.GraphicsUnit == GraphicsUnit.Document)
            {
                return DeviceIndependentSize;
            }
            else
            {
                return RenraNia.Drawing.GraphicsUnitConvert.Convert(16F,
                    GraphicsUnit.Pixel,
                    doc.GraphicsUnit);
            }
        }
        /// <summary>
        /// 获取域边框的颜色_System.Drawing.Color
        /// </summary>
        /// <returns></returns>
        [Browsable(false)]
        [ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Drawing.Color GetColor()
        {
            // The same color __LDraw uses for prompts and brackets, computed from the element's
            // current view options.
            return ConvertToColor(this.GetDocumentViewOptions());
        }

        /// <summary>
        /// 判断所属输入域是否设置了本边框的文本
        /// </summary>
        /// <returns></returns>
        internal bool __HasBorderText()
        {
            // Looks only at the input field's BeginText or EndText for this end and ignores _Text,
            // so an explicit text alone does not count.
            XTextInputFieldElementBase field = this.Parent as XTextInputFieldElementBase;
            if (field == null)
            {
                return false;
            }
            string text = null;
            if (this.__GetLocalPosition() == 0)
            {
                text = field.BeginText;
            }
            else
            {
                text = field.EndText;
            }
            return text != null && text.Length > 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string __GetText()
        {
            // When OutputFieldBorderTextToContentText is on, the prompt joins the text, before it
            // at the start border and after it at the end border: prompt P with text T gives PT at
            // the start and TP at the end. Null parts concatenate as empty.
            if (this.OwnerDocument != null
                && this.GetDocumentBehaviorOptions().OutputFieldBorderTextToContentText)
            {
                if (this.__GetLocalPosition() == 0)
                {
                    return this.__GetPromptText() + this.Text;
                }
                return this.Text + this.__GetPromptText();
            }
            return this.Text;
        }

        /// <summary>
        /// 获取最近一次计算得到的宽度
        /// </summary>
        /// <returns></returns>
        internal float __GetContentWidth()
        {
            return this._ContentWidth;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void HandleDocumentEvent(DocumentEventArgs args)
        {
            // A left MouseDown on a border with a button repaints the view whether or not it hits.
            // A hit on the stored button bounds opens the parent's value editor in F2 mode and
            // stops bubbling. Every MouseDown returns here.
            if (args.Style == DocumentEventStyles.MouseDown)
            {
                if (this.GetFormButtonStyle() != FormButtonStyle.None
                    && args.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    RectangleF bounds = this.__ButtonBounds;
                    this.InvalidateView();
                    if (bounds.Contains(args.ViewX, args.ViewY))
                    {
                        this.OwnerDocument.EditorHost.EditElementValue(
                            this.Parent,
                            false,
                            ValueEditorActiveMode.F2,
                            false,
                            true);
                        args.Cursor = System.Windows.Forms.Cursors.Arrow;
                        args.Handled = true;
                        args.CancelBubble = true;
                    }
                }
                return;
            }
            // Up, move and click over the button show an arrow cursor and stop bubbling; any other
            // event, or a border without a button, is ignored.
            bool mouseEvent = args.Style == DocumentEventStyles.MouseUp
                || args.Style == DocumentEventStyles.MouseMove
                || args.Style == DocumentEventStyles.MouseClick;
            if (mouseEvent)
            {
                if (this.GetFormButtonStyle() == FormButtonStyle.None)
                {
                    return;
                }
                if (this.__ButtonBounds.Contains(args.ViewX, args.ViewY))
                {
                    args.Cursor = System.Windows.Forms.Cursors.Arrow;
                    args.Handled = true;
                    args.CancelBubble = true;
                }
            }
        }

        /// <summary>
        /// 元素顶端位置，单位：点
        /// </summary>
        [XmlIgnore]
        [DCPublishAPI]
        [Browsable(true)]
        public override float AbsTop
        {
            get
            {
                // Same rule as AbsLeft: Top is relative to the owner line, and it is returned
                // unchanged while there is no line.
                if (BelongToDocumentRuntimeDom == null)
                {
                    return this.Top;
                }
                else
                {
                    return this.Top + BelongToDocumentRuntimeDom.AbsTop;
                }
            }
        }

        /// <summary>
        /// 内部边框文本声明
        /// </summary>
        /// <returns></returns>
        internal string __GetPromptText()
        {
            // Picks the field's start or end text by comparing this element with StartElement and
            // EndElement; null for a parent that is not a field or for an element that is neither.
            XTextFieldElementBase field = this._Parent as XTextFieldElementBase;
            if (field != null)
            {
                if (this == field.StartElement)
                {
                    return field.GetStartText();
                }
                if (this == field.EndElement)
                {
                    return field.GetEndText();
                }
            }
            return null;
        }

        /// <summary>
        /// 宽度
        /// </summary>
        [Browsable(true)]
        [XmlIgnore]
        public override float Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                // Stores only a changed value and does nothing else, so layout elsewhere has to be
                // refreshed separately.
                if (value != this._Width)
                {
                    this._Width = value;
                }
            }
        }

        #region 计算域边框宽度

        /// <summary>
        /// Measures the border element through its item bounds (CalculateItemBounds) on the
        /// canvas of the paint arguments, from the height of a character in its style (which a
        /// border without text or prompt keeps).
        /// </summary>
        public override void InnerCalculateLayoutInfo(DocumentPaintEventArgs args)
        {
            // The height starts as the height of a space in the element's style.
            // CalculateItemBounds replaces it only when there is text or a prompt, so a blank
            // border keeps this height.
            RuntimeDocumentContentStyle style = this.RuntimeStyle;
            if (style != null)
            {
                this.Height = args.ViewContext.GetCharSize(' ', args.MeasureGraphics, args.GraphicsUnit, style, 1f).Height;
            }
            this.CalculateItemBounds(CreateDrawArgs(args));
        }

        /// <summary>
        /// Paints the border element (its mark, texts and button) through __LDraw in the
        /// element's bounds of the paint arguments.
        /// </summary>
        public override void DrawContent(DocumentPaintEventArgs args)
        {
            // Paint arguments are turned into drawing arguments first, so screen, print and export
            // all go through the same __LDraw path.
            this.__LDraw(CreateDrawArgs(args));
        }

        /// <summary>
        /// The layout-mode drawing arguments over the canvas, bounds and options of the paint
        /// arguments.
        /// </summary>
        private static XDrawDocumentEventArgs CreateDrawArgs(DocumentPaintEventArgs args)
        {
            // Print and PrintPreview map to Print, Export maps to PDF, and every other mode maps
            // to Paint. UnitsPerPixel is one pixel converted to the target unit and scales every
            // pixel size used in measuring.
            XDrawDocumentEventArgs e = new XDrawDocumentEventArgs();
            e.Document = args.Document;
            e.Graphics = args.Graphics;
            e.ViewBounds = args.ViewBounds;
            e.ViewOptions = args.ViewOptions;
            e.UnitsPerPixel = RenraNia.Drawing.GraphicsUnitConvert.Convert(1F, GraphicsUnit.Pixel, args.GraphicsUnit);
            e.DrawStringFormat = args.Context.stringFormat;
            switch (args.RenderMode)
            {
                case ContentRenderMode.Print:
                case ContentRenderMode.PrintPreview:
                    e.RenderMode = DocumentRenderMode.Print;
                    break;
                case ContentRenderMode.Export:
                    e.RenderMode = DocumentRenderMode.PDF;
                    break;
                default:
                    e.RenderMode = DocumentRenderMode.Paint;
                    break;
            }
            return e;
        }

        /// <summary>
        /// 计算域边框宽度
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void CalculateItemBounds(XDrawDocumentEventArgs e)
        {
            // The cached text and prompt measurements are cleared first, so values from an earlier
            // measure cannot leak into this one.
            this.__TextHeight = 0F;
            this.__ExtraLineHeight = 0F;
            this.__PromptTextWidth = 0F;
            SizeF size = SizeF.Empty;
            DocumentViewOptions options = e.ViewOptions;
            // The mark width in target units; for example, 3 pixels at 2 units per pixel gives 6.
            this.__BorderElementWidth = options.FieldBorderElementPixelWidth * e.UnitsPerPixel;
            FormButtonStyle buttonStyle = this.GetFormButtonStyle();
            string text = this.Text;
            string promptText = this.__GetPromptText();
            DCRenderVisibility printVisibility = options.FieldBorderPrintVisibility;
            // Without text or prompt, the width is the mark width plus 18 pixels when a button
            // will be rendered, and the height is left untouched.
            if (string.IsNullOrEmpty(text) && string.IsNullOrEmpty(promptText))
            {
                float emptyWidth = this.__BorderElementWidth;
                if (buttonStyle != FormButtonStyle.None && options.RenderInputFieldButton)
                {
                    emptyWidth += e.UnitsPerPixel * 18F;
                }
                this.Width = emptyWidth;
            }
            else
            {
                #region 计算提示文字长度
                if (string.IsNullOrEmpty(promptText) == false)
                {
                    // In print, the prompt is skipped when print visibility is neither Hidden nor
                    // Visible and HideFieldBorderTextWhenPrint is set; in other modes it is
                    // skipped when ShowFieldBorderElement is off. A measured prompt replaces the
                    // mark width and sets the height.
                    bool measurePrompt = true;
                    if (e.RenderMode == DocumentRenderMode.Print)
                    {
                        if (printVisibility != DCRenderVisibility.Hidden
                            && printVisibility != DCRenderVisibility.Visible
                            && options.HideFieldBorderTextWhenPrint)
                        {
                            measurePrompt = false;
                        }
                    }
                    else if (options.ShowFieldBorderElement == false)
                    {
                        measurePrompt = false;
                    }
                    if (measurePrompt)
                    {
                        RuntimeDocumentContentStyle promptStyle = this.RuntimeStyle;
                        SizeF promptSize = DCTextMeasurer.MeasureString(
                            e.Graphics,
                            promptText,
                            ConvertFontForVerticalDisplay(this.OwnerField, promptStyle.Font),
                            10000,
                            e.Agent.RenderTextTarget);
                        this.__BorderElementWidth = promptSize.Width;
                        this.Height = e.GetContentHeight(promptStyle);
                        this.__PromptTextWidth = promptSize.Width;
                        size.Height = this.Height;
                    }
                }
                #endregion

                // The height is at least 16 pixels, whether or not a prompt was measured.
                size.Height = Math.Max(size.Height, e.UnitsPerPixel * 16F);
                float width = this.__BorderElementWidth;
                this.Height = size.Height;
                // Cleared while measuring and set to the final Width at the end, so __RefreshWidth
                // sees either 0 or a complete result.
                this._ContentWidth = 0F;

                #region 计算文字长度
                if (text != null && text.Length > 0)
                {
                    RuntimeDocumentContentStyle textStyle = this.RuntimeStyle;
                    SizeF textSize = DCTextMeasurer.MeasureString(
                        e.Graphics,
                        text,
                        ConvertFontForVerticalDisplay(this.OwnerField, textStyle.Font),
                        10000,
                        e.Agent.RenderTextTarget);
                    this.__TextWidth = textSize.Width;
                    this.__TextHeight = e.GetContentHeight(textStyle);
                    // The total is the mark or prompt width, plus the text width, plus 18 pixels
                    // for a button: a 30-unit prompt and 20-unit text with a button at 1 unit per
                    // pixel give 68.
                    width += textSize.Width;
                    this.Height = Math.Max(this.Height, this.__TextHeight);
                }
                #endregion

                if (buttonStyle != FormButtonStyle.None && options.RenderInputFieldButton)
                {
                    width += e.UnitsPerPixel * 18F;
                }
                this.Width = width;
            }
            // The size is marked valid and the final width is recorded as the content width on
            // both paths.
            this.SizeInvalid = false;
            this._ContentWidth = this.Width;
        }
        #endregion

        /// <summary>
        /// 获取所属的域元素
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public XTextFieldElementBase OwnerField
        {
            get
            {
                return this._Parent as XTextFieldElementBase;
            }
        }

        /// <summary>
        /// 根据所属域的内容重新设置宽度
        /// </summary>
        internal void __RefreshWidth()
        {
            // A manually set width is left alone.
            if (__InnerElementManuallySet)
            {
                return;
            }
            XTextFieldElementBase ownerField = this._Parent as XTextFieldElementBase;
            // Blank means the parent is a field with no content element and this border has
            // neither text nor prompt; such a border gets 12.5, and any other gets the last
            // measured width, including when the parent is not a field.
            bool blank = (ownerField != null)
                && (ownerField.HasContentElement == false)
                && string.IsNullOrEmpty(this.Text)
                && string.IsNullOrEmpty(__GetPromptText());
            if (blank)
            {
                this._Width = 12.5f;
            }
            else
            {
                this._Width = this._ContentWidth;
            }
        }
        /// <summary>
        /// 获取对象中最上层的元素
        /// </summary>
        /// <returns></returns>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override XTextElement __GetTopLevelElement()
        {
            // The parent field stands in for the border as its top-level element, so callers that
            // work on top-level elements act on the whole field.
            return this.Parent;
        }

        public override XTextDocument CreateContentDocument(bool includeThis)
        {
            // A border element cannot be turned into its own content document, so this always
            // returns null.
            return null;
        }

        /// <summary>
        /// 获取所属输入域设置的本边框的文本
        /// </summary>
        /// <returns></returns>
        internal string __GetBorderText()
        {
            // Returns the input field's own BeginText or EndText for this end, ignoring _Text;
            // null when the parent is not an input field.
            XTextInputFieldElementBase field = this.Parent as XTextInputFieldElementBase;
            if (field == null)
            {
                return null;
            }
            if (this.__GetLocalPosition() == 0)
            {
                return field.BeginText;
            }
            return field.EndText;
        }

        /// <summary>
        /// 获取边框元素在域中的位置序号
        /// </summary>
        /// <returns></returns>
        internal int __GetLocalPosition()
        {
            BorderElementPosition position = this._Position;
            return (int)position;
        }

        /// <summary>
        /// 高度
        /// </summary>
        [XmlIgnore]
        [Browsable(true)]
        public override float Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                this._Height = value;
            }
        }

        /// <summary>
        /// 文档对象
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override XTextDocument OwnerDocument
        {
            get
            {
                // Uses the document set directly on this element and otherwise borrows the
                // parent's, so a border attached to a field works without its own document
                // reference.
                if (this._OwnerDocument != null)
                {
                    return this._OwnerDocument;
                }
                else if (this._Parent != null)
                {
                    return this._Parent.OwnerDocument;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this._OwnerDocument = value;
            }
        }

        /// <summary>
        /// 获取域边框按钮的类型
        /// </summary>
        /// <returns></returns>
        private FormButtonStyle GetFormButtonStyle()
        {
            // Only the end border of an XTextInputFieldElement reports the field's button style;
            // every other border reports None, which turns off button layout, drawing and mouse
            // handling.
            XTextInputFieldElement element = this.Parent as XTextInputFieldElement;
            if (element != null
                && element.EndElement == this)
            {
                return element.FormButtonStyle;
            }
            return FormButtonStyle.None;
        }

        /// <summary>
        /// 获取元素占用的尺寸宽度，单位：点
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public float ContentWidth
        {
            get
            {
                return this._ContentWidth;
            }
        }


        /// <summary>
        /// 获取边框元素在闭合域的位置
        /// </summary>
        public BorderElementPosition Position
        {
            get { return this._Position; }
        }
    }
}
