/*
 * Holds a chart's data items, style and data-binding field names, and renders the chart through a
 * lazily created zzz.z0ZzZzphj creator. Data enters through the DataItems setter or AddDataItem,
 * and both set _StateInvalidate. GetChartCreator then rebuilds the creator's ChartItem collection
 * from DataItems, grouping items with SplitBySeries, clears the element's flag and sets the
 * creator's flag instead. z0rt and CreateContentImage both get the creator first. They push new
 * bounds and mark the creator invalid when its bounds differ, and call the creator's z0zfk with
 * the graphics when either flag is set. Both then always draw with z0ldk.
 */
namespace RenraNia.Writer.Dom
{
	using System;
	using System.Xml.Serialization;
	using System.Drawing;
	using RenraNia.Writer;
	using RenraNia.Printing;
	using RenraNia.Drawing;
	using RenraNia.Common;
	using System.Windows.Forms;
	using RenraNia.Chart;
	using RenraNia.Data;
	using System.Collections.Generic;
	using System.Xml;
	using System.Runtime.InteropServices;
	using RenraNia.Writer.Security;
	using System.Drawing.Drawing2D;
	using RenraNia.Data.Designers;
	using System.Windows.Forms.Design;
	
	/// <summary>
	/// Chart object in writer document
	/// </summary>
	[ToolboxBitmap(typeof(XTextChartElement))]
	[XmlType("XChart")]
	[Serializable]
    [DCPublishAPI]
	[zzz.z0ZzZzgmj("Chart")]
	public class XTextChartElement : XTextObjectElement
	{
		/// <summary>
		/// Binding data filed name for ToolTip
		/// </summary>
		[ComVisible( true )]
		[System.ComponentModel.DefaultValue( null )]
		public string DataFieldNameForTipText
		{
			get
			{
				return this._DataFieldNameForTipText;
			}
			set
			{
				this._DataFieldNameForTipText = value;
			}
		}
		private string _DataFieldNameForTipText = null;

		/// <summary>
		/// Binding data filed name for data display ;
		/// 绑定字段名称用于显示数据
		/// </summary>
		[ComVisible( true )]
		[System.ComponentModel.DefaultValue( null )]
		public string DataFieldNameForValue
		{
			get
			{
				return this._DataFieldNameForValue;
			}
			set
			{
				this._DataFieldNameForValue = value;
			}
		}
		private string _DataFieldNameForValue = null;


		/// <summary>
		/// 绑定字段名称用于系列名称
		/// </summary>
		[ComVisible( true )]
		[System.ComponentModel.DefaultValue( null )]
		public string DataFieldNameForSeriesName
		{
			get
			{
				return this._DataFieldNameForSeriesName;
			}
			set
			{
				this._DataFieldNameForSeriesName = value;
			}
		}
		private string _DataFieldNameForSeriesName = null;

		/// <summary>
		/// The creator is not serialized, so after deserialization it is null and GetChartCreator
		/// builds a new one on first use.
		/// </summary>
		[NonSerialized]
		private zzz.z0ZzZzphj _ChartCreator = null;

		/// <summary>
		/// Stays null until AddDataItem runs or DataItems is assigned; the rebuild in
		/// GetChartCreator accepts null.
		/// </summary>
		private RenraNia.Writer.Dom.DCChartDataItemList _DataItems = null;

		internal RenraNia.Writer.Dom.DCChartDataItemList z0kdk()
		{
			return this._DataItems;
		}

		/// <summary>
		/// 绑定字段名称用于超链接数据
		/// </summary>
		[ComVisible( true )]
		[System.ComponentModel.DefaultValue( null )]
		public string DataFieldNameForLink
		{
			get
			{
				return this._DataFieldNameForLink;
			}
			set
			{
				this._DataFieldNameForLink = value;
			}
		}
		private string _DataFieldNameForLink = null;

		/// <summary>
		/// 绑定字段名称用于文本
		/// </summary>
		[ComVisible( true )]
		[System.ComponentModel.DefaultValue( null )]
		public string DataFieldNameForText
		{
			get
			{
				return this._DataFieldNameForText;
			}
			set
			{
				this._DataFieldNameForText = value;
			}
		}
		private string _DataFieldNameForText = null;

		/// <summary>
		/// 绑定字段名称用于分组
		/// </summary>
		[ComVisible( true )]
		[System.ComponentModel.DefaultValue( null )]
		public string DataFieldNameForGroupName
		{
			get
			{
				return this._DataFieldNameForGroupName;
			}
			set
			{
				this._DataFieldNameForGroupName = value;
			}
		}
		private string _DataFieldNameForGroupName = null;

		RenraNia.Chart.ChartDocumentStyle _ChartStyle = null;

		/// <summary>
		/// chart style ;
		/// 样式
		/// </summary>
		[ComVisible( true )]
		[System.ComponentModel.DefaultValue( null )]
		public RenraNia.Chart.ChartDocumentStyle ChartStyle
		{
			get
			{
				// Lazy creation means this getter never returns null; assigning null only lasts
				// until the next read.
				if( this._ChartStyle == null )
				{
					this._ChartStyle = new RenraNia.Chart.ChartDocumentStyle();
				}
				return this._ChartStyle;
			}
			set
			{
				this._ChartStyle = value;
			}
		}


		/// <summary>
		/// Internal path to the same lazily created style; CaptionText and GetChartCreator use it,
		/// so reading either of them creates a style.
		/// </summary>
		internal RenraNia.Chart.ChartDocumentStyle z0ldk()
		{
			if( this._ChartStyle == null )
			{
				this._ChartStyle = new ChartDocumentStyle();
			}
			return this._ChartStyle;
		}

		/// <summary>
		/// 表的标题文本
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable( false )]
		[ComVisible( true )]
		[System.ComponentModel.DefaultValue( null )]
		public string CaptionText
		{
			get
			{
				// The caption is stored inside ChartStyle, which is why this property is XmlIgnore
				// and not serialized on its own.
				return this.z0ldk().Caption.Text;
			}
			set
			{
				this.z0ldk().Caption.Text = value;
			}
		}

		/// <summary>
		/// 数据项目集合
		/// </summary>
		[ComVisible( true )]
		[XmlArrayItem( "DataItem" , typeof( DCChartDataItem ) )]
		[System.ComponentModel.DefaultValue( null )]
		public DCChartDataItemList DataItems
		{
			get
			{
				return this._DataItems;
			}
			set
			{
				this._DataItems = value;
				// The flag makes the next GetChartCreator rebuild the chart items; changing the
				// list's contents in place does not set it.
				this._StateInvalidate = true;
			}
		}
		string _DataSourceName;

		/// <summary>
		/// 数据源名称
		/// </summary>
		[System.Runtime.InteropServices.ComVisible( true )]
		[System.ComponentModel.DefaultValue( null )]
		public string DataSourceName
		{
			get
			{
				return this._DataSourceName;
			}
			set
			{
				this._DataSourceName = value;
			}
		}

		/// <summary>
		/// 添加演示数据项目
		/// </summary>
		[ComVisible( false )]
		public void AddDemoDataItems()
		{
			// Adds twelve items: three series names, each paired with the same four group names,
			// and each call sets the invalid flag.
			AddDataItem( "男生" , "高一" , "清华" , 43 );
			AddDataItem( "男生" , "高二" , "清华" , 25 );
			AddDataItem( "男生" , "高三" , "清华" , 35 );
			AddDataItem( "男生" , "大一" , "清华" , 45 );
			AddDataItem( "未知" , "高一" , "北大" , 24 );
			AddDataItem( "未知" , "高二" , "人大" , 44 );
			AddDataItem( "未知" , "高三" , "人大" , 18 );
			AddDataItem( "未知" , "大一" , "南开" , 28 );
			AddDataItem( "女生" , "高一" , "清华" , 20 );
			AddDataItem( "女生" , "高二" , "清华" , 20 );
			AddDataItem( "女生" , "高三" , "北大" , 30 );
			AddDataItem( "女生" , "大一" , "北大" , 50 );

		}

		internal virtual bool z0zfk()
		{
			return zzz.z0ZzZzzaj.z0zfk( 180 );
		}

		/// <summary>
		/// Starts false but is set true by AddDataItem, by the DataItems setter and whenever
		/// GetChartCreator makes a new creator.
		/// </summary>
		[System.NonSerialized]
		private bool _StateInvalidate = false;

		/// <summary>
		/// 状态是否已经失效
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable( false )]
		[ComVisible( false )]
		public bool StateInvalidate
		{
			get
			{
				return this._StateInvalidate;
			}
			set
			{
				this._StateInvalidate = value;
			}
		}

		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public override void z0rt( zzz.z0ZzZzbaj p0 )
		{
			// GetChartCreator clears this element's flag after a rebuild, so the check below
			// mostly depends on the creator's flag.
			zzz.z0ZzZzphj c = this.GetChartCreator();
			// When the creator's stored value differs from p0.z0edk(), the new value is pushed and
			// the creator is marked invalid, so z0zfk with p0.z0yqk runs before drawing.
			if( c.z0gdk() != p0.z0edk() )
			{
				c.z0zfk( p0.z0edk() );
				c.StateInvalidate = true;
			}
			if( this.StateInvalidate || c.StateInvalidate )
			{
				c.z0zfk( p0.z0yqk );
			}
			// Drawing runs on every call, whether or not anything was recomputed.
			c.z0ldk( p0.z0yqk , p0.z0gdk_jiejie20250110151206() );
		}

		#region 添加数据项目 ==========================================

		/// <summary>
		/// 添加数据项目
		/// </summary>
		/// <param name="seriesName">系列名称</param>
		/// <param name="groupName">分组名称</param>
		/// <param name="text">文本</param>
		/// <param name="Value">数据值</param>
		public void AddDataItem( string seriesName , string groupName , string text ,
			double Value )
		{
			if( this._DataItems == null )
			{
				// The list is created on the first add, so callers need not assign DataItems
				// beforehand.
				this._DataItems = new DCChartDataItemList();
			}
			DCChartDataItem n = new DCChartDataItem();
			n.SeriesName = seriesName;
			n.GroupName = groupName;
			n.Text = text;
			n.SetValue( Value );
			this._DataItems.Add( n );
			// Marks the chart for rebuild; the new item only reaches the creator on the next
			// GetChartCreator call.
			this._StateInvalidate = true;
		}
		#endregion

		/// <summary>
		/// The chart type a web chart request names for a bar or line chart; its text is not in
		/// the code, so the constant holds its own name.
		/// </summary>
		internal const string C_ChartType = "XTextChartElement.C_ChartType";

		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public static readonly string z0sdk = 
			zzz.z0ZzZzsxg.z0zfk( zzz.z0ZzZzmvg.z0lcj ).Name;

		/// <summary>
		/// 生成对象的图像
		/// </summary>
		/// <returns></returns>
		public override XImageValue CreateContentImage()
		{
			RectangleF LastBounds = RectangleF.Empty;

			// Width and Height are in Document units (1/300 inch) and are converted to pixels for
			// the bitmap; the int casts below drop any fraction.
			SizeF size = GraphicsUnitConvert.Convert(new SizeF(this.Width , this.Height) ,
				GraphicsUnit.Document , GraphicsUnit.Pixel);
			Bitmap bmp = new Bitmap( (int)size.Width , (int)size.Height );
			using( Graphics g = Graphics.FromImage( bmp ) )
			{
				// Drawing in Document units lets the element's own Width and Height serve as
				// bounds with origin 0,0.
				g.PageUnit = GraphicsUnit.Document;
				g.Clear( Color.Transparent );
				LastBounds = new RectangleF( 0 , 0 , this.Width , this.Height );
				zzz.z0ZzZzphj chart = this.GetChartCreator();
				// RectangleF equality compares all four fields exactly, so any size change
				// invalidates the creator.
				bool boundsChanged = chart.z0gdk() != LastBounds;
				if (boundsChanged)
				{
					chart.z0zfk(LastBounds);
					chart.StateInvalidate = true;
				}
				DCGraphics gg = new DCGraphics(g);
				// this.StateInvalidate is already false here after a rebuild in GetChartCreator,
				// so the creator's flag carries the change.
				bool dataChanged = chart.StateInvalidate || this.StateInvalidate;
				if (dataChanged)
				{
					chart.z0zfk(gg);
				}
				chart.z0ldk(gg, LastBounds);
			}
		 
			// The bitmap is not disposed here; it is handed to the returned XImageValue.
			return new RenraNia.Drawing.XImageValue( bmp );
		}

		private zzz.z0ZzZzphj GetChartCreator()
		{
			if( this._ChartCreator == null )
			{
				this._ChartCreator = new zzz.z0ZzZzphj();
				// A new creator (also after loading) is filled from DataItems below.
				this._StateInvalidate = true;
			}
			// The current style is pushed to the creator on every call, not only on rebuild.
			this._ChartCreator.z0zfk( this.z0ldk() );
			bool changed = this._ChartCreator.z0fdk() == null;
			if( changed )
			{
				// A new ChartItemCollection is assigned when z0fdk() returns null, before the
				// Clear and Add calls below use z0fdk().
				this._ChartCreator.Items = new ChartItemCollection();
			}
			if( this.StateInvalidate )
			{
				// The element's flag is cleared and the creator's is set, so callers know to run
				// z0zfk with graphics before drawing.
				this.StateInvalidate = false;
				this._ChartCreator.z0fdk().Clear();
				this._ChartCreator.StateInvalidate = true;

				// With null or empty DataItems the creator keeps an emptied collection, so the
				// chart draws with no items.
				if( this.z0kdk() != null && this.z0kdk().Count > 0 )
				{
					List<RenraNia.Writer.Dom.DCChartDataItemList> dataLists = this.z0kdk().SplitBySeries() ;
					foreach( RenraNia.Writer.Dom.DCChartDataItemList list in dataLists )
					{
						// One ChartItem is made per list from SplitBySeries; its Text is that
						// list's SeriesName.
						ChartItem citem = new ChartItem();
						this._ChartCreator.z0fdk().Add( citem );
						citem.Text = list.SeriesName;
						citem.Values = new ChartItemValueCollection();
						foreach( DCChartDataItem item in list )
						{
							ChartItemValue cv = new ChartItemValue();
							// Each value's z0wdk is set to the ChartItem it is being added to.
							cv.z0wdk = citem;
							cv.AxisText = item.GroupName;
							cv.ChartStyle = item.ChartStyle;
							cv.Color = item.GetColor();
							cv.SetValue( item.z0zfk() );
							cv.Link = item.Link;
							// Cast through int, so the numeric values of item.z0ldk()'s enum must
							// match ShapeTypes.
							cv.SymbolType = (RenraNia.Drawing.ShapeTypes)( (int)item.z0ldk() );
							cv.NewSymbolSize = item.SymbolSize;
							cv.SetText( item.Text );
							cv.TipText = item.TipText;
							citem.GetValues().Add( cv );
						}
					}
				}
			}
			return this._ChartCreator;
		}

		[XmlElement]
		[ComVisible( true )]
		[System.ComponentModel.Browsable( true )]
		public override float Width
		{
			// Overridden only to add the XmlElement and Browsable attributes; the value comes from
			// base.
			get
			{
				return base.Width;
			}
			set
			{
				base.Width = value;
			}
		}
		[XmlElement]
		[ComVisible( true )]
		[System.ComponentModel.Browsable( true )]
		public override float Height
		{
			// Same as Width: attributes only, with the value stored by the base class.
			get
			{
				return base.Height;
			}
			set
			{
				base.Height = value;
			}
		}

	}
}
