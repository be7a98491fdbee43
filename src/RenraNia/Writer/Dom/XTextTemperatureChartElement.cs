namespace RenraNia.Writer.Dom
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using RenraNia.Common;
	using RenraNia.Drawing;
	using RenraNia.TemperatureChart;

	/// <summary>
	/// Temperature chart in a writer document: it holds a temperature document and shows one of
	/// its pages, scaled into the element's bounds.
	/// </summary>
	[Serializable]
	[DCPublishAPI]
	public class XTextTemperatureChartElement : XTextObjectElement
	{
		private int _ChartPageIndex = 0;
		/// <summary>
		/// 显示的温度曲线页码，从0开始
		/// </summary>
		[DefaultValue( 0 )]
		[ComVisible( true )]
		public int ChartPageIndex
		{
			get
			{
				return this._ChartPageIndex;
			}
			set
			{
				this._ChartPageIndex = value;
			}
		}

		private TemperatureDocument _Document = null;
		/// <summary>
		/// 温度曲线文档，第一次读取时创建
		/// </summary>
		[ComVisible( false )]
		public TemperatureDocument Document
		{
			get
			{
				if( this._Document == null )
				{
					this._Document = new TemperatureDocument();
				}
				return this._Document;
			}
			set
			{
				this._Document = value;
			}
		}

		/// <summary>
		/// The page to show, kept within the chart's pages.
		/// </summary>
		private int GetShownPageIndex()
		{
			int count = this.Document.GetPageCount();
			return Math.Max( 0 , Math.Min( this._ChartPageIndex , count - 1 ) );
		}

		/// <summary>
		/// 绘制元素内容：温度曲线页面缩放到元素的区域
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public override void z0rt( zzz.z0ZzZzbaj p0 )
		{
			using( Bitmap bmp = this.Document.CreatePageBmp( this.GetShownPageIndex() ) )
			{
				p0.z0yqk.DrawImage( bmp , p0.z0edk() );
			}
		}

		/// <summary>
		/// 生成对象的图像：显示的温度曲线页面
		/// </summary>
		public override XImageValue CreateContentImage()
		{
			return new XImageValue( this.Document.CreatePageBmp( this.GetShownPageIndex() ) );
		}

		/// <summary>
		/// Serialized as an XML element, as the chart element does.
		/// </summary>
		[XmlElement]
		[ComVisible( true )]
		[Browsable( true )]
		public override float Width
		{
			get
			{
				return base.Width;
			}
			set
			{
				base.Width = value;
			}
		}

		/// <summary>
		/// Serialized as an XML element, as the chart element does.
		/// </summary>
		[XmlElement]
		[ComVisible( true )]
		[Browsable( true )]
		public override float Height
		{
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
