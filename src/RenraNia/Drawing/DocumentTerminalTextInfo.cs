/*
 * Holds the settings for a graphic mark drawn at the end of a document's content (text, colour,
 * font, minimum height, and a separate text for middle pages) and draws that mark. DrawText and
 * DrawTextInMiddlePage both pass their text to DrawContent. DrawContent picks one rendering from
 * that text: a slash line, a backslash line, a curve, a centred block when the text starts with a
 * fixed prefix, or single characters spread evenly down the area. The mark strings are rebuilt by
 * DecodeText from stored Base64 data on every call. GetRuntimeFont supplies a font when none is
 * set, and HasNormalText and the Is…MarkText checks compare both texts with their mark strings,
 * ignoring case.
 */
namespace RenraNia.Drawing {
    #region Type definition: public class DocumentTerminalTextInfo : IDocumentTerminalTextInfo
    /// <summary>
    /// 页尾标志设置
    /// </summary>

    [System.ComponentModel.TypeConverter(typeof(RenraNia.Common.TypeConverterSupportProperties))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IDocumentTerminalTextInfo))]
    [zzz.z0ZzZzgmj("TerminalTextSettings")]
    [System.Runtime.InteropServices.Guid("2680D7D6-EC07-41DD-995B-2B6B6F56D954")]
    [Microsoft.VisualBasic.ComClass(DocumentTerminalTextInfo.ClassId, "D194EF7D-69BE-4562-B84D-F52C773B378C")]
    [System.Serializable]
    public partial class DocumentTerminalTextInfo : IDocumentTerminalTextInfo {
        #region constant
        /// <summary>
        /// Same value as the Guid attribute on the class; the ComClass attribute takes its class id
        /// from this constant, so the two must be changed together.
        /// </summary>
        public const string ClassId = "2680D7D6-EC07-41DD-995B-2B6B6F56D954";
        #endregion constant

        #region Constructor
        /// <summary>
        /// Every field keeps its initializer: colour Black, minimum height 2 cm, and text,
        /// middle-page text and font null.
        /// </summary>
        public DocumentTerminalTextInfo() {
        }// Constructor
        #endregion Constructor

        /// <summary>
        /// Public, static and writable, so a change here affects every instance that has no font of
        /// its own; GetRuntimeFont still copes if it is set to null.
        /// </summary>
        public static XFontValue DefaultFont = new XFontValue(XFontValue.DefaultFontName, 20);
        /// <summary>
        /// 页尾图形文本
        /// </summary>
        private string _text = null;
        /// <summary>
        /// 页尾图形文本的颜色
        /// </summary>
        private System.Drawing.Color _color = System.Drawing.Color.Black;
        /// <summary>
        /// 页尾图形文本的字体
        /// </summary>
        private XFontValue _font = null;
        /// <summary>
        /// 页尾图形文本的最小行高（厘米）
        /// </summary>
        private float _minHeightInCMUnit = 2f;
        /// <summary>
        /// 中间页图形文本
        /// </summary>
        private string _textInMiddlePage = null;
        /// <summary>
        /// 获取或设置页尾文字。
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
		public string Text { get { return _text; } set { _text = value; } }

        /// <summary>
        /// 获取或设置页尾文字的颜色。
        /// </summary>
        [zzz.z0ZzZzwvj("Black")]
		[System.Xml.Serialization.XmlIgnore]
        public System.Drawing.Color Color { get { return _color; } set { _color = value; } }

        /// <summary>
        /// 页尾图形文本的最小行高（厘米）
        /// </summary>
        [System.ComponentModel.DefaultValue(2.0F)]
		public float MinHeightInCMUnit { get { return _minHeightInCMUnit; } set { _minHeightInCMUnit = value; } }

        /// <summary>
        /// 获取或设置页尾文字的字体
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
		public XFontValue Font { get { return _font; } set { _font = value; } }

        /// <summary>
        /// 获取或设置在中间页页脚显示的文字
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
		public string TextInMiddlePage { get { return _textInMiddlePage; } set { _textInMiddlePage = value; } }

        /// <summary>
        /// 获取或设置页尾文字的颜色值。
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        [System.ComponentModel.DefaultValue(null)]
		public string ColorValue {
			// Passes the current colour, with Black as the second argument, to z0ZzZzxbj.z0zfk and
			// returns its string result; Color itself is XmlIgnore, so XML serialization carries
			// the colour through this property.
			get {
				return zzz.z0ZzZzxbj.z0zfk( GetColor() , System.Drawing.Color.Black );
			}
			// Setting this property overwrites Color, so the two stay in step.
			set {
				this.Color = zzz.z0ZzZzxbj.z0zfk(value, System.Drawing.Color.Black );
			}
		}

        #region Internal properties
        internal string GetText() {
            return _text;
        }// Function

        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		public XFontValue GetRuntimeFont()
			{
			XFontValue value2;
			// Fallback order: the instance font first, then the shared DefaultFont.
			if(_font != null)	{value2 = _font;} 	else	{value2 = DefaultFont;}

			// Reached only when both the instance font and DefaultFont are null; a new 20-size
			// font is built on each such call and is not cached.
			if(value2 == null)
				{
				value2 = new XFontValue(XFontValue.DefaultFontName , 20);
				}
			return value2;
			}// Function

        internal string GetTextInMiddlePage() {
            return _textInMiddlePage;
        }// Function

        #endregion Internal properties

        /// <summary>
        /// Base64-decodes the input and XORs only the first six bytes with key, key+1 … key+5 (for
        /// key 180 that is 180 to 185), then reads the bytes as UTF-8; the decoded data must be at
        /// least six bytes long.
        /// </summary>
        private static string DecodeText(string base64, int key) {
            byte[] bs = System.Convert.FromBase64String(base64);
            for (int index = 0; index < 6; index++) {
                bs[index] = (byte)(bs[index] ^ (key + index));
            }
            return System.Text.Encoding.UTF8.GetString(bs);
        }

        /// <summary>
        /// 绘制文档尾部的图形文字信息
        /// </summary>
        /// <param name="text">要绘制的文字</param>
        /// <param name="graphics">绘图设备环境对象</param>
        /// <param name="allBounds">所有内容占据的内容区域范围</param>
        /// <param name="pageBounds">当前页面占据的内容区域</param>
        private void DrawContent(string text , DCGraphics graphics, System.Drawing.RectangleF allBounds, System.Drawing.RectangleF pageBounds) {
            // Null or empty text draws nothing, so an unset Text or TextInMiddlePage is a silent
            // no-op.
            if (string.IsNullOrEmpty(text)) {
                return;
            }
            // The minimum height is stored in centimetres and is converted to the graphics'
            // current page unit before it is compared with allBounds.
            float minHeight = GraphicsUnitConvert.ConvertFromCM(this.GetMinHeightInCMUnit(), graphics.GetPageUnit());
            // An area shorter than the minimum height (2 cm by default) gets no mark at all.
            if (allBounds.Height < minHeight) {
                return;
            }
            // allBounds is a struct copy, so this trims 10 units from the top and 10 from the
            // bottom without touching the caller's rectangle: Top 100, Height 300 becomes Top 110,
            // Height 280, Bottom 390.
            allBounds.Offset(0f, 10f);
            allBounds.Height -= 20f;
            XFontValue font = this.GetRuntimeFont();
            // Pen width grows with font size but is never below 1: size 20 gives 4, bold doubles
            // it to 8, size 3 gives 1.
            float penWidth = System.Math.Max(1f, font.Size / 5f);
            if (font.Bold) {
                penWidth *= 2f;
            }
            // The three mark texts are compared without case before anything else; a match draws a
            // shape and returns without using pageBounds.
            string curveMark = DecodeText(zzz.z0ZzZzhdf.z0bak, 180);
            string slashMark = DecodeText(zzz.z0ZzZzyzg.z0ndk, 240);
            string backslashMark = DecodeText(zzz.z0ZzZzahf.z0csk, 199);
            if (string.Compare(text, slashMark, true) == 0) {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(this.GetColor(), penWidth)) {
                    // Slash: a line from the top-right corner to the bottom-left corner of the
                    // trimmed area.
                    graphics.DrawLine(pen, allBounds.Right, allBounds.Top, allBounds.Left, allBounds.Bottom);
                }
                return;
            }
            if (string.Compare(text, backslashMark, true) == 0) {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(this.GetColor(), penWidth)) {
                    // Backslash: a line from the top-left corner to the bottom-right corner.
                    graphics.DrawLine(pen, allBounds.Left, allBounds.Top, allBounds.Right, allBounds.Bottom);
                }
                return;
            }
            if (string.Compare(text, curveMark, true) == 0) {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(this.GetColor(), penWidth)) {
                    zzz.z0ZzZzcij path = new zzz.z0ZzZzcij();
                    // Four points go to the path: top centre, a point half a width left of the
                    // left edge at mid height, a point half a width right of the right edge at mid
                    // height, and bottom centre.
                    path.z0zfk(
                        allBounds.Left + allBounds.Width / 2f, allBounds.Top,
                        allBounds.Left - allBounds.Width / 2f, allBounds.Top + allBounds.Height / 2f,
                        allBounds.Right + allBounds.Width / 2f, allBounds.Top + allBounds.Height / 2f,
                        allBounds.Left + allBounds.Width / 2f, allBounds.Bottom);
                    // When the graphics records to a PDF writer, the path is turned into a point array and drawn from
                    // those points instead of as a path.
                    if (!graphics.HasRecorder()) {
                        graphics.DrawPath(pen, path);
                    }
                    else {
                        path.z0jdk();
                        System.Drawing.PointF[] points = path.z0ldk();
                        graphics.DrawLines(pen, points);
                    }
                    // The path is disposed here in both branches; the pen is released by the using
                    // block.
                    path.Dispose();
                }
                return;
            }
            // One sample size, measured with a 10000 width limit, is used as the box for every
            // character below, so the actual width of each character does not change the layout.
            System.Drawing.SizeF charSize = graphics.MeasureString(zzz.z0ZzZzphf.z0pdk, font, 10000, zzz.z0ZzZzqvj.z0pdk);
            // Prefixed text is drawn as a single block instead of being spread one character at a
            // time.
            if (text.StartsWith(zzz.z0ZzZzlhf.z0zdk)) {
                // Drops the first two characters and draws the rest.
                text = text.Substring(2);
                // An empty pageBounds means no page clipping; otherwise the block is drawn only
                // when the current page overlaps the area.
                if (pageBounds.IsEmpty || pageBounds.IntersectsWith(allBounds))
                {
                    // 绘制页脚文字
                    using (System.Drawing.StringFormat format = new System.Drawing.StringFormat(System.Drawing.StringFormat.GenericTypographic))
                    {
                        // Centred horizontally and anchored to the top of the trimmed area, using
                        // GenericTypographic spacing.
                        format.Alignment = System.Drawing.StringAlignment.Center;
                        format.LineAlignment = System.Drawing.StringAlignment.Near;
                        using (System.Drawing.SolidBrush b2 = new System.Drawing.SolidBrush(this.GetColor()))
                            graphics.DrawString(text, font.Value, b2, allBounds, format);
                    }
                }
                return;
            }
            // 逐个字符在区域内纵向均匀分布
            float step = 0f;
            if (text.Length > 1) {
                // The gaps are sized so the last character ends at the area's bottom: Height 280,
                // character height 20, 4 characters gives (280-80)/3 ≈ 66.7, step ≈ 86.7, tops at
                // 0, 86.7, 173.3 and 260; one character keeps step 0 and sits at the top, and text
                // taller than the area makes step smaller than a character, so characters overlap.
                step = charSize.Height + (allBounds.Height - charSize.Height * text.Length) / (text.Length - 1);
            }
            for (int index = 0; index < text.Length; index++) {
                // Each character box is centred horizontally in the area and placed step units
                // below the previous one.
                System.Drawing.RectangleF charBounds = new System.Drawing.RectangleF(
                    allBounds.Left + (allBounds.Width - charSize.Width) / 2f,
                    allBounds.Top + step * index,
                    charSize.Width,
                    charSize.Height);
                // With a non-empty pageBounds, characters that fall on other pages are skipped, so
                // the same call can be repeated for each page.
                if (!pageBounds.IsEmpty && !charBounds.IntersectsWith(pageBounds)) {
                    continue;
                }
                graphics.DrawString(text[index].ToString(), font, this.GetColor(), charBounds, System.Drawing.StringAlignment.Center, System.Drawing.StringAlignment.Near);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool HasNormalText() {
            // Returns false when both texts are null or empty; otherwise true only if neither text
            // matches any of the three mark strings.
            if (!(string.IsNullOrEmpty(this.GetText()) && string.IsNullOrEmpty(this.GetTextInMiddlePage())))
                return !this.IsThirdMarkText() && !this.IsFirstMarkText() && !this.IsSecondMarkText();
            return false;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool IsFirstMarkText() {
            string str = DecodeText(zzz.z0ZzZzgff.z0hak, 253);
            // Compares without case against both texts; a null text never equals the decoded mark,
            // so an unset text cannot match.
            return string.Compare(this.GetText(), str, true) == 0 || string.Compare(this.GetTextInMiddlePage(), str, true) == 0;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool IsSecondMarkText() {
            string str = DecodeText(zzz.z0ZzZzwjf.z0mak, 188);
            return string.Compare(this.GetText(), str, true) == 0 || string.Compare(this.GetTextInMiddlePage(), str, true) == 0;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool IsThirdMarkText() {
            string str = DecodeText(zzz.z0ZzZzdjf.z0iqk, 148);
            return string.Compare(this.GetText(), str, true) == 0 || string.Compare(this.GetTextInMiddlePage(), str, true) == 0;
        }

        internal float GetMinHeightInCMUnit() {
            return this._minHeightInCMUnit;
        }

        internal System.Drawing.Color GetColor() {
            return this._color;
        }

        /// <summary>
        /// Text (the HTML writer reads it under this name)
        /// </summary>
        internal string z0adk() {
            return this._text;
        }

        /// <summary>
        /// The font the text is drawn with, GetRuntimeFont (the HTML writer reads it under this name)
        /// </summary>
        internal XFontValue z0zfk() {
            // Never returns null, because GetRuntimeFont falls back to DefaultFont or to a new
            // 20-size font.
            return this.GetRuntimeFont();
        }

        /// <summary>
        /// Color (the HTML writer reads it under this name)
        /// </summary>
        internal System.Drawing.Color z0ddk() {
            return this._color;
        }

        /// <summary>
        /// 复制页脚显示对象
        /// </summary>
        /// <returns>复制品</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public DocumentTerminalTextInfo Clone() {
            // MemberwiseClone copies the strings, colour and minimum height; the font is
            // reference-typed, so it is cloned separately below.
            DocumentTerminalTextInfo rs = (DocumentTerminalTextInfo)this.MemberwiseClone();
            // Without this step the copy would share one XFontValue object with the original, and
            // editing one font would change the other; a null font stays null.
            if (this._font != null) {
                rs._font = this._font.Clone();
            }
            return rs;
        }

        /// <summary>
        /// 绘制图形文本
        /// </summary>
        /// <param name="graphics">绘图设备环境</param>
        /// <param name="allBounds">所有内容占据的区域</param>
        /// <param name="pageBounds">当前页面所处于的区域</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void DrawText(DCGraphics graphics, System.Drawing.RectangleF allBounds, System.Drawing.RectangleF pageBounds) {
            // Draws the end text; DrawTextInMiddlePage below does the same with the middle-page
            // text.
            this.DrawContent(this.GetText(), graphics, allBounds, pageBounds);
        }

        /// <summary>
        /// 绘制中间页图形文本
        /// </summary>
        /// <param name="graphics">绘图设备环境</param>
        /// <param name="allBounds">所有内容占据的区域</param>
        /// <param name="pageBounds">当前页面所处于的区域</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void DrawTextInMiddlePage(DCGraphics graphics, System.Drawing.RectangleF allBounds, System.Drawing.RectangleF pageBounds) {
            this.DrawContent(this.GetTextInMiddlePage(), graphics, allBounds, pageBounds);
        }
    }
    #endregion Type definition: public class DocumentTerminalTextInfo : IDocumentTerminalTextInfo
}
