namespace RenraNia.Writer.Dom
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using RenraNia.Chart;
	using RenraNia.Drawing;

	/// <summary>
	/// Pie chart object in writer document; 文档中的饼图. It holds the pie's data items and style
	/// and draws itself, on the page or into an image, through the pie drawing engine.
	/// </summary>
	[Serializable]
	public partial class XTextPieElement : XTextObjectElement
	{
		private string _DataFieldNameForTipText = null;
		private string _DataFieldNameForValue = null;
		private string _DataFieldNameForSeriesName = null;
		private string _DataFieldNameForLink = null;
		private string _DataFieldNameForText = null;
		private string _DataFieldNameForGroupName = null;
		private string _DataFieldNameForFillColorString = null;
		private string _DataSourceName = null;
		private PieDocumentStyle _PieDocumentStyle = null;
		private DCPieDataItemList _DataItems = null;

		/// <summary>
		/// Not serialized: rebuilt on demand and refilled from DataItems.
		/// </summary>
		[NonSerialized]
		private PieChartEngine _Engine = null;

		[NonSerialized]
		private bool _StateInvalidate = true;

		/// <summary>
		/// 绑定字段名称用于提示文本
		/// </summary>
		[ComVisible(true)]
		[DefaultValue(null)]
		public string DataFieldNameForTipText
		{
			get { return this._DataFieldNameForTipText; }
			set { this._DataFieldNameForTipText = value; }
		}

		/// <summary>
		/// 绑定字段名称用于数值
		/// </summary>
		[ComVisible(true)]
		[DefaultValue(null)]
		public string DataFieldNameForValue
		{
			get { return this._DataFieldNameForValue; }
			set { this._DataFieldNameForValue = value; }
		}

		/// <summary>
		/// 绑定字段名称用于系列名称
		/// </summary>
		[ComVisible(true)]
		[DefaultValue(null)]
		public string DataFieldNameForSeriesName
		{
			get { return this._DataFieldNameForSeriesName; }
			set { this._DataFieldNameForSeriesName = value; }
		}

		/// <summary>
		/// 绑定字段名称用于超链接
		/// </summary>
		[ComVisible(true)]
		[DefaultValue(null)]
		public string DataFieldNameForLink
		{
			get { return this._DataFieldNameForLink; }
			set { this._DataFieldNameForLink = value; }
		}

		/// <summary>
		/// 绑定字段名称用于文本
		/// </summary>
		[ComVisible(true)]
		[DefaultValue(null)]
		public string DataFieldNameForText
		{
			get { return this._DataFieldNameForText; }
			set { this._DataFieldNameForText = value; }
		}

		/// <summary>
		/// 绑定字段名称用于分组
		/// </summary>
		[ComVisible(true)]
		[DefaultValue(null)]
		public string DataFieldNameForGroupName
		{
			get { return this._DataFieldNameForGroupName; }
			set { this._DataFieldNameForGroupName = value; }
		}

		/// <summary>
		/// 绑定字段名称用于填充色
		/// </summary>
		[ComVisible(true)]
		[DefaultValue(null)]
		public string DataFieldNameForFillColorString
		{
			get { return this._DataFieldNameForFillColorString; }
			set { this._DataFieldNameForFillColorString = value; }
		}

		/// <summary>
		/// 数据源名称
		/// </summary>
		[ComVisible(true)]
		[DefaultValue(null)]
		public string DataSourceName
		{
			get { return this._DataSourceName; }
			set { this._DataSourceName = value; }
		}

		/// <summary>
		/// 饼图样式; the getter never returns null.
		/// </summary>
		[ComVisible(true)]
		[DefaultValue(null)]
		public PieDocumentStyle PieDocumentStyle
		{
			get
			{
				if (this._PieDocumentStyle == null)
				{
					this._PieDocumentStyle = new PieDocumentStyle();
				}
				return this._PieDocumentStyle;
			}
			set
			{
				this._PieDocumentStyle = value;
				this._StateInvalidate = true;
			}
		}

		/// <summary>
		/// 数据项目集合
		/// </summary>
		[ComVisible(true)]
		[XmlArrayItem("DataItem", typeof(DCPieDataItem))]
		[DefaultValue(null)]
		public DCPieDataItemList DataItems
		{
			get { return this._DataItems; }
			set
			{
				this._DataItems = value;
				this._StateInvalidate = true;
			}
		}

		internal DCPieDataItemList z0ldk()
		{
			return this._DataItems;
		}

		/// <summary>
		/// 添加数据项目
		/// </summary>
		/// <param name="text">文本</param>
		/// <param name="value">数值</param>
		public void AddDataItem(string text, double value)
		{
			if (this._DataItems == null)
			{
				this._DataItems = new DCPieDataItemList();
			}
			DCPieDataItem item = new DCPieDataItem();
			item.Text = text;
			item.Value = value;
			this._DataItems.Add(item);
			this._StateInvalidate = true;
		}

		/// <summary>
		/// The engine with the current style; its slices are rebuilt from DataItems after a
		/// change.
		/// </summary>
		private PieChartEngine GetEngine()
		{
			if (this._Engine == null)
			{
				this._Engine = new PieChartEngine();
				this._Engine.SetLegend(new ChartLegend());
				this._StateInvalidate = true;
			}
			this._Engine.SetStyle(this.PieDocumentStyle);
			if (this._StateInvalidate)
			{
				this._StateInvalidate = false;
				this._Engine.GetItems().Clear();
				if (this._DataItems != null)
				{
					foreach (DCPieDataItem data in this._DataItems)
					{
						PieItem item = new PieItem();
						item.SetText(data.Text);
						item.SetValue(data.GetValue() < 0 ? 0 : data.GetValue());
						item.Link = data.Link;
						item.RelativeDisplacement = this.PieDocumentStyle.GetSliceRelativeDisplacement();
						this._Engine.GetItems().Add(item);
					}
				}
			}
			return this._Engine;
		}

		private void DrawPie(DCGraphics g, RectangleF bounds, RectangleF clip)
		{
			PieChartEngine engine = this.GetEngine();
			engine.SetBounds(bounds);
			engine.Layout(g);
			engine.Draw(g, clip);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void z0rt(zzz.z0ZzZzbaj p0)
		{
			this.DrawPie(p0.z0yqk, p0.z0edk(), p0.z0gdk_jiejie20250110151206());
		}

		/// <summary>
		/// 生成对象的图像: a PNG-ready bitmap of the pie at the element's size (document units
		/// turned into pixels).
		/// </summary>
		public override XImageValue CreateContentImage()
		{
			SizeF size = GraphicsUnitConvert.Convert(new SizeF(this.Width, this.Height), GraphicsUnit.Document, GraphicsUnit.Pixel);
			Bitmap bmp = new Bitmap(Math.Max(1, (int) size.Width), Math.Max(1, (int) size.Height));
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.PageUnit = GraphicsUnit.Document;
				g.Clear(Color.Transparent);
				RectangleF bounds = new RectangleF(0, 0, this.Width, this.Height);
				using (DCGraphics dc = new DCGraphics(g))
				{
					this.DrawPie(dc, bounds, bounds);
				}
			}
			return new XImageValue(bmp);
		}

		/// <summary>
		/// Overridden to serialize Width and Height as XML elements.
		/// </summary>
		[XmlElement]
		[ComVisible(true)]
		[Browsable(true)]
		public override float Width
		{
			get { return base.Width; }
			set { base.Width = value; }
		}

		[XmlElement]
		[ComVisible(true)]
		[Browsable(true)]
		public override float Height
		{
			get { return base.Height; }
			set { base.Height = value; }
		}
	}
}
