/*
 * Computes, caches and paints small labels that sit just above or below document elements.
 * UpdateALL picks candidate elements from the view options' display mode and asks
 * GetRuntimeAdornText for each label string. CreateAdornTextInfomation then places the label
 * against the element's absolute content bounds, and UpdateALL paints those that meet the current
 * line. Each placed rectangle is stored per element in a dictionary that GetAdornTextArea and
 * HasAdornText read later. Text sizes are cached by string, and that cache holds only for the
 * current Font, so Clear and any Font change empty it.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Drawing;
using RenraNia.Common;

namespace RenraNia.Writer
{
    /// <summary>
    /// 附加文本管理器
    /// </summary>
    [ComVisible(false)]
    public class AdornTextManager
    {
        /// <summary>
        /// Document whose view options, elements, host control and content size drive every lookup;
        /// set once in the constructor.
        /// </summary>
        private readonly RenraNia.Writer.Dom.XTextDocument _Document;

        /// <summary>
        /// A manager of the adorn texts of the document.
        /// </summary>
        /// <param name="document">the document whose elements get adorn texts</param>
        public AdornTextManager(RenraNia.Writer.Dom.XTextDocument document)
        {
            this._Document = document;
        }

        /// <summary>
        /// Static string format shared by every instance and used both for measuring and drawing,
        /// so the measured size matches the painted text.
        /// </summary>
        private static XStringFormat _TextMeasureRenderOptions;

        /// <summary>
        /// Placed label for each element painted by UpdateALL; entries persist across paint passes
        /// until Clear, and a later paint overwrites an element's entry.
        /// </summary>
        private readonly Dictionary<XTextElement, AdornTextInfomation> _adornText = new Dictionary<XTextElement, AdornTextInfomation>();

        /// <summary>
        /// Paints labels for one line during a paint pass. Mode All takes every non-character
        /// element of the content, and OnlyWithData walks from the current element up through its
        /// parents. Any other mode leaves the list empty, so nothing is painted. An element is
        /// painted only if it yields non-empty text, lies in the selection or affected region, and
        /// its placed rectangle intersects e.CurrentLineBounds.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void UpdateALL( WriterPaintEventArgs e )
        {
            XTextElementList elements = new XTextElementList();
            DocumentViewOptions options = _Document.ViewOptions;
            if (options.AdornTextDisplayMode == AdornTextDisplayMode.All)
            {
                elements = this._Document.Content.GetAllElementsWithoutCharElement();
            }
            else if (options.AdornTextDisplayMode == AdornTextDisplayMode.OnlyWithData)
            {
                XTextElement element = _Document.CurrentElement;
                while (element != null)
                {
                    elements.Add(element);
                    element = element.Parent;
                }
            }
            using (DCList<XTextElement>.Enumerator enumertor = elements.GetEnumerator())
            {
                XTextElement currentElement = null;
                while (enumertor.MoveNext())
                {
                    currentElement = enumertor.Current;
                    //绘制当前元素的附加文本
                    string text = GetRuntimeAdornText(currentElement);
                    // 2025-01-10 增加只绘制指定区域附加文本的功能
                    if (!string.IsNullOrEmpty(text) && this._Document.IsInSelectionOrAffectsRegion(currentElement))
                    {
                        // e.Clip is passed as the line bounds that decide whether the label flips
                        // below the element.
                        AdornTextInfomation info = this.CreateAdornTextInfomation(e.Graphics, currentElement, e.Clip, text);
                        //检查附加文本与当前行的区域是否有交集
                        if (info != null
                            && !info.Location.IsEmpty
                            && info.Location.IntersectsWith(e.CurrentLineBounds))
                        {
                            // Recorded before painting so GetAdornTextArea reports the same
                            // rectangle that was drawn.
                            _adornText[currentElement] = info;
                            this.PaintAdornText(e.Graphics, text, info.Location);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 取得文档元素关联的附加文本区域
        /// </summary>
        /// <param name="element">文档元素</param>
        /// <returns>附加文本区域，如果没有则返回空矩形</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public RectangleF GetAdornTextArea( XTextElement element )
        {
            // A null element, or a field border with no parent, gives an empty rectangle.
            if (element == null)
            {
                return RectangleF.Empty ;
            }
            // A field border element reports the area of its parent field, because UpdateALL
            // stores labels under the field itself.
            if (element is XTextFieldBorderElement)
            {
                element = element.Parent;
            }
            if( element == null )
            {
                return RectangleF.Empty; 
            }
            // Elements not painted since the last Clear give an empty rectangle.
            if (this._adornText.ContainsKey(element))
            {
                return this._adornText[element].Location;
            }
            else
            {
                return RectangleF.Empty;
            }
        }

        /// <summary>
        /// GetAdornTextArea under the name the editor view calls it
        /// </summary>
        internal RectangleF z0zfk(XTextElement element)
        {
            // Forwards unchanged to GetAdornTextArea.
            return this.GetAdornTextArea(element);
        }

        /// <summary>
        /// 清除附加文本信息
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Clear()
        {
            // Placements and measured sizes are dropped together, so the next paint pass rebuilds
            // both.
            this._adornText.Clear();
            this._TextWidthCache.Clear();
        }

        /// <summary>
        /// Measured label size keyed by the exact text, including padding; holds only for the Font
        /// in effect when stored.
        /// </summary>
        private readonly Dictionary<string, SizeF> _TextWidthCache = new Dictionary<string, SizeF>();

        /// <summary>
        /// 测量文本大小
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="txt"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SizeF MeasureString(DCGraphics graphics, string txt)
        {
            // Empty text measures as SizeF.Empty, which CreateAdornTextInfomation treats as
            // nothing to show. A null graphics also returns empty without caching, so a later call
            // with a graphics still measures.
            if (string.IsNullOrEmpty(txt))
            {
                return SizeF.Empty;
            }
            else if (this._TextWidthCache.ContainsKey(txt))
            {
                return this._TextWidthCache[txt];
            }
            else if (graphics != null)
            {
                // A layout width of 100000 keeps the text on one line. The height is then replaced
                // by the font's line height, so labels share one height whatever their glyphs.
                SizeF size = graphics.MeasureString(txt, this.Font, 100000, _TextMeasureRenderOptions);
                size.Height = graphics.GetFontHeight(this.Font);
                // Padding of 10 in width and 8 in height; for example text 40 wide with a font
                // height of 12 gives a 50 by 20 label.
                size.Width += 10;
                size.Height += 8;
                this._TextWidthCache[txt] = size;
                return size;
            }
            else
            {
                return SizeF.Empty;
            }
        }

        /// <summary>
        /// 附加文本的字体
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Drawing.XFontValue Font
        {
            get
            {
                return _Font;
            }
            // Setting the font empties the size cache so no size measured with the old font is
            // reused.
            set
            {
                _Font = value;
                _TextWidthCache.Clear();
            }
        }

        private RenraNia.Drawing.XFontValue _Font;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Writer.Dom.XTextDocument Document
        {
            get
            {
                return _Document;
            }
        }

        /// <summary>
        /// 获得文本元素的附加文本
        /// </summary>
        /// <param name="element">要获得附加文本的元素</param>
        /// <returns>附加文本</returns>
        protected virtual string GetRuntimeAdornText( XTextElement element )
        {
            // An element's own TextBeforeAdorn wins over every DefaultAdornTextType rule below.
            string str = element.TextBeforeAdorn;
            if (!string.IsNullOrEmpty(str))
            {
                return str;
            }
            //取得附加文本的规则
            switch (Document.ViewOptions.DefaultAdornTextType)
            {
                // DataSource reads the value binding of container, label or checkbox elements. A
                // lazy member name A with value path B gives "A=B"; without a lazy member it gives
                // just "B".
                case InputFieldAdornTextType.DataSource:
                    {
                        XDataBinding db = null;
                        if (element is XTextContainerElement)
                        {
                            db = ((XTextContainerElement)element).ValueBinding;
                        }
                        else if (element is XTextLabelElementBase)
                        {
                            db = ((XTextLabelElementBase)element).ValueBinding;
                        }
                        else if (element is XTextCheckBoxElementBase)
                        {
                            db = ((XTextCheckBoxElementBase)element).ValueBinding;
                        }
                        if (db != null && db.HasValuePath && !db.IsEmptyBinding)
                        {
                            if (!string.IsNullOrEmpty(db.LazyMemberName))
                            {
                                return db.LazyMemberName + "=" + db.ValuePath;
                            }
                            else
                            {
                                return db.ValuePath;
                            }
                        }
                        break;
                    }
                // TabIndex shows an input field's tab index as a number string.
                case InputFieldAdornTextType.TabIndex:
                    {
                        if (element is XTextInputFieldElementBase)
                        {
                            int id = ((XTextInputFieldElementBase)element).TabIndex;
                            return id.ToString();
                        }
                        break;
                    }
                // ToolTip shows an input field's tool tip; images show their runtime image source
                // instead.
                case InputFieldAdornTextType.ToolTip:
                    {
                        if (element is XTextInputFieldElement)
                        {
                            return ((XTextInputFieldElement)element).ToolTip;
                        }
                        else if (element is XTextImageElement)
                        {
                            return ((XTextImageElement)element).RuntimeImageSource;
                        }
                        break;
                    }
                // ValidateMessage yields text only for an input field that holds a validation
                // result.
                case InputFieldAdornTextType.ValidateMessage:
                    {
                        if (element is XTextInputFieldElement)
                        {
                            //是输入域
                            XTextInputFieldElement input = (XTextInputFieldElement)element;
                            if (input.LastValidateResult != null)
                            {
                                return input.LastValidateResult.Message;
                            }
                        }
                        break;
                    }
                // ID is the only rule that applies to every element type.
                case InputFieldAdornTextType.ID:
                    {
                        return element.IDString;
                    }
                // Name applies to object elements and input fields.
                case InputFieldAdornTextType.Name:
                    {
                        if (element is XTextObjectElement)
                        {
                            return ((XTextObjectElement)element).Name;
                        }
                        else if (element is XTextInputFieldElement)
                        {
                            return ((XTextInputFieldElement)element).Name;
                        }
                        break;
                    }
            }
            // Unmatched element types and modes give null, which UpdateALL skips.
            return null;
        }

        /// <summary>
        /// 创建附加文本信息
        /// </summary>
        /// <param name="graph">绘图对象</param>
        /// <param name="element">定义附加文本的文档元素</param>
        /// <param name="lineBounds">行边界</param>
        /// <param name="adornText">附加文本文字</param>
        /// <returns>创建的附加文本信息结构</returns>
        private AdornTextInfomation CreateAdornTextInfomation(DCGraphics graph , XTextElement element , RectangleF lineBounds , string adornText )
        {
            // When the document is hosted in a control, its GetAdornText event may replace or
            // blank the text; a null or empty result cancels the label.
            if( this._Document .WriterControl != null )
            {
                WriterGetAdornTextEventArgs args = new WriterGetAdornTextEventArgs(
                    this._Document.WriterControl ,
                    this._Document ,
                    element ,
                    adornText );
                this._Document.WriterControl.OnEventGetAdornText( args );
                adornText = args.AdornText;
            }
            if( adornText == null || adornText.Length == 0 )
            {
                return null; 
            }
            SizeF size = this.MeasureString( graph , adornText );
            if( size.IsEmpty )
            {
                return null;
            }
            // A field is positioned at its start element, so the label sits over the field's
            // opening.
            if( element is XTextFieldElementBase )
            {
                element = (( XTextFieldElementBase ) element).StartElement ;
            }
            RectangleF elementBounds = element.ContentBoundsAbsolute ;
            // Default placement is directly above the element and left-aligned; an element top of
            // 100 with label height 20 gives a label spanning 80 to 100.
            RectangleF location = new RectangleF(
                elementBounds.Left  ,
                elementBounds.Top  - size.Height , 
                size.Width  ,
                size.Height );
            // If the label would rise more than 2 units above the line bounds, it is moved to
            // start at the element's bottom instead.
            if( lineBounds.IsEmpty == false )
            {
                if (location.Top < lineBounds.Top - 2)
                {
                    location.Y = elementBounds.Bottom;
                }
            }
            // The same flip applies when the label would start above zero.
            if( location.Top < 0 )
            {
                location.Y = elementBounds.Bottom; 
            }
            // A label crossing the document's right content edge is shifted left onto that edge.
            // With document left 0 and content width 600, a label at 580 that is 50 wide has right
            // 630 and moves to 550.
            bool outOfRightBorder = location.Right > this._Document.Left + this._Document.DocumentContentSize.Width;
            if (outOfRightBorder)
            {
                location.X = this._Document.Left + this._Document.DocumentContentSize.Width - location.Width;
            }
            // Element here is the start element for fields, which can differ from the dictionary
            // key used by UpdateALL.
            AdornTextInfomation info = new AdornTextInfomation();
            info.Element = element;
            info.Text = adornText;
            info.Location = location;
            return info;
        }

        /// <summary>
        /// 绘制附加文本
        /// </summary>
        /// <param name="graphics">绘图对象</param>
        /// <param name="text">文本内容</param>
        /// <param name="point">附加文本绘制的地点</param>
        private void PaintAdornText( DCGraphics graphics , string text , RectangleF point )
        {
            // Nothing is drawn for empty text or an empty rectangle.
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            if (point.IsEmpty)
            {
                return;
            }
            // The order is background fill, text, then outline, so the black border stays on top.
            // The back color comes from the view options with Color.Transparent as the fallback,
            // and corners use a radius of one fifth of the height.
            graphics.FillRoundRect(RenraNia.Drawing.ContentStyle.StringToColor(_Document.ViewOptions.AdornTextBackColorValue, Color.Transparent)
                , point
                , point.Height / 5);

            graphics.DrawString(
                text ,
                this.Font , 
                Color.Black,
                point,
                _TextMeasureRenderOptions);
            graphics.DrawRoundRect(Pens.Black, point, point.Height / 5);
        }

        /// <summary>
        /// Overload for callers without a graphics. A cache hit needs no graphics; otherwise a
        /// temporary graphics is created from the document, used through the other overload (which
        /// fills the cache) and disposed.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public SizeF MeasureString( string text )
        {
            if (string.IsNullOrEmpty(text))
            {
                return SizeF.Empty;
            }
            if (this._TextWidthCache.ContainsKey(text))
            {
                return this._TextWidthCache[text];
            }
            else
            {
                using (DCGraphics g = _Document.CreateGraphics())
                {
                    return this.MeasureString(g, text);
                }
            }
        }

        /// <summary>
        /// Placement record for one painted label: its text, the element it is anchored to, and its
        /// absolute rectangle.
        /// </summary>
        private class AdornTextInfomation
        {
            /// <summary>
            /// 附加文本
            /// </summary>
            public string Text = null;
            /// <summary>
            /// 文本定位在哪个文档元素下方
            /// </summary>
            public RenraNia.Writer.Dom.XTextElement Element = null;
            /// <summary>
            /// 附加文本的坐标
            /// </summary>
            public RectangleF Location = RectangleF.Empty;
        }

        /// <summary>
        /// 判断文档元素是否有附加文本信息
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool HasAdornText( XTextElement element )
        {
            // True only for elements painted since the last Clear; unlike GetAdornTextArea there
            // is no null guard, and a null key makes the dictionary throw.
            return this._adornText.ContainsKey(element);
        }

        /// <summary>
        /// Checks only the element's own TextBeforeAdorn, not the DefaultAdornTextType rules or the
        /// control event. Returns false whenever the display mode is None, and throws on a null
        /// element.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShowAdornText(XTextElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            DocumentViewOptions options = _Document.ViewOptions;
            if (options.AdornTextDisplayMode == AdornTextDisplayMode.None)
            {
                return false;
            }
            string text = element.TextBeforeAdorn;
            return !string.IsNullOrEmpty(text);
        }
    }
}
