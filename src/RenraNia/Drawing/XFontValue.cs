using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 字体值：名称、大小、样式和单位，按需创建并缓存 System.Drawing.Font 对象。
	/// </summary>
	/// <remarks>
	/// The obfuscated members pair as the serializers use them: z0edk() name, z0tdk() size,
	/// z0qdk()/z0kdk(bool) bold, z0ydk()/z0ldk(bool) italic, z0jdk()/z0zfk(bool) underline,
	/// z0adk()/z0jdk(bool) strikeout.
	/// </remarks>
	[Serializable]
	[ComVisible(false)]
	public partial class XFontValue : ICloneable, IDisposable
	{
		/// <summary>
		/// 默认字体名称
		/// </summary>
		public static string DefaultFontName = SystemFonts.DefaultFont.Name;

		/// <summary>
		/// 默认字体大小；the serializers leave a size of 9 unwritten.
		/// </summary>
		public const float DefaultFontSize = 9f;

		/// <summary>
		/// Maps a requested font name to one that can be created; set by the font manager once it
		/// has scanned the installed fonts. Null accepts every name.
		/// </summary>
		public static Func<string, string> FontNameValidator = null;

		private static string[] installedFontNames = null;

		/// <summary>
		/// 系统中安装的字体名称
		/// </summary>
		public static string[] z0idk
		{
			get
			{
				if (installedFontNames == null)
				{
					List<string> names = new List<string>();
					using (InstalledFontCollection fonts = new InstalledFontCollection())
					{
						foreach (FontFamily family in fonts.Families)
						{
							names.Add(family.Name);
						}
					}
					installedFontNames = names.ToArray();
				}
				return installedFontNames;
			}
		}

		private static Font noticeFont = null;

		/// <summary>
		/// The plain default font used for notices drawn over the view.
		/// </summary>
		public static Font z0isk
		{
			get
			{
				if (noticeFont == null)
				{
					noticeFont = new Font(DefaultFontName, 12f);
				}
				return noticeFont;
			}
		}

		/// <summary>
		/// 默认字体
		/// </summary>
		public static XFontValue DefaultValue
		{
			get
			{
				return new XFontValue();
			}
		}

		/// <summary>
		/// 获得能在系统中创建的字体名称
		/// </summary>
		/// <param name="name">字体名称</param>
		/// <param name="checkInstalled">是否同已安装的字体名称比较</param>
		public static string GetSystemFontName(string name, bool checkInstalled)
		{
			if (string.IsNullOrEmpty(name))
			{
				return DefaultFontName;
			}
			if (FontNameValidator != null)
			{
				name = FontNameValidator(name);
			}
			if (checkInstalled && Array.IndexOf(z0idk, name) < 0)
			{
				return DefaultFontName;
			}
			return name;
		}

		/// <summary>
		/// Same as <see cref="GetSystemFontName"/>.
		/// </summary>
		public static string z0zfk(string name, bool checkInstalled)
		{
			return GetSystemFontName(name, checkInstalled);
		}

		/// <summary>
		/// Forgets the list of installed font names so that it is read again; called after a
		/// font could not be used.
		/// </summary>
		public static void z0zfk(int reserved)
		{
			installedFontNames = null;
		}

		public XFontValue()
		{
		}

		public XFontValue(string name, float size)
		{
			this.strName = name;
			this.fSize = size;
		}

		public XFontValue(string name, float size, FontStyle style)
		{
			this.strName = name;
			this.fSize = size;
			this.intStyle = style;
		}

		public XFontValue(string name, float size, FontStyle style, GraphicsUnit unit)
		{
			this.strName = name;
			this.fSize = size;
			this.intStyle = style;
			this.intUnit = unit;
		}

		/// <summary>
		/// 从 Font 对象初始化
		/// </summary>
		/// <param name="font">字体对象</param>
		/// <param name="keepFont">是否将该字体对象作为缓存的字体对象</param>
		public XFontValue(Font font, bool keepFont)
		{
			if (font == null)
			{
				throw new ArgumentNullException("font");
			}
			this.strName = font.Name;
			this.fSize = font.Size;
			this.intStyle = font.Style;
			this.intUnit = font.Unit;
			if (keepFont)
			{
				this.myValue = font;
			}
		}

		[NonSerialized]
		private Font myValue = null;

		/// <summary>
		/// 字体对象，按需创建
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public Font Value
		{
			get
			{
				if (this.myValue == null)
				{
					this.myValue = new Font(GetSystemFontName(this.strName, false), this.fSize, this.intStyle, this.intUnit);
				}
				return this.myValue;
			}
			set
			{
				if (value == null)
				{
					this.Reset();
					return;
				}
				this.strName = value.Name;
				this.fSize = value.Size;
				this.intStyle = value.Style;
				this.intUnit = value.Unit;
				this.myValue = value;
			}
		}

		/// <summary>
		/// 字体族
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public FontFamily FontFamily
		{
			get
			{
				return this.Value.FontFamily;
			}
		}

		private void Reset()
		{
			// The Font is not disposed here: callers may still hold the instance they got.
			this.myValue = null;
		}

		private string strName = DefaultFontName;

		/// <summary>
		/// 字体名称
		/// </summary>
		public string Name
		{
			get
			{
				return this.strName;
			}
			set
			{
				if (this.strName != value)
				{
					this.strName = value;
					this.Reset();
				}
			}
		}

		private float fSize = DefaultFontSize;

		/// <summary>
		/// 字体大小
		/// </summary>
		[DefaultValue(DefaultFontSize)]
		public float Size
		{
			get
			{
				return this.fSize;
			}
			set
			{
				if (this.fSize != value)
				{
					this.fSize = value;
					this.Reset();
				}
			}
		}

		private GraphicsUnit intUnit = GraphicsUnit.Point;

		/// <summary>
		/// 字体大小的单位
		/// </summary>
		[DefaultValue(GraphicsUnit.Point)]
		public GraphicsUnit Unit
		{
			get
			{
				return this.intUnit;
			}
			set
			{
				if (this.intUnit != value)
				{
					this.intUnit = value;
					this.Reset();
				}
			}
		}

		private FontStyle intStyle = FontStyle.Regular;

		/// <summary>
		/// 字体样式
		/// </summary>
		[DefaultValue(FontStyle.Regular)]
		public FontStyle Style
		{
			get
			{
				return this.intStyle;
			}
			set
			{
				if (this.intStyle != value)
				{
					this.intStyle = value;
					this.Reset();
				}
			}
		}

		private void SetStyle(FontStyle flag, bool on)
		{
			this.Style = on ? (this.intStyle | flag) : (this.intStyle & ~flag);
		}

		/// <summary>
		/// 粗体
		/// </summary>
		[XmlIgnore]
		public bool Bold
		{
			get { return (this.intStyle & FontStyle.Bold) == FontStyle.Bold; }
			set { this.SetStyle(FontStyle.Bold, value); }
		}

		/// <summary>
		/// 斜体
		/// </summary>
		[XmlIgnore]
		public bool Italic
		{
			get { return (this.intStyle & FontStyle.Italic) == FontStyle.Italic; }
			set { this.SetStyle(FontStyle.Italic, value); }
		}

		/// <summary>
		/// 下划线
		/// </summary>
		[XmlIgnore]
		public bool Underline
		{
			get { return (this.intStyle & FontStyle.Underline) == FontStyle.Underline; }
			set { this.SetStyle(FontStyle.Underline, value); }
		}

		/// <summary>
		/// 删除线
		/// </summary>
		[XmlIgnore]
		public bool Strikeout
		{
			get { return (this.intStyle & FontStyle.Strikeout) == FontStyle.Strikeout; }
			set { this.SetStyle(FontStyle.Strikeout, value); }
		}

		private bool bolVertical = false;

		/// <summary>
		/// 竖排文字
		/// </summary>
		[DefaultValue(false)]
		public bool Vertical
		{
			get { return this.bolVertical; }
			set { this.bolVertical = value; }
		}

		/// <summary>
		/// The family name as it is written to style sheets.
		/// </summary>
		public string z0zfk()
		{
			return GetSystemFontName(this.strName, false);
		}

		/// <summary>
		/// Drops the cached Font and creates it again; false when it cannot be created. Callers
		/// call it after the font failed in measuring and then retry.
		/// </summary>
		public bool z0ddk()
		{
			this.Reset();
			try
			{
				return this.Value != null;
			}
			catch (ArgumentException)
			{
				this.strName = DefaultFontName;
				this.Reset();
				return false;
			}
		}

		public string GetName()
		{
			return this.strName;
		}

		public float GetSize()
		{
			return this.fSize;
		}

		/// <summary>
		/// 字体大小，不经过任何缩放
		/// </summary>
		public float GetOriginalSize()
		{
			return this.fSize;
		}

		/// <summary>
		/// 以文档单位（1/300 英寸）表示的字体大小
		/// </summary>
		public float GetSizeInDocumentUnit()
		{
			return (float)GraphicsUnitConvert.Convert(this.fSize, this.intUnit, GraphicsUnit.Document);
		}

		/// <summary>
		/// 获得字体行高
		/// </summary>
		public float GetHeight(Graphics g)
		{
			return this.Value.GetHeight(g);
		}

		/// <summary>
		/// 获得指定 DPI 下的字体行高
		/// </summary>
		public float GetHeight(float dpi)
		{
			return this.Value.GetHeight(dpi);
		}

		/// <summary>
		/// 获得以指定单位表示的字体行高
		/// </summary>
		public float GetHeight(GraphicsUnit unit)
		{
			float pixels = this.Value.GetHeight(96f);
			return (float)GraphicsUnitConvert.Convert(pixels, GraphicsUnit.Pixel, unit);
		}

		public XFontValue Clone()
		{
			XFontValue font = (XFontValue)this.MemberwiseClone();
			font.myValue = null;
			return font;
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}

		public override string ToString()
		{
			string text = this.strName + ", " + this.fSize + (this.intUnit == GraphicsUnit.Point ? "pt" : (" " + this.intUnit));
			if (this.intStyle != FontStyle.Regular)
			{
				text = text + ", " + this.intStyle;
			}
			return text;
		}

		public void Dispose()
		{
			if (this.myValue != null)
			{
				this.myValue.Dispose();
				this.myValue = null;
			}
		}
	}
}
