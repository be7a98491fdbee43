using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Printing
{
	/// <summary>
	/// 文档网格线设置：在页面正文中按固定间距画出的横线（如稿纸）
	/// </summary>
	/// <remarks>
	/// Obfuscated members as the serializers pair them: z0hdk()/z0zfk(bool) enabled,
	/// z0zfk() align to grid line, z0kdk_jiejie()/z0zfk(Color) colour, z0edk() line width,
	/// z0rdk() lines in one page, z0ddk() grid span in cm, z0fdk()/z0zfk(DashStyle) line style,
	/// z0ldk()/z0ldk(bool) printable. The step between lines is worked out by
	/// <see cref="RefreshRuntimeSettings"/>.
	/// </remarks>
	[Serializable]
	[ComVisible(false)]
	public class DCGridLineInfo : ICloneable
	{
		public DCGridLineInfo()
		{
		}

		private bool bolEnable = false;

		/// <summary>
		/// 是否启用网格线
		/// </summary>
		[DefaultValue(false)]
		public bool Enable
		{
			get { return this.bolEnable; }
			set { this.bolEnable = value; }
		}

		public bool z0hdk() { return this.bolEnable; }
		public void z0zfk(bool value) { this.bolEnable = value; }

		private bool bolAlignToGridLine = true;

		/// <summary>
		/// 文本行是否对齐到网格线
		/// </summary>
		[DefaultValue(true)]
		public bool AlignToGridLine
		{
			get { return this.bolAlignToGridLine; }
			set { this.bolAlignToGridLine = value; }
		}

		public bool z0zfk() { return this.bolAlignToGridLine; }

		private Color myColor = Color.Black;

		/// <summary>
		/// 网格线颜色
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public Color Color
		{
			get { return this.myColor; }
			set { this.myColor = value; }
		}

		public Color z0kdk_jiejie20250110151206() { return this.myColor; }
		public Color z0kdk_caldavel20250110151206() { return this.myColor; }
		public void z0zfk(Color value) { this.myColor = value; }

		/// <summary>
		/// 网格线颜色文本
		/// </summary>
		[DefaultValue(null)]
		public string ColorValue
		{
			get { return this.myColor.ToArgb() == Color.Black.ToArgb() ? null : ContentStyle.ColorToString(this.myColor); }
			set { this.myColor = ContentStyle.StringToColor(value, Color.Black); }
		}

		private float fLineWidth = 1f;

		/// <summary>
		/// 线宽
		/// </summary>
		[DefaultValue(1f)]
		public float LineWidth
		{
			get { return this.fLineWidth; }
			set { this.fLineWidth = value; }
		}

		public float z0edk() { return this.fLineWidth; }

		private int intGridNumInOnePage = 0;

		/// <summary>
		/// 每页的网格线行数；大于 0 时按页面正文高度均分，优先于 GridSpanInCM
		/// </summary>
		[DefaultValue(0)]
		public int GridNumInOnePage
		{
			get { return this.intGridNumInOnePage; }
			set { this.intGridNumInOnePage = value; }
		}

		public int z0rdk() { return this.intGridNumInOnePage; }

		private float fGridSpanInCM = 0f;

		/// <summary>
		/// 网格线间距（厘米）
		/// </summary>
		[DefaultValue(0f)]
		public float GridSpanInCM
		{
			get { return this.fGridSpanInCM; }
			set { this.fGridSpanInCM = value; }
		}

		public float z0ddk() { return this.fGridSpanInCM; }

		private DashStyle intLineStyle = DashStyle.Solid;

		/// <summary>
		/// 线型
		/// </summary>
		[DefaultValue(DashStyle.Solid)]
		public DashStyle LineStyle
		{
			get { return this.intLineStyle; }
			set { this.intLineStyle = value; }
		}

		public DashStyle z0fdk() { return this.intLineStyle; }
		public void z0zfk(DashStyle value) { this.intLineStyle = value; }

		private bool bolPrintable = true;

		/// <summary>
		/// 是否打印网格线
		/// </summary>
		[DefaultValue(true)]
		public bool Printable
		{
			get { return this.bolPrintable; }
			set { this.bolPrintable = value; }
		}

		public bool z0ldk() { return this.bolPrintable; }
		public void z0ldk(bool value) { this.bolPrintable = value; }

		[NonSerialized]
		private float fRuntimeStep = 0f;

		/// <summary>
		/// 运行时的网格线间距（文档单位），由 RefreshRuntimeSettings 计算
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public float Step
		{
			get { return this.fRuntimeStep; }
		}

		public float z0wdk() { return this.fRuntimeStep; }

		/// <summary>
		/// 是否画出网格线：已启用且间距大于 0
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool Visible
		{
			get { return this.bolEnable && this.fRuntimeStep > 0; }
		}

		[NonSerialized]
		private object myOwner = null;

		/// <summary>
		/// 根据页面设置和文档单位计算运行时的网格线间距
		/// </summary>
		/// <param name="pageSettings">运行时的页面设置</param>
		/// <param name="unit">文档的度量单位</param>
		/// <param name="owner">使用这些设置的对象</param>
		public void RefreshRuntimeSettings(XPageSettings pageSettings, GraphicsUnit unit, object owner)
		{
			this.myOwner = owner;
			if (this.intGridNumInOnePage > 0 && pageSettings != null)
			{
				// Paper and margins are kept in hundredths of an inch.
				int paperHeight = pageSettings.Landscape ? pageSettings.PaperWidth : pageSettings.PaperHeight;
				float bodyHeight = paperHeight - pageSettings.TopMargin - pageSettings.BottomMargin;
				float height = (float)GraphicsUnitConvert.Convert(bodyHeight / 100.0, GraphicsUnit.Inch, unit);
				this.fRuntimeStep = height / this.intGridNumInOnePage;
			}
			else if (this.fGridSpanInCM > 0)
			{
				this.fRuntimeStep = GraphicsUnitConvert.ConvertFromCM(this.fGridSpanInCM, unit);
			}
			else
			{
				this.fRuntimeStep = 0f;
			}
		}

		/// <summary>
		/// 将一个从正文顶端算起的位置向上对齐到它之上最近的网格线
		/// </summary>
		public float z0zfk(float position)
		{
			if (this.fRuntimeStep <= 0)
			{
				return position;
			}
			return (float)Math.Floor(position / this.fRuntimeStep) * this.fRuntimeStep;
		}

		/// <summary>
		/// 创建画网格线的画笔，调用者负责释放
		/// </summary>
		public Pen z0adk()
		{
			Pen pen = new Pen(this.myColor, this.fLineWidth);
			pen.DashStyle = this.intLineStyle;
			return pen;
		}

		/// <summary>
		/// 以文本形式表示的设置，用于写入属性文本
		/// </summary>
		public string DCWriteString()
		{
			return "Enable:" + this.bolEnable
				+ ";AlignToGridLine:" + this.bolAlignToGridLine
				+ ";Color:" + ContentStyle.ColorToString(this.myColor)
				+ ";LineWidth:" + this.fLineWidth.ToString(System.Globalization.CultureInfo.InvariantCulture)
				+ ";GridNumInOnePage:" + this.intGridNumInOnePage
				+ ";GridSpanInCM:" + this.fGridSpanInCM.ToString(System.Globalization.CultureInfo.InvariantCulture)
				+ ";LineStyle:" + this.intLineStyle
				+ ";Printable:" + this.bolPrintable;
		}

		/// <summary>
		/// 读取DCWriteString写出的“名称:值;”文本；未出现或无法识别的设置保持原值
		/// </summary>
		public void DCReadString(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			foreach (string part in text.Split(';'))
			{
				int index = part.IndexOf(':');
				if (index <= 0)
				{
					continue;
				}
				string name = part.Substring(0, index).Trim();
				string value = part.Substring(index + 1).Trim();
				bool b;
				float f;
				int i;
				switch (name)
				{
					case "Enable": if (bool.TryParse(value, out b)) this.bolEnable = b; break;
					case "AlignToGridLine": if (bool.TryParse(value, out b)) this.bolAlignToGridLine = b; break;
					case "Color": this.myColor = ContentStyle.StringToColor(value, this.myColor); break;
					case "LineWidth": if (float.TryParse(value, System.Globalization.NumberStyles.Float, culture, out f)) this.fLineWidth = f; break;
					case "GridNumInOnePage": if (int.TryParse(value, out i)) this.intGridNumInOnePage = i; break;
					case "GridSpanInCM": if (float.TryParse(value, System.Globalization.NumberStyles.Float, culture, out f)) this.fGridSpanInCM = f; break;
					case "LineStyle":
						DashStyle style;
						if (Enum.TryParse(value, out style)) this.intLineStyle = style;
						break;
					case "Printable": if (bool.TryParse(value, out b)) this.bolPrintable = b; break;
				}
			}
		}

		/// <summary>
		/// 是否所有设置都是默认值（这样的设置不必保留）
		/// </summary>
		public bool z0gdk()
		{
			return this.bolEnable == false
				&& this.bolAlignToGridLine == true
				&& this.myColor == Color.Black
				&& this.fLineWidth == 1f
				&& this.intGridNumInOnePage == 0
				&& this.fGridSpanInCM == 0f
				&& this.intLineStyle == DashStyle.Solid
				&& this.bolPrintable == true;
		}

		public DCGridLineInfo Clone()
		{
			DCGridLineInfo info = (DCGridLineInfo)this.MemberwiseClone();
			info.myOwner = null;
			return info;
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}
	}
}
