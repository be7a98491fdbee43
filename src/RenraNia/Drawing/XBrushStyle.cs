using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 画刷样式：颜色、第二颜色、样式、纹理图片
	/// </summary>
	/// <remarks>
	/// z0zfk()/z0zfk(Color) read and set the colour, z0jdk() is the texture image, z0kdk() and
	/// z0zfk(RectangleF, GraphicsUnit) create the brush.
	/// </remarks>
	[Serializable]
	[ComVisible(false)]
	public partial class XBrushStyle : ICloneable
	{
		public XBrushStyle()
		{
		}

		public XBrushStyle(Color color)
		{
			this.myColor = color;
		}

		private Color myColor = Color.Transparent;

		/// <summary>
		/// 颜色
		/// </summary>
		[XmlIgnore]
		public Color Color
		{
			get { return this.myColor; }
			set { this.myColor = value; }
		}

		/// <summary>
		/// 颜色文本
		/// </summary>
		[DefaultValue(null)]
		public string ColorString
		{
			get { return this.myColor.ToArgb() == Color.Transparent.ToArgb() ? null : ContentStyle.ColorToString(this.myColor); }
			set { this.myColor = ContentStyle.StringToColor(value, Color.Transparent); }
		}

		public Color z0zfk()
		{
			return this.myColor;
		}

		public void z0zfk(Color color)
		{
			this.myColor = color;
		}

		public Color GetColor()
		{
			return this.myColor;
		}

		private Color myColor2 = Color.Black;

		/// <summary>
		/// 第二颜色，用于阴影线和渐变
		/// </summary>
		[XmlIgnore]
		public Color Color2
		{
			get { return this.myColor2; }
			set { this.myColor2 = value; }
		}

		/// <summary>
		/// 第二颜色文本
		/// </summary>
		[DefaultValue(null)]
		public string Color2String
		{
			get { return this.myColor2.ToArgb() == Color.Black.ToArgb() ? null : ContentStyle.ColorToString(this.myColor2); }
			set { this.myColor2 = ContentStyle.StringToColor(value, Color.Black); }
		}

		private XBrushStyleConst myStyle = XBrushStyleConst.Solid;

		/// <summary>
		/// 样式
		/// </summary>
		[DefaultValue(XBrushStyleConst.Solid)]
		public XBrushStyleConst Style
		{
			get { return this.myStyle; }
			set { this.myStyle = value; }
		}

		private XImageValue myImage = null;

		/// <summary>
		/// 纹理图片
		/// </summary>
		public XImageValue Image
		{
			get { return this.myImage; }
			set { this.myImage = value; }
		}

		public XImageValue z0jdk()
		{
			return this.myImage;
		}

		public XImageValue GetImage()
		{
			return this.myImage;
		}

		private bool bolRepeat = true;

		/// <summary>
		/// 纹理图片是否平铺
		/// </summary>
		[DefaultValue(true)]
		public bool Repeat
		{
			get { return this.bolRepeat; }
			set { this.bolRepeat = value; }
		}

		private float fOffsetX = 0f;

		/// <summary>
		/// 纹理图片的水平偏移
		/// </summary>
		[DefaultValue(0f)]
		public float OffsetX
		{
			get { return this.fOffsetX; }
			set { this.fOffsetX = value; }
		}

		private float fOffsetY = 0f;

		/// <summary>
		/// 纹理图片的垂直偏移
		/// </summary>
		[DefaultValue(0f)]
		public float OffsetY
		{
			get { return this.fOffsetY; }
			set { this.fOffsetY = value; }
		}

		/// <summary>
		/// 是否是纯色画刷
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsSolid
		{
			get
			{
				return this.myStyle == XBrushStyleConst.Solid && (this.myImage == null || !this.myImage.HasContent);
			}
		}

		/// <summary>
		/// 是否会画出内容
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool HasContent
		{
			get
			{
				if (this.myStyle == XBrushStyleConst.Disabled)
				{
					return false;
				}
				if (this.myImage != null && this.myImage.HasContent)
				{
					return true;
				}
				return this.myColor.A != 0 || (this.myStyle != XBrushStyleConst.Solid && this.myColor2.A != 0);
			}
		}

		/// <summary>
		/// 创建不依赖区域的画刷；渐变样式按纯色处理
		/// </summary>
		public Brush z0kdk()
		{
			return this.GetBrush(RectangleF.Empty);
		}

		/// <summary>
		/// 为指定区域创建画刷
		/// </summary>
		public Brush z0zfk(RectangleF bounds, GraphicsUnit unit)
		{
			return this.GetBrush(bounds);
		}

		/// <summary>
		/// 为指定区域创建画刷；样式为 Disabled 时返回空
		/// </summary>
		public Brush GetBrush(RectangleF bounds)
		{
			if (this.myStyle == XBrushStyleConst.Disabled)
			{
				return null;
			}
			if (this.myImage != null && this.myImage.HasContent && this.myImage.Value != null)
			{
				TextureBrush texture = new TextureBrush(this.myImage.Value, this.bolRepeat ? WrapMode.Tile : WrapMode.Clamp);
				texture.TranslateTransform(bounds.Left + this.fOffsetX, bounds.Top + this.fOffsetY);
				return texture;
			}
			switch (this.myStyle)
			{
				case XBrushStyleConst.Solid:
					return new SolidBrush(this.myColor);
				case XBrushStyleConst.Black:
					return new SolidBrush(Color.Black);
				case XBrushStyleConst.White:
					return new SolidBrush(Color.White);
				case XBrushStyleConst.GradientHorizontal:
				case XBrushStyleConst.GradientVertical:
				case XBrushStyleConst.GradientForwardDiagonal:
				case XBrushStyleConst.GradientBackwardDiagonal:
					if (bounds.Width <= 0 || bounds.Height <= 0)
					{
						return new SolidBrush(this.myColor);
					}
					return new LinearGradientBrush(bounds, this.myColor, this.myColor2, GradientMode(this.myStyle));
			}
			HatchStyle hatch;
			if (Enum.TryParse<HatchStyle>(this.myStyle.ToString(), out hatch))
			{
				return new HatchBrush(hatch, this.myColor2, this.myColor);
			}
			// BackImage1..13 name built-in pictures this library does not carry; the colour stands in.
			return new SolidBrush(this.myColor);
		}

		private static LinearGradientMode GradientMode(XBrushStyleConst style)
		{
			switch (style)
			{
				case XBrushStyleConst.GradientVertical:
					return LinearGradientMode.Vertical;
				case XBrushStyleConst.GradientForwardDiagonal:
					return LinearGradientMode.ForwardDiagonal;
				case XBrushStyleConst.GradientBackwardDiagonal:
					return LinearGradientMode.BackwardDiagonal;
				default:
					return LinearGradientMode.Horizontal;
			}
		}

		public XBrushStyle Clone()
		{
			XBrushStyle style = (XBrushStyle)this.MemberwiseClone();
			if (this.myImage != null)
			{
				style.myImage = this.myImage.Clone();
			}
			return style;
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}
	}
}
