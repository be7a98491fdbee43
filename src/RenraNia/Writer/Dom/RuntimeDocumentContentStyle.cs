using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 运行时的文档内容样式：the style an element is drawn and laid out with. It reads through
    /// to a document content style; font name, font size and colour can be given in its place
    /// (a font scaled down to fit, a colour of the view).
    /// </summary>
    [ComVisible(false)]
    public partial class RuntimeDocumentContentStyle
    {
        private readonly DocumentContentStyle _Style;
        private readonly string _FontName;
        private readonly float _FontSize;
        private readonly Color _Color;
        private readonly bool _Overridden;
        private XFontValue _Font;

        /// <summary>
        /// The runtime form of a style.
        /// </summary>
        public RuntimeDocumentContentStyle(DocumentContentStyle style)
        {
            if (style == null)
            {
                throw new ArgumentNullException("style");
            }
            this._Style = style;
        }

        /// <summary>
        /// A runtime style like the given one but with its own font name, size and colour.
        /// </summary>
        public RuntimeDocumentContentStyle(RuntimeDocumentContentStyle style, string fontName, float fontSize, Color color)
        {
            if (style == null)
            {
                throw new ArgumentNullException("style");
            }
            this._Style = style._Style;
            this._FontName = fontName;
            this._FontSize = fontSize;
            this._Color = color;
            this._Overridden = true;
        }

        /// <summary>
        /// The document content style read through.
        /// </summary>
        public DocumentContentStyle Style
        {
            get { return this._Style; }
        }

        public string FontName
        {
            get { return this._Overridden ? this._FontName : this._Style.FontName; }
        }

        public float FontSize
        {
            get { return this._Overridden ? this._FontSize : this._Style.FontSize; }
        }

        public Color Color
        {
            get { return this._Overridden ? this._Color : this._Style.Color; }
        }

        public FontStyle FontStyle
        {
            get { return this._Style.FontStyle; }
        }

        /// <summary>
        /// 字体, made from the name, size and style and kept.
        /// </summary>
        public XFontValue Font
        {
            get
            {
                if (!this._Overridden)
                {
                    return this._Style.Font;
                }
                if (this._Font == null)
                {
                    this._Font = new XFontValue(this._FontName, this._FontSize, this.FontStyle);
                }
                return this._Font;
            }
        }

        /// <summary>
        /// The font at the size times the scale.
        /// </summary>
        public XFontValue GetScaledFont(float scale)
        {
            XFontValue font = this.Font;
            return new XFontValue(font.Name, font.Size * scale, this.FontStyle);
        }

        public Color PrintColor
        {
            get { return this._Style.PrintColor; }
        }

        /// <summary>
        /// The text colour for printing: the print colour when one is set, else the colour.
        /// </summary>
        public Color RuntimePrintColor
        {
            get
            {
                Color color = this._Style.PrintColor;
                return color.A == 0 ? this.Color : color;
            }
        }

        public ContentProtectType ProtectType
        {
            get { return this._Style.ContentProtectType; }
        }

        public bool HasBackgroundColorValue
        {
            get { return this._Style.BackgroundColor.A != 0; }
        }

        public float LetterSpacing
        {
            get { return this._Style.Spacing; }
        }

        public float BorderWidth
        {
            get { return this._Style.BorderWidth; }
        }

        public DashStyle BorderStyle
        {
            get { return this._Style.BorderStyle; }
        }

        public int DeleterIndex
        {
            get { return this._Style.DeleterIndex; }
        }

        public bool Strikeout
        {
            get { return this._Style.Strikeout; }
        }

        public DocumentContentAlignment Align
        {
            get { return this._Style.Align; }
        }

        public int CreatorIndex
        {
            get { return this._Style.CreatorIndex; }
        }

        public Color BorderLeftColor
        {
            get { return this._Style.BorderLeftColor; }
        }

        public bool BorderLeft
        {
            get { return this._Style.BorderLeft; }
        }

        public float LeftIndent
        {
            get { return this._Style.LeftIndent; }
        }

        public bool BorderBottom
        {
            get { return this._Style.BorderBottom; }
        }

        public bool BorderRight
        {
            get { return this._Style.BorderRight; }
        }

        public Color BorderColor
        {
            get { return this._Style.BorderColor; }
        }

        public bool Underline
        {
            get { return this._Style.Underline; }
        }

        public ParagraphListStyle ParagraphListStyle
        {
            get { return this._Style.ParagraphListStyle; }
        }

        public float FirstLineIndent
        {
            get { return this._Style.FirstLineIndent; }
        }

        public float PaddingLeft
        {
            get { return this._Style.PaddingLeft; }
        }

        public Color BorderRightColor
        {
            get { return this._Style.BorderRightColor; }
        }

        public bool Italic
        {
            get { return this._Style.Italic; }
        }

        public Color BorderBottomColor
        {
            get { return this._Style.BorderBottomColor; }
        }

        public bool BorderTop
        {
            get { return this._Style.BorderTop; }
        }

        public Color BackgroundColor
        {
            get { return this._Style.BackgroundColor; }
        }

        public float SpacingBeforeParagraph
        {
            get { return this._Style.SpacingBeforeParagraph; }
        }

        public CharacterCircleStyles CharacterCircle
        {
            get { return this._Style.CharacterCircle; }
        }

        public Color BorderTopColor
        {
            get { return this._Style.BorderTopColor; }
        }

        public int CommentIndex
        {
            get { return this._Style.CommentIndex; }
        }

        public bool Bold
        {
            get { return this._Style.Bold; }
        }

        public float LineSpacing
        {
            get { return this._Style.LineSpacing; }
        }

        public VerticalAlignStyle VerticalAlign
        {
            get { return this._Style.VerticalAlign; }
        }

        public float PaddingRight
        {
            get { return this._Style.PaddingRight; }
        }

        public float PaddingTop
        {
            get { return this._Style.PaddingTop; }
        }

        public LineSpacingStyle LineSpacingStyle
        {
            get { return this._Style.LineSpacingStyle; }
        }

        public float SpacingAfterParagraph
        {
            get { return this._Style.SpacingAfterParagraph; }
        }

        public XImageValue BackgroundImage
        {
            get { return this._Style.BackgroundImage; }
        }

        public float PaddingBottom
        {
            get { return this._Style.PaddingBottom; }
        }

        public bool HasVisibleBorder
        {
            get { return this._Style.HasVisibleBorder; }
        }

        public bool IsBulletedList
        {
            get { return this._Style.IsBulletedList; }
        }

        public float BackgroundPositionY
        {
            get { return this._Style.BackgroundPositionY; }
        }

        public float BackgroundPositionX
        {
            get { return this._Style.BackgroundPositionX; }
        }

        public Color PrintBackColor
        {
            get { return this._Style.PrintBackColor; }
        }

        public float MarginBottom
        {
            get { return this._Style.MarginBottom; }
        }

        public float MarginRight
        {
            get { return this._Style.MarginRight; }
        }

        public float MarginTop
        {
            get { return this._Style.MarginTop; }
        }

        public float MarginLeft
        {
            get { return this._Style.MarginLeft; }
        }

        public float BorderSpacing
        {
            get { return this._Style.BorderSpacing; }
        }

        public bool Visible
        {
            get { return this._Style.Visible; }
        }

        public float Spacing
        {
            get { return this._Style.Spacing; }
        }

        public bool RightToLeft
        {
            get { return this._Style.RightToLeft; }
        }

        public bool BackgroundRepeat
        {
            get { return this._Style.BackgroundRepeat; }
        }

        public ContentAlignment BackgroundPosition
        {
            get { return this._Style.BackgroundPosition; }
        }

        public bool ParagraphMultiLevel
        {
            get { return this._Style.ParagraphMultiLevel; }
        }

        public int ParagraphOutlineLevel
        {
            get { return this._Style.ParagraphOutlineLevel; }
        }

        public ContentLayoutAlign LayoutAlign
        {
            get { return this._Style.LayoutAlign; }
        }

        public DashStyle GridLineStyle
        {
            get { return this._Style.GridLineStyle; }
        }

        public float GridLineOffsetY
        {
            get { return this._Style.GridLineOffsetY; }
        }

        public RenderVisibility Visibility
        {
            get { return this._Style.Visibility; }
        }

        public int TitleLevel
        {
            get { return this._Style.TitleLevel; }
        }

        public string Link
        {
            get { return this._Style.Link; }
        }

        public int ARGB_BorderLeftColor
        {
            get { return this._Style.BorderLeftColor.ToArgb(); }
        }


        /// <summary>
        /// The font the style is drawn with (the name the character element reads).
        /// </summary>
        public XFontValue FontValue
        {
            get { return this.Font; }
        }

        public bool HasVisibleBackground
        {
            get { return this._Style.HasVisibleBackground; }
        }

        public bool IsListNumberStyle
        {
            get { return this._Style.IsListNumberStyle; }
        }

        public TextUnderlineStyle UnderLineStyle
        {
            get { return this._Style.UnderlineStyle; }
        }

        /// <summary>
        /// A border on all four sides.
        /// </summary>
        public bool HasFullBorder
        {
            get { return this.BorderLeft && this.BorderTop && this.BorderRight && this.BorderBottom; }
        }

        public bool Superscript
        {
            get { return this._Style.Superscript; }
        }

        public bool Subscript
        {
            get { return this._Style.Subscript; }
        }

        public bool EmphasisMark
        {
            get { return this._Style.EmphasisMark; }
        }

        /// <summary>
        /// 下划线颜色；透明时下划线使用文本颜色
        /// </summary>
        public Color UnderlineColor
        {
            get { return this._Style.UnderlineColor; }
        }

        public bool VisibleInDirectory
        {
            get { return this._Style.VisibleInDirectory; }
        }

        public float SpecifyGridLineStep
        {
            get { return this._Style.SpecifyGridLineStep; }
        }

        public ContentGridLineType GridLineType
        {
            get { return this._Style.GridLineType; }
        }

        public Color GridLineColor
        {
            get { return this._Style.GridLineColor; }
        }

        /// <summary>
        /// The font made for overridden settings, cached; set to null so it is made again.
        /// </summary>
        internal XFontValue z0bdk
        {
            get { return this._Font; }
            set { this._Font = value; }
        }

        /// <summary>
        /// 是否设置了打印背景色
        /// </summary>
        public bool z0qdk
        {
            get { return this._Style.PrintBackColor.A != 0; }
        }

        /// <summary>
        /// 默认行高：字体高度（文档单位）
        /// </summary>
        public float DefaultLineHeight
        {
            get { return this.Font.GetHeight(GraphicsUnit.Document); }
        }

        /// <summary>
        /// 字体在画布上的高度
        /// </summary>
        public float z0zfk(RenraNia.Drawing.DCGraphics g)
        {
            return this.Font.GetHeight(g.GetPageUnit());
        }

        /// <summary>
        /// 行高：按行间距方式由行内容高度和字体高度算出，单位为 unit。指定的行距以磅为单位。
        /// </summary>
        public float z0zfk(float contentHeight, float fontHeight, GraphicsUnit unit)
        {
            float spacing = this._Style.LineSpacing;
            switch (this.LineSpacingStyle)
            {
                case LineSpacingStyle.Space1pt5:
                    return contentHeight + fontHeight * 0.5f;
                case LineSpacingStyle.SpaceDouble:
                    return contentHeight + fontHeight;
                case LineSpacingStyle.SpaceExactly:
                    return GraphicsUnitConvert.Convert(spacing, GraphicsUnit.Point, unit);
                case LineSpacingStyle.SpaceSpecify:
                    return Math.Max(contentHeight, GraphicsUnitConvert.Convert(spacing, GraphicsUnit.Point, unit));
                case LineSpacingStyle.SpaceMultiple:
                    return spacing > 0 ? contentHeight + fontHeight * (spacing - 1f) : contentHeight;
                default:
                    return contentHeight;
            }
        }

        /// <summary>
        /// 从外框中扣除内边距后的客户区
        /// </summary>
        public RectangleF z0zfk(RectangleF bounds)
        {
            return this._Style.GetClientRectangle(bounds);
        }

        /// <summary>
        /// 边框画笔（以左边框颜色、边框宽度和线型）。调用者负责释放。
        /// </summary>
        public Pen z0adk()
        {
            Pen pen = new Pen(this.BorderLeftColor, Math.Max(1f, this.BorderWidth));
            pen.DashStyle = this.BorderStyle;
            return pen;
        }

        /// <summary>
        /// 在区域四周绘制样式要求的边框
        /// </summary>
        public void z0zfk(RenraNia.Drawing.DCGraphics g, RectangleF bounds)
        {
            if (g == null || !this.HasVisibleBorder)
            {
                return;
            }
            float width = this.BorderWidth;
            DashStyle dash = this.BorderStyle;
            if (this.BorderLeft)
            {
                g.DrawLine(this.BorderLeftColor, width, dash, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom);
            }
            if (this.BorderTop)
            {
                g.DrawLine(this.BorderTopColor, width, dash, bounds.Left, bounds.Top, bounds.Right, bounds.Top);
            }
            if (this.BorderRight)
            {
                g.DrawLine(this.BorderRightColor, width, dash, bounds.Right, bounds.Top, bounds.Right, bounds.Bottom);
            }
            if (this.BorderBottom)
            {
                g.DrawLine(this.BorderBottomColor, width, dash, bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom);
            }
        }

        /// <summary>
        /// 两个样式的边框设置是否相同，相同时相邻元素共用一个边框区域
        /// </summary>
        public bool z0zfk(RuntimeDocumentContentStyle other)
        {
            if (other == null)
            {
                return false;
            }
            return this.BorderLeft == other.BorderLeft
                && this.BorderTop == other.BorderTop
                && this.BorderRight == other.BorderRight
                && this.BorderBottom == other.BorderBottom
                && this.BorderWidth == other.BorderWidth
                && this.BorderStyle == other.BorderStyle
                && this.BorderLeftColor.ToArgb() == other.BorderLeftColor.ToArgb()
                && this.BorderTopColor.ToArgb() == other.BorderTopColor.ToArgb()
                && this.BorderRightColor.ToArgb() == other.BorderRightColor.ToArgb()
                && this.BorderBottomColor.ToArgb() == other.BorderBottomColor.ToArgb()
                && this.BorderSpacing == other.BorderSpacing;
        }

        /// <summary>
        /// A copy of the document content style this runtime style reads, without the settings
        /// overridden at run time.
        /// </summary>
        public DocumentContentStyle CloneParent()
        {
            return this._Style.Clone();
        }

        /// <summary>
        /// A document content style with the settings read here.
        /// </summary>
        public DocumentContentStyle CloneAsDocumentContentStyle()
        {
            DocumentContentStyle style = this._Style.Clone();
            if (this._Overridden)
            {
                style.FontName = this._FontName;
                style.FontSize = this._FontSize;
                style.Color = this._Color;
            }
            return style;
        }

        /// <summary>
        /// Border text the HTML writer built for this style, kept so that it is built once.
        /// </summary>
        internal string z0edk = null;

        /// <summary>
        /// Padding text the HTML writer built for this style, kept so that it is built once.
        /// </summary>
        internal string z0cdk = null;

        /// <summary>
        /// Whether the four border sides have the same colour, so one colour stands for all.
        /// </summary>
        internal bool z0odk
        {
            get
            {
                int left = this.BorderLeftColor.ToArgb();
                return this.BorderTopColor.ToArgb() == left
                    && this.BorderRightColor.ToArgb() == left
                    && this.BorderBottomColor.ToArgb() == left;
            }
        }

        /// <summary>
        /// Whether the border is on all four sides in the same colour (z0odk), so that one border
        /// setting describes it.
        /// </summary>
        internal bool z0rdk
        {
            get
            {
                return this.HasFullBorder && this.z0odk;
            }
        }

        /// <summary>
        /// BorderLeft (the HTML writer reads it under this name)
        /// </summary>
        internal bool z0ldk_jiejie20250110151206()
        {
            return this.BorderLeft;
        }

        /// <summary>
        /// Whether a page break comes before the content
        /// </summary>
        public bool PageBreakBefore
        {
            get { return this._Style.PageBreakBefore; }
        }

        /// <summary>
        /// Whether a page break comes after the content
        /// </summary>
        public bool PageBreakAfter
        {
            get { return this._Style.PageBreakAfter; }
        }

        /// <summary>
        /// The zoom rate
        /// </summary>
        public float Zoom
        {
            get { return this._Style.Zoom; }
        }

        /// <summary>
        /// Whether the zoom rate differs from 1 (its default)
        /// </summary>
        public bool HasZoomProperty
        {
            get { return this.Zoom != 1f; }
        }

        /// <summary>
        /// Whether the colour differs from black (its default)
        /// </summary>
        public bool HasColorProperty
        {
            get { return this.Color != Color.Black; }
        }

        /// <summary>
        /// Whether the background image position differs from top left (its default)
        /// </summary>
        public bool HasBackgroundPositionProperty
        {
            get { return this._Style.BackgroundPosition != ContentAlignment.TopLeft; }
        }
    }
}
