using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 内容样式：字体、颜色、背景、边框、边距和段落设置。
	/// </summary>
	/// <remarks>
	/// Every setting has a getter and a setter under the obfuscated names the serializers call
	/// (the XML and JSON readers and writers in src/zzz pair them); the readable properties
	/// that callers use share the same fields.
	/// </remarks>
	[Serializable]
	[ComVisible(false)]
	public class ContentStyle : ICloneable
	{
		public ContentStyle()
		{
		}

		/// <summary>
		/// A style name the plug-in start-up (z0ZzZzmdj) reads. Its text is not in the code base,
		/// so the field holds its own name.
		/// </summary>
		public static readonly string z0wwk = "z0wwk";

		/// <summary>
		/// 将颜色转为文本：不透明的颜色为 HTML 颜色，其他为 #AARRGGBB。
		/// </summary>
		internal static string ColorToString(Color c)
		{
			if (c.A == 255 || c.IsNamedColor)
			{
				return ColorTranslator.ToHtml(c);
			}
			return "#" + c.A.ToString("X2") + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
		}

		/// <summary>
		/// 解析由 <see cref="ColorToString"/> 输出的颜色文本；空文本得到默认颜色。
		/// </summary>
		internal static Color StringToColor(string text, Color defaultColor)
		{
			if (string.IsNullOrEmpty(text))
			{
				return defaultColor;
			}
			text = text.Trim();
			if (text.Length == 9 && text[0] == '#')
			{
				int argb = int.Parse(text.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
				return Color.FromArgb(argb);
			}
			return ColorTranslator.FromHtml(text);
		}

		/// <summary>
		/// 背景色文本
		/// </summary>
		[DefaultValue(null)]
		public string BackgroundColorString
		{
			get { return this.backgroundColor.ToArgb() == Color.Transparent.ToArgb() ? null : ColorToString(this.backgroundColor); }
			set { this.backgroundColor = StringToColor(value, Color.Transparent); }
		}

		/// <summary>
		/// 第二背景色文本
		/// </summary>
		[DefaultValue(null)]
		public string BackgroundColor2String
		{
			get { return this.backgroundColor2.ToArgb() == Color.Black.ToArgb() ? null : ColorToString(this.backgroundColor2); }
			set { this.backgroundColor2 = StringToColor(value, Color.Black); }
		}

		/// <summary>
		/// 文本颜色文本
		/// </summary>
		[DefaultValue(null)]
		public string ColorString
		{
			get { return this.color.ToArgb() == Color.Black.ToArgb() ? null : ColorToString(this.color); }
			set { this.color = StringToColor(value, Color.Black); }
		}

		/// <summary>
		/// 左边框颜色文本
		/// </summary>
		[DefaultValue(null)]
		public string BorderLeftColorString
		{
			get { return this.borderLeftColor.ToArgb() == Color.Black.ToArgb() ? null : ColorToString(this.borderLeftColor); }
			set { this.borderLeftColor = StringToColor(value, Color.Black); }
		}

		/// <summary>
		/// 上边框颜色文本
		/// </summary>
		[DefaultValue(null)]
		public string BorderTopColorString
		{
			get { return this.borderTopColor.ToArgb() == Color.Black.ToArgb() ? null : ColorToString(this.borderTopColor); }
			set { this.borderTopColor = StringToColor(value, Color.Black); }
		}

		/// <summary>
		/// 右边框颜色文本
		/// </summary>
		[DefaultValue(null)]
		public string BorderRightColorString
		{
			get { return this.borderRightColor.ToArgb() == Color.Black.ToArgb() ? null : ColorToString(this.borderRightColor); }
			set { this.borderRightColor = StringToColor(value, Color.Black); }
		}

		/// <summary>
		/// 下边框颜色文本
		/// </summary>
		[DefaultValue(null)]
		public string BorderBottomColorString
		{
			get { return this.borderBottomColor.ToArgb() == Color.Black.ToArgb() ? null : ColorToString(this.borderBottomColor); }
			set { this.borderBottomColor = StringToColor(value, Color.Black); }
		}

		/// <summary>
		/// 边框颜色，即左边框颜色；设置时四条边框一起设置
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public Color BorderColor
		{
			get
			{
				return this.borderLeftColor;
			}
			set
			{
				this.borderLeftColor = value;
				this.borderTopColor = value;
				this.borderRightColor = value;
				this.borderBottomColor = value;
			}
		}

		/// <summary>
		/// 由字体设置组成的字体对象；未设置名称或大小时使用默认值
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public XFontValue Font
		{
			get
			{
				XFontValue font = new XFontValue(
					string.IsNullOrEmpty(this.fontName) ? XFontValue.DefaultFontName : this.fontName,
					this.fontSize > 0 ? this.fontSize : XFontValue.DefaultFontSize);
				font.Bold = this.bold;
				font.Italic = this.italic;
				font.Underline = this.underline;
				font.Strikeout = this.strikeout;
				return font;
			}
			set
			{
				if (value == null)
				{
					return;
				}
				this.fontName = value.Name;
				this.fontSize = value.Size;
				this.bold = value.Bold;
				this.italic = value.Italic;
				this.underline = value.Underline;
				this.strikeout = value.Strikeout;
			}
		}

		public bool IsBold()
		{
			return this.bold;
		}

		/// <summary>
		/// 是否有可见的背景：背景色不透明，或有背景图片
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool HasVisibleBackground
		{
			get
			{
				if (this.backgroundColor.A != 0)
				{
					return true;
				}
				return this.backgroundImage != null && this.backgroundImage.HasContent;
			}
		}

		/// <summary>
		/// 是否有可见的边框：边框宽度大于零，且有一边的边框颜色不透明
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool HasVisibleBorder
		{
			get
			{
				if (this.BorderWidth <= 0f)
				{
					return false;
				}
				return this.BorderLeftColor.A != 0 || this.BorderTopColor.A != 0
					|| this.BorderRightColor.A != 0 || this.BorderBottomColor.A != 0;
			}
		}

		/// <summary>
		/// 文本格式：水平对齐取自 Align，垂直对齐取自 VerticalAlign。调用者负责释放。
		/// </summary>
		public zzz.z0ZzZzqvj z0gdk()
		{
			zzz.z0ZzZzqvj format = new zzz.z0ZzZzqvj();
			switch (this.Align)
			{
				case DocumentContentAlignment.Center:
					format.SetAlignment(StringAlignment.Center);
					break;
				case DocumentContentAlignment.Right:
					format.SetAlignment(StringAlignment.Far);
					break;
				default:
					format.SetAlignment(StringAlignment.Near);
					break;
			}
			switch (this.VerticalAlign)
			{
				case VerticalAlignStyle.Top:
					format.SetLineAlignment(StringAlignment.Near);
					break;
				case VerticalAlignStyle.Bottom:
					format.SetLineAlignment(StringAlignment.Far);
					break;
				default:
					format.SetLineAlignment(StringAlignment.Center);
					break;
			}
			return format;
		}

		/// <summary>
		/// 段落列表样式是否是编号列表
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsListNumberStyle
		{
			get
			{
				return this.paragraphListStyle >= ParagraphListStyle.ListNumberStyle
					&& this.paragraphListStyle < ParagraphListStyle.BulletedList;
			}
		}

		/// <summary>
		/// 段落列表样式是否是项目符号列表
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsBulletedList
		{
			get
			{
				return this.paragraphListStyle >= ParagraphListStyle.BulletedList;
			}
		}

		/// <summary>
		/// 项目符号列表的符号文本；不是项目符号列表时为空
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public string BulletedString
		{
			get
			{
				switch (this.paragraphListStyle)
				{
					case ParagraphListStyle.BulletedList:
						return "\u25CF";
					case ParagraphListStyle.BulletedListBlock:
						return "\u25A0";
					case ParagraphListStyle.BulletedListDiamond:
						return "\u25C6";
					case ParagraphListStyle.BulletedListCheck:
						return "\u2714";
					case ParagraphListStyle.BulletedListRightArrow:
						return "\u27A2";
					case ParagraphListStyle.BulletedListHollowStar:
						return "\u2606";
					default:
						return null;
				}
			}
		}

		/// <summary>
		/// 从外框中扣除内边距后的客户区
		/// </summary>
		public RectangleF GetClientRectangle(RectangleF bounds)
		{
			return new RectangleF(
				bounds.Left + this.paddingLeft,
				bounds.Top + this.paddingTop,
				Math.Max(0f, bounds.Width - this.paddingLeft - this.paddingRight),
				Math.Max(0f, bounds.Height - this.paddingTop - this.paddingBottom));
		}

		/// <summary>
		/// 为指定区域创建背景画刷；没有可见背景时返回空。调用者负责释放。
		/// </summary>
		public System.Drawing.Brush z0zfk(RectangleF bounds, GraphicsUnit unit)
		{
			if (!this.HasVisibleBackground)
			{
				return null;
			}
			XBrushStyle brush = new XBrushStyle(this.backgroundColor);
			brush.Color2 = this.backgroundColor2;
			brush.Style = this.backgroundStyle;
			brush.Image = this.backgroundImage;
			brush.Repeat = this.backgroundRepeat;
			brush.OffsetX = this.backgroundPositionX;
			brush.OffsetY = this.backgroundPositionY;
			return brush.z0zfk(bounds, unit);
		}

		/// <summary>
		/// 取值与新建样式不同的设置个数；为 0 表示样式全为默认值
		/// </summary>
		public int GetChangedValueCount()
		{
			ContentStyle defaults = (ContentStyle)System.Activator.CreateInstance(this.GetType());
			int count = 0;
			for (System.Type type = this.GetType(); type != null && type != typeof(object); type = type.BaseType)
			{
				foreach (System.Reflection.FieldInfo field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
				{
					if (!object.Equals(field.GetValue(this), field.GetValue(defaults)))
					{
						count++;
					}
				}
			}
			return count;
		}

		/// <summary>
		/// 将本样式的全部设置复制到另一个样式（目标可以是派生类的实例）
		/// </summary>
		public void CopyValuesTo(ContentStyle target)
		{
			foreach (System.Reflection.FieldInfo field in typeof(ContentStyle).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
			{
				field.SetValue(target, field.GetValue(this));
			}
			if (this.backgroundImage != null)
			{
				target.backgroundImage = this.backgroundImage.Clone();
			}
		}

		public ContentStyle Clone()
		{
			ContentStyle style = (ContentStyle)this.MemberwiseClone();
			if (this.backgroundImage != null)
			{
				style.backgroundImage = this.backgroundImage.Clone();
			}
			return style;
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}

		private int intIndex = -1;

		/// <summary>
		/// 样式编号，-1 表示未设置
		/// </summary>
		[DefaultValue(-1)]
		public int Index
		{
			get { return this.intIndex; }
			set { this.intIndex = value; }
		}

		public int z0gak()
		{
			return this.intIndex;
		}

		public void z0ldk(int value)
		{
			this.intIndex = value;
		}

		private Color backgroundColor = Color.Transparent;

		/// <summary>
		/// 背景色
		/// </summary>
		[XmlIgnore]
		public Color BackgroundColor
		{
			get { return this.backgroundColor; }
			set { this.backgroundColor = value; }
		}

		public Color z0bdk()
		{
			return this.backgroundColor;
		}

		public void z0ldk(Color value)
		{
			this.backgroundColor = value;
		}

		private Color backgroundColor2 = Color.Black;

		/// <summary>
		/// 渐变背景的第二种颜色
		/// </summary>
		[XmlIgnore]
		public Color BackgroundColor2
		{
			get { return this.backgroundColor2; }
			set { this.backgroundColor2 = value; }
		}

		public Color z0vak()
		{
			return this.backgroundColor2;
		}

		public void z0jdk(Color value)
		{
			this.backgroundColor2 = value;
		}

		private XBrushStyleConst backgroundStyle = XBrushStyleConst.Solid;

		/// <summary>
		/// 背景画刷样式
		/// </summary>
		[DefaultValue(XBrushStyleConst.Solid)]
		public XBrushStyleConst BackgroundStyle
		{
			get { return this.backgroundStyle; }
			set { this.backgroundStyle = value; }
		}

		public XBrushStyleConst z0msk()
		{
			return this.backgroundStyle;
		}

		public void z0zfk(XBrushStyleConst value)
		{
			this.backgroundStyle = value;
		}

		private XImageValue backgroundImage = null;

		/// <summary>
		/// 背景图片
		/// </summary>
		[XmlIgnore]
		public XImageValue BackgroundImage
		{
			get { return this.backgroundImage; }
			set { this.backgroundImage = value; }
		}

		public XImageValue z0fsk()
		{
			return this.backgroundImage;
		}

		public void z0zfk(XImageValue value)
		{
			this.backgroundImage = value;
		}

		private RenderVisibility visibility = RenderVisibility.All;

		/// <summary>
		/// 可见性
		/// </summary>
		[DefaultValue(RenderVisibility.All)]
		public RenderVisibility Visibility
		{
			get { return this.visibility; }
			set { this.visibility = value; }
		}

		public RenderVisibility z0kqk()
		{
			return this.visibility;
		}

		public void z0zfk(RenderVisibility value)
		{
			this.visibility = value;
		}

		private ContentAlignment backgroundPosition = ContentAlignment.TopLeft;

		/// <summary>
		/// 背景图片位置
		/// </summary>
		[DefaultValue(ContentAlignment.TopLeft)]
		public ContentAlignment BackgroundPosition
		{
			get { return this.backgroundPosition; }
			set { this.backgroundPosition = value; }
		}

		public ContentAlignment z0kdk()
		{
			return this.backgroundPosition;
		}

		public void z0zfk(ContentAlignment value)
		{
			this.backgroundPosition = value;
		}

		private float backgroundPositionX = 0f;

		/// <summary>
		/// 背景图片水平偏移
		/// </summary>
		[DefaultValue(0f)]
		public float BackgroundPositionX
		{
			get { return this.backgroundPositionX; }
			set { this.backgroundPositionX = value; }
		}

		public float z0dsk()
		{
			return this.backgroundPositionX;
		}

		public void z0adk(float value)
		{
			this.backgroundPositionX = value;
		}

		private float backgroundPositionY = 0f;

		/// <summary>
		/// 背景图片垂直偏移
		/// </summary>
		[DefaultValue(0f)]
		public float BackgroundPositionY
		{
			get { return this.backgroundPositionY; }
			set { this.backgroundPositionY = value; }
		}

		public float z0fak()
		{
			return this.backgroundPositionY;
		}

		public void z0mdk(float value)
		{
			this.backgroundPositionY = value;
		}

		private bool backgroundRepeat = false;

		/// <summary>
		/// 背景图片是否平铺
		/// </summary>
		[DefaultValue(false)]
		public bool BackgroundRepeat
		{
			get { return this.backgroundRepeat; }
			set { this.backgroundRepeat = value; }
		}

		public bool z0pak()
		{
			return this.backgroundRepeat;
		}

		public void z0fdk(bool value)
		{
			this.backgroundRepeat = value;
		}

		private Color color = Color.Black;

		/// <summary>
		/// 文本颜色
		/// </summary>
		[XmlIgnore]
		public Color Color
		{
			get { return this.color; }
			set { this.color = value; }
		}

		public Color z0ksk()
		{
			return this.color;
		}

		public void z0ddk(Color value)
		{
			this.color = value;
		}

		private string fontName = null;

		/// <summary>
		/// 字体名称
		/// </summary>
		public string FontName
		{
			get { return this.fontName; }
			set { this.fontName = value; }
		}

		public string z0nsk()
		{
			return this.fontName;
		}

		public void z0jdk(string value)
		{
			this.fontName = value;
		}

		private float fontSize = 0f;

		/// <summary>
		/// 字体大小，0 表示未设置
		/// </summary>
		[DefaultValue(0f)]
		public float FontSize
		{
			get { return this.fontSize; }
			set { this.fontSize = value; }
		}

		public float z0qdk()
		{
			return this.fontSize;
		}

		public void z0ldk(float value)
		{
			this.fontSize = value;
		}

		private bool flagA = false;

		public bool z0aqk()
		{
			return this.flagA;
		}

		public void z0jdk(bool value)
		{
			this.flagA = value;
		}

		private bool bold = false;

		/// <summary>
		/// 粗体
		/// </summary>
		[DefaultValue(false)]
		public bool Bold
		{
			get { return this.bold; }
			set { this.bold = value; }
		}

		public bool z0hdk()
		{
			return this.bold;
		}

		public void z0odk(bool value)
		{
			this.bold = value;
		}

		private bool italic = false;

		/// <summary>
		/// 斜体
		/// </summary>
		[DefaultValue(false)]
		public bool Italic
		{
			get { return this.italic; }
			set { this.italic = value; }
		}

		public bool z0dqk_caldavel20250110151206()
		{
			return this.italic;
		}

		public void z0tdk(bool value)
		{
			this.italic = value;
		}

		private bool underline = false;

		/// <summary>
		/// 下划线
		/// </summary>
		[DefaultValue(false)]
		public bool Underline
		{
			get { return this.underline; }
			set { this.underline = value; }
		}

		public bool z0xsk()
		{
			return this.underline;
		}

		public void z0idk(bool value)
		{
			this.underline = value;
		}

		private TextUnderlineStyle underlineStyle = TextUnderlineStyle.Single;

		/// <summary>
		/// 下划线样式
		/// </summary>
		[DefaultValue(TextUnderlineStyle.Single)]
		public TextUnderlineStyle UnderlineStyle
		{
			get { return this.underlineStyle; }
			set { this.underlineStyle = value; }
		}

		public TextUnderlineStyle z0vsk()
		{
			return this.underlineStyle;
		}

		public void z0zfk(TextUnderlineStyle value)
		{
			this.underlineStyle = value;
		}

		private string textB = null;

		public string z0zsk()
		{
			return this.textB;
		}

		public void z0zfk(string value)
		{
			this.textB = value;
		}

		private bool strikeout = false;

		/// <summary>
		/// 删除线
		/// </summary>
		[DefaultValue(false)]
		public bool Strikeout
		{
			get { return this.strikeout; }
			set { this.strikeout = value; }
		}

		public bool z0nak()
		{
			return this.strikeout;
		}

		public void z0ydk(bool value)
		{
			this.strikeout = value;
		}

		private bool flagC = false;

		public bool z0pdk()
		{
			return this.flagC;
		}

		public void z0hdk(bool value)
		{
			this.flagC = value;
		}

		private bool flagD = false;

		public bool z0hqk()
		{
			return this.flagD;
		}

		public void z0adk(bool value)
		{
			this.flagD = value;
		}

		private bool flagE = false;

		public bool z0jqk()
		{
			return this.flagE;
		}

		public void z0rdk(bool value)
		{
			this.flagE = value;
		}

		private float spacingAfter = 0f;

		/// <summary>
		/// 段后间距
		/// </summary>
		[DefaultValue(0f)]
		public float SpacingAfterParagraph
		{
			get { return this.spacingAfter; }
			set { this.spacingAfter = value; }
		}

		public float z0tsk()
		{
			return this.spacingAfter;
		}

		public void z0xdk_caldavel20250110151206(float value)
		{
			this.spacingAfter = value;
		}

		public void z0xdk_jiejie20250110151206(float value)
		{
			this.spacingAfter = value;
		}

		private float spacingBefore = 0f;

		/// <summary>
		/// 段前间距
		/// </summary>
		[DefaultValue(0f)]
		public float SpacingBeforeParagraph
		{
			get { return this.spacingBefore; }
			set { this.spacingBefore = value; }
		}

		public float z0rdk()
		{
			return this.spacingBefore;
		}

		public void z0edk(float value)
		{
			this.spacingBefore = value;
		}

		private float floatF = 0f;

		public float z0osk()
		{
			return this.floatF;
		}

		public void z0kdk(float value)
		{
			this.floatF = value;
		}

		private LineSpacingStyle lineSpacingStyle = LineSpacingStyle.SpaceSingle;

		/// <summary>
		/// 行间距样式
		/// </summary>
		[DefaultValue(LineSpacingStyle.SpaceSingle)]
		public LineSpacingStyle LineSpacingStyle
		{
			get { return this.lineSpacingStyle; }
			set { this.lineSpacingStyle = value; }
		}

		public LineSpacingStyle z0idk()
		{
			return this.lineSpacingStyle;
		}

		public void z0zfk(LineSpacingStyle value)
		{
			this.lineSpacingStyle = value;
		}

		private float floatG = 0f;

		public float z0csk()
		{
			return this.floatG;
		}

		public void z0gdk(float value)
		{
			this.floatG = value;
		}

		private float lineSpacing = 0f;

		/// <summary>
		/// 行间距
		/// </summary>
		[DefaultValue(0f)]
		public float LineSpacing
		{
			get { return this.lineSpacing; }
			set { this.lineSpacing = value; }
		}

		public float z0ddk()
		{
			return this.lineSpacing;
		}

		public void z0ydk(float value)
		{
			this.lineSpacing = value;
		}

		private float floatH = 0f;

		public float z0edk()
		{
			return this.floatH;
		}

		public void z0jdk(float value)
		{
			this.floatH = value;
		}

		private DocumentContentAlignment align = DocumentContentAlignment.Left;

		/// <summary>
		/// 水平对齐方式
		/// </summary>
		[DefaultValue(DocumentContentAlignment.Left)]
		public DocumentContentAlignment Align
		{
			get { return this.align; }
			set { this.align = value; }
		}

		public DocumentContentAlignment z0lqk()
		{
			return this.align;
		}

		public void z0zfk(DocumentContentAlignment value)
		{
			this.align = value;
		}

		private VerticalAlignStyle verticalAlign = VerticalAlignStyle.Top;

		/// <summary>
		/// 垂直对齐方式
		/// </summary>
		[DefaultValue(VerticalAlignStyle.Top)]
		public VerticalAlignStyle VerticalAlign
		{
			get { return this.verticalAlign; }
			set { this.verticalAlign = value; }
		}

		public VerticalAlignStyle z0hak()
		{
			return this.verticalAlign;
		}

		public void z0zfk(VerticalAlignStyle value)
		{
			this.verticalAlign = value;
		}

		private float firstLineIndent = 0f;

		/// <summary>
		/// 首行缩进
		/// </summary>
		[DefaultValue(0f)]
		public float FirstLineIndent
		{
			get { return this.firstLineIndent; }
			set { this.firstLineIndent = value; }
		}

		public float z0tdk()
		{
			return this.firstLineIndent;
		}

		public void z0pdk(float value)
		{
			this.firstLineIndent = value;
		}

		private float leftIndent = 0f;

		/// <summary>
		/// 左缩进
		/// </summary>
		[DefaultValue(0f)]
		public float LeftIndent
		{
			get { return this.leftIndent; }
			set { this.leftIndent = value; }
		}

		public float z0lsk()
		{
			return this.leftIndent;
		}

		public void z0fdk(float value)
		{
			this.leftIndent = value;
		}

		private bool flagI = false;

		public bool z0wsk()
		{
			return this.flagI;
		}

		public void z0ddk(bool value)
		{
			this.flagI = value;
		}

		private bool flagJ = false;

		public bool z0adk()
		{
			return this.flagJ;
		}

		public void z0ldk(bool value)
		{
			this.flagJ = value;
		}

		private bool flagK = false;

		public bool z0esk()
		{
			return this.flagK;
		}

		public void z0gdk(bool value)
		{
			this.flagK = value;
		}

		private ContentLayoutAlign layoutAlign = ContentLayoutAlign.EmbedInText;

		/// <summary>
		/// 内容布局方式
		/// </summary>
		[DefaultValue(ContentLayoutAlign.EmbedInText)]
		public ContentLayoutAlign LayoutAlign
		{
			get { return this.layoutAlign; }
			set { this.layoutAlign = value; }
		}

		public ContentLayoutAlign z0wak()
		{
			return this.layoutAlign;
		}

		public void z0zfk(ContentLayoutAlign value)
		{
			this.layoutAlign = value;
		}

		private float floatL = 0f;

		public float z0rsk()
		{
			return this.floatL;
		}

		public void z0rdk(float value)
		{
			this.floatL = value;
		}

		private float floatM = 0f;

		public float z0sdk()
		{
			return this.floatM;
		}

		public void z0bdk(float value)
		{
			this.floatM = value;
		}

		private CharacterCircleStyles characterCircle = CharacterCircleStyles.None;

		/// <summary>
		/// 字符外框
		/// </summary>
		[DefaultValue(CharacterCircleStyles.None)]
		public CharacterCircleStyles CharacterCircle
		{
			get { return this.characterCircle; }
			set { this.characterCircle = value; }
		}

		public CharacterCircleStyles z0wdk()
		{
			return this.characterCircle;
		}

		public void z0zfk(CharacterCircleStyles value)
		{
			this.characterCircle = value;
		}

		private Color borderLeftColor = Color.Black;

		/// <summary>
		/// 左边框颜色
		/// </summary>
		[XmlIgnore]
		public Color BorderLeftColor
		{
			get { return this.borderLeftColor; }
			set { this.borderLeftColor = value; }
		}

		public Color z0zak()
		{
			return this.borderLeftColor;
		}

		public void z0gdk(Color value)
		{
			this.borderLeftColor = value;
		}

		private Color borderTopColor = Color.Black;

		/// <summary>
		/// 上边框颜色
		/// </summary>
		[XmlIgnore]
		public Color BorderTopColor
		{
			get { return this.borderTopColor; }
			set { this.borderTopColor = value; }
		}

		public Color z0isk()
		{
			return this.borderTopColor;
		}

		public void z0hdk(Color value)
		{
			this.borderTopColor = value;
		}

		private Color borderRightColor = Color.Black;

		/// <summary>
		/// 右边框颜色
		/// </summary>
		[XmlIgnore]
		public Color BorderRightColor
		{
			get { return this.borderRightColor; }
			set { this.borderRightColor = value; }
		}

		public Color z0xdk_jiejie20250110151206()
		{
			return this.borderRightColor;
		}

		public void z0fdk(Color value)
		{
			this.borderRightColor = value;
		}

		private Color borderBottomColor = Color.Black;

		/// <summary>
		/// 下边框颜色
		/// </summary>
		[XmlIgnore]
		public Color BorderBottomColor
		{
			get { return this.borderBottomColor; }
			set { this.borderBottomColor = value; }
		}

		public Color z0jdk()
		{
			return this.borderBottomColor;
		}

		public void z0kdk(Color value)
		{
			this.borderBottomColor = value;
		}

		private DashStyle borderStyle = DashStyle.Solid;

		/// <summary>
		/// 边框线样式
		/// </summary>
		[DefaultValue(DashStyle.Solid)]
		public DashStyle BorderStyle
		{
			get { return this.borderStyle; }
			set { this.borderStyle = value; }
		}

		public DashStyle z0eak()
		{
			return this.borderStyle;
		}

		public void z0zfk(DashStyle value)
		{
			this.borderStyle = value;
		}

		private float floatN = 0f;

		public float z0gsk()
		{
			return this.floatN;
		}

		public void z0zdk(float value)
		{
			this.floatN = value;
		}

		private bool flagO = false;

		public bool z0hsk()
		{
			return this.flagO;
		}

		public void z0wdk(bool value)
		{
			this.flagO = value;
		}

		private bool flagP = false;

		public bool z0sqk_caldavel20250110151206()
		{
			return this.flagP;
		}

		public void z0kdk(bool value)
		{
			this.flagP = value;
		}

		private bool flagQ = false;

		public bool z0sak()
		{
			return this.flagQ;
		}

		public void z0udk(bool value)
		{
			this.flagQ = value;
		}

		private bool flagR = false;

		public bool z0bsk()
		{
			return this.flagR;
		}

		public void z0ndk(bool value)
		{
			this.flagR = value;
		}

		private float borderWidth = 0f;

		/// <summary>
		/// 边框线宽度
		/// </summary>
		[DefaultValue(0f)]
		public float BorderWidth
		{
			get { return this.borderWidth; }
			set { this.borderWidth = value; }
		}

		public float z0ydk()
		{
			return this.borderWidth;
		}

		public void z0idk(float value)
		{
			this.borderWidth = value;
		}

		private float marginLeft = 0f;

		/// <summary>
		/// 左外边距
		/// </summary>
		[DefaultValue(0f)]
		public float MarginLeft
		{
			get { return this.marginLeft; }
			set { this.marginLeft = value; }
		}

		public float z0rak()
		{
			return this.marginLeft;
		}

		public void z0cdk(float value)
		{
			this.marginLeft = value;
		}

		private float marginTop = 0f;

		/// <summary>
		/// 上外边距
		/// </summary>
		[DefaultValue(0f)]
		public float MarginTop
		{
			get { return this.marginTop; }
			set { this.marginTop = value; }
		}

		public float z0tak()
		{
			return this.marginTop;
		}

		public void z0ndk(float value)
		{
			this.marginTop = value;
		}

		private float marginRight = 0f;

		/// <summary>
		/// 右外边距
		/// </summary>
		[DefaultValue(0f)]
		public float MarginRight
		{
			get { return this.marginRight; }
			set { this.marginRight = value; }
		}

		public float z0qsk()
		{
			return this.marginRight;
		}

		public void z0qdk(float value)
		{
			this.marginRight = value;
		}

		private float marginBottom = 0f;

		/// <summary>
		/// 下外边距
		/// </summary>
		[DefaultValue(0f)]
		public float MarginBottom
		{
			get { return this.marginBottom; }
			set { this.marginBottom = value; }
		}

		public float z0qak()
		{
			return this.marginBottom;
		}

		public void z0udk(float value)
		{
			this.marginBottom = value;
		}

		private float paddingLeft = 0f;

		/// <summary>
		/// 左内边距
		/// </summary>
		[DefaultValue(0f)]
		public float PaddingLeft
		{
			get { return this.paddingLeft; }
			set { this.paddingLeft = value; }
		}

		public float z0uak()
		{
			return this.paddingLeft;
		}

		public void z0ddk(float value)
		{
			this.paddingLeft = value;
		}

		private float paddingTop = 0f;

		/// <summary>
		/// 上内边距
		/// </summary>
		[DefaultValue(0f)]
		public float PaddingTop
		{
			get { return this.paddingTop; }
			set { this.paddingTop = value; }
		}

		public float z0gqk()
		{
			return this.paddingTop;
		}

		public void z0wdk(float value)
		{
			this.paddingTop = value;
		}

		private float paddingRight = 0f;

		/// <summary>
		/// 右内边距
		/// </summary>
		[DefaultValue(0f)]
		public float PaddingRight
		{
			get { return this.paddingRight; }
			set { this.paddingRight = value; }
		}

		public float z0cdk()
		{
			return this.paddingRight;
		}

		public void z0odk(float value)
		{
			this.paddingRight = value;
		}

		private float paddingBottom = 0f;

		/// <summary>
		/// 下内边距
		/// </summary>
		[DefaultValue(0f)]
		public float PaddingBottom
		{
			get { return this.paddingBottom; }
			set { this.paddingBottom = value; }
		}

		public float z0dak()
		{
			return this.paddingBottom;
		}

		public void z0hdk(float value)
		{
			this.paddingBottom = value;
		}

		private float floatS = 1f;

		public float z0fdk()
		{
			return this.floatS;
		}

		public void z0sdk(float value)
		{
			this.floatS = value;
		}

		private float floatT = 0f;

		public float z0mdk()
		{
			return this.floatT;
		}

		public void z0vdk(float value)
		{
			this.floatT = value;
		}

		private float floatU = 0f;

		public float z0jak()
		{
			return this.floatU;
		}

		public void z0zfk(float value)
		{
			this.floatU = value;
		}

		private float floatV = 0f;

		public float z0ysk()
		{
			return this.floatV;
		}

		public void z0tdk(float value)
		{
			this.floatV = value;
		}

		private float floatW = 0f;

		public float z0aak()
		{
			return this.floatW;
		}

		public void z0lsk(float value)
		{
			this.floatW = value;
		}

		private bool flagX = false;

		public bool z0ssk()
		{
			return this.flagX;
		}

		public void z0mdk(bool value)
		{
			this.flagX = value;
		}

		private bool flagY = false;

		public bool z0lak()
		{
			return this.flagY;
		}

		public void z0edk(bool value)
		{
			this.flagY = value;
		}

		private bool flagZ = false;

		public bool z0ask()
		{
			return this.flagZ;
		}

		public void z0sdk(bool value)
		{
			this.flagZ = value;
		}

		private bool listOption = false;

		public bool z0zfk()
		{
			return this.listOption;
		}

		public void z0zfk(bool value)
		{
			this.listOption = value;
		}

		private int outlineLevel = -1;

		/// <summary>
		/// 大纲级别，-1 表示不是标题
		/// </summary>
		[DefaultValue(-1)]
		public int OutlineLevel
		{
			get { return this.outlineLevel; }
			set { this.outlineLevel = value; }
		}

		public int z0odk()
		{
			return this.outlineLevel;
		}

		public void z0zfk(int value)
		{
			this.outlineLevel = value;
		}

		private bool flagAB = true;

		public bool z0vdk()
		{
			return this.flagAB;
		}

		public void z0qdk(bool value)
		{
			this.flagAB = value;
		}

		private ParagraphListStyle paragraphListStyle = ParagraphListStyle.None;

		/// <summary>
		/// 段落列表样式
		/// </summary>
		[DefaultValue(ParagraphListStyle.None)]
		public ParagraphListStyle ParagraphListStyle
		{
			get { return this.paragraphListStyle; }
			set { this.paragraphListStyle = value; }
		}

		public ParagraphListStyle z0zdk()
		{
			return this.paragraphListStyle;
		}

		public void z0zfk(ParagraphListStyle value)
		{
			this.paragraphListStyle = value;
		}

		/// <summary>
		/// The list label of item number <paramref name="index"/> in this style's numbering.
		/// </summary>
		public string z0kdk(int index)
		{
			return zzz.ParagraphListHelper.GetListItemText(index, this.paragraphListStyle);
		}

		private string textAC = null;

		public string z0fqk()
		{
			return this.textAC;
		}

		public void z0ldk(string value)
		{
			this.textAC = value;
		}

		public bool z0dqk_jiejie20250110151206()
		{
			return this.z0dqk_caldavel20250110151206();
		}

		public float z0sqk_jiejie20250110151206()
		{
			return this.z0gsk();
		}

		public Color z0usk()
		{
			return this.z0ksk();
		}

		public float z0xdk_caldavel20250110151206()
		{
			return this.z0tsk();
		}

		private bool pageBreakBefore = false;

		/// <summary>
		/// 在此之前分页
		/// </summary>
		[DefaultValue(false)]
		public bool PageBreakBefore
		{
			get { return this.pageBreakBefore; }
			set { this.pageBreakBefore = value; }
		}

		private bool pageBreakAfter = false;

		/// <summary>
		/// 在此之后分页
		/// </summary>
		[DefaultValue(false)]
		public bool PageBreakAfter
		{
			get { return this.pageBreakAfter; }
			set { this.pageBreakAfter = value; }
		}

		private float zoom = 1f;

		/// <summary>
		/// 缩放比例
		/// </summary>
		[DefaultValue(1f)]
		public float Zoom
		{
			get { return this.zoom; }
			set { this.zoom = value; }
		}
	}
}
