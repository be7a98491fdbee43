using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 一个打印页：所属文档、页面设置、正文在文档中的位置和高度，以及页眉、页脚、标题行的区域。
	/// </summary>
	/// <remarks>
	/// Lengths are in the unit of the page list (document units unless set otherwise). The page
	/// body shows the document content from <see cref="GetY"/> down over <see cref="BodyHeight"/>.
	/// The obfuscated members are the names the layout and painting code use for the same
	/// values: z0ndk() document, z0gdk() page settings, z0kdk() top, z0ddk() body height, z0xdk()
	/// bottom, z0pdk() body width, z0sdk() body left, z0bdk()/z0vdk() page width/height, z0udk()
	/// page bounds, z0adk() header height, z0tdk() footer height, z0wdk() page height in view,
	/// z0ydk() header rows bounds, z0lsk() header rows, z0cdk() horizontal offset, z0lak the
	/// page's rectangle on the view, z0rsk the runtime margins.
	/// </remarks>
	[Serializable]
	[ComVisible(false)]
	public partial class PrintPage
	{
		/// <summary>
		/// 创建打印页
		/// </summary>
		/// <param name="document">所属文档</param>
		/// <param name="pageSettings">页面设置</param>
		/// <param name="unit">度量单位</param>
		/// <param name="top">正文在文档中的起始位置</param>
		/// <param name="height">正文高度</param>
		public PrintPage(zzz.z0ZzZzzxj document, XPageSettings pageSettings, GraphicsUnit unit, float top, float height)
		{
			this.document = document;
			this.pageSettings = pageSettings;
			this.unit = unit;
			this.top = top;
			this.height = height;
			if (pageSettings != null)
			{
				this.z0rsk = pageSettings.Margins;
			}
		}

		[NonSerialized]
		private zzz.z0ZzZzzxj document;

		private XPageSettings pageSettings;

		private GraphicsUnit unit;

		private float top;

		private float height;

		/// <summary>
		/// 页面在视图中的矩形区域
		/// </summary>
		public Rectangle z0lak = Rectangle.Empty;

		/// <summary>
		/// 运行时的页边距（百分之一英寸）
		/// </summary>
		public Margins z0rsk = new Margins();

		public zzz.z0ZzZzzxj z0ndk()
		{
			return this.document;
		}

		public XPageSettings z0gdk()
		{
			return this.pageSettings;
		}

		/// <summary>
		/// 页面设置
		/// </summary>
		public XPageSettings PageSettings
		{
			get { return this.pageSettings; }
		}

		/// <summary>
		/// 页面设置（打印时按页读取的设置）
		/// </summary>
		public XPageSettings Document
		{
			get { return this.pageSettings; }
		}

		/// <summary>
		/// 度量单位
		/// </summary>
		public GraphicsUnit GraphicsUnit
		{
			get { return this.unit; }
		}

		private int intPageIndex = 0;

		/// <summary>
		/// 在所属文档中的页序号（从 0 开始）
		/// </summary>
		public int PageIndex
		{
			get { return this.intPageIndex; }
			set { this.intPageIndex = value; }
		}

		public int z0zdk()
		{
			return this.intPageIndex;
		}

		/// <summary>Sets the page index (PageIndex); the float overload sets the top.</summary>
		public void z0kdk(int value)
		{
			this.intPageIndex = value;
		}

		private int intGlobalIndex = 0;

		/// <summary>
		/// 在全部页面中的序号（从 0 开始）
		/// </summary>
		public int GlobalIndex
		{
			get { return this.intGlobalIndex; }
			set { this.intGlobalIndex = value; }
		}

		private bool bolViewMode = false;

		/// <summary>
		/// 是否是视图模式下的页面
		/// </summary>
		public bool ViewMode
		{
			get { return this.bolViewMode; }
			set { this.bolViewMode = value; }
		}

		public bool z0idk()
		{
			return this.bolViewMode;
		}

		/// <summary>
		/// 正文在文档中的起始位置
		/// </summary>
		public float GetY()
		{
			return this.top;
		}

		public float z0kdk()
		{
			return this.top;
		}

		public void z0kdk(float value)
		{
			this.top = value;
		}

		/// <summary>
		/// 正文内容在本页中的高度
		/// </summary>
		public float BodyHeight
		{
			get { return this.height; }
			set { this.height = value; }
		}

		public float z0ddk()
		{
			return this.height;
		}

		/// <summary>
		/// 正文在文档中的结束位置
		/// </summary>
		public float z0xdk()
		{
			return this.top + this.height;
		}

		private float ToUnit(float documentUnits)
		{
			return (float)RenraNia.Drawing.GraphicsUnitConvert.Convert(documentUnits, GraphicsUnit.Document, this.unit);
		}

		private float FromHundredths(float hundredths)
		{
			return this.ToUnit(hundredths * 3f);
		}

		/// <summary>
		/// 纸张宽度（考虑横向）
		/// </summary>
		public float Width
		{
			get { return this.pageSettings == null ? 0f : this.ToUnit(this.pageSettings.z0bsk().Width); }
		}

		/// <summary>
		/// 纸张高度（考虑横向）
		/// </summary>
		public float Height
		{
			get { return this.pageSettings == null ? 0f : this.ToUnit(this.pageSettings.z0bsk().Height); }
		}

		/// <summary>
		/// 纸张区域
		/// </summary>
		public RectangleF Bounds
		{
			get { return new RectangleF(0f, 0f, this.Width, this.Height); }
		}

		/// <summary>
		/// 左边距
		/// </summary>
		public float ViewLeftMargin
		{
			get { return this.FromHundredths(this.z0rsk.Left); }
		}

		/// <summary>
		/// 上边距
		/// </summary>
		public float ViewTopMargin
		{
			get { return this.FromHundredths(this.z0rsk.Top); }
		}

		/// <summary>
		/// 右边距
		/// </summary>
		public float ViewRightMargin
		{
			get { return this.FromHundredths(this.z0rsk.Right); }
		}

		/// <summary>
		/// 下边距
		/// </summary>
		public float ViewBottomMargin
		{
			get { return this.FromHundredths(this.z0rsk.Bottom); }
		}

		/// <summary>
		/// 运行时的页边距（百分之一英寸）
		/// </summary>
		public Margins RuntimeMargins
		{
			get { return this.z0rsk; }
		}

		/// <summary>
		/// 本页是否使用首页专用的页眉页脚：页面设置要求首页不同，且本页是第一页
		/// </summary>
		public bool z0fdk()
		{
			return this.intPageIndex == 0 && this.pageSettings != null && this.pageSettings.HeaderFooterDifferentFirstPage;
		}

		/// <summary>
		/// 正文左端
		/// </summary>
		public float BodyLeft
		{
			get { return this.ViewLeftMargin; }
		}

		private float fHeaderHeight = 0f;

		/// <summary>
		/// 页眉高度
		/// </summary>
		public float HeaderHeight
		{
			get { return this.fHeaderHeight; }
			set { this.fHeaderHeight = value; }
		}

		public float z0adk()
		{
			return this.fHeaderHeight;
		}

		private float fFooterHeight = 0f;

		/// <summary>
		/// 页脚高度
		/// </summary>
		public float FooterHeight
		{
			get { return this.fFooterHeight; }
			set { this.fFooterHeight = value; }
		}

		public float z0tdk()
		{
			return this.fFooterHeight;
		}

		private RectangleF myHeaderRowsBounds = RectangleF.Empty;

		/// <summary>
		/// 重复标题行的区域
		/// </summary>
		public RectangleF HeaderRowsBounds
		{
			get { return this.myHeaderRowsBounds; }
			set { this.myHeaderRowsBounds = value; }
		}

		public RectangleF z0ydk()
		{
			return this.myHeaderRowsBounds;
		}

		public void z0ldk(RectangleF value)
		{
			this.myHeaderRowsBounds = value;
		}

		private IList myHeaderRows = null;

		/// <summary>
		/// 本页顶端重复显示的表格标题行
		/// </summary>
		public IList HeaderRows
		{
			get { return this.myHeaderRows; }
			set { this.myHeaderRows = value; }
		}

		public IList z0lsk()
		{
			return this.myHeaderRows;
		}

		/// <summary>
		/// 正文上端：上边距、页眉和标题行之下
		/// </summary>
		public float BodyTop
		{
			get { return Math.Max(this.ViewTopMargin, this.fHeaderHeight) + this.myHeaderRowsBounds.Height; }
		}

		/// <summary>
		/// 正文宽度
		/// </summary>
		public float BodyWidth
		{
			get { return this.Width - this.ViewLeftMargin - this.ViewRightMargin; }
		}

		/// <summary>
		/// 页脚的下端
		/// </summary>
		public float FooterBottom
		{
			get { return this.Height - (this.pageSettings == null ? 0f : this.FromHundredths(this.pageSettings.FooterDistance)); }
		}

		/// <summary>
		/// 标准纸张的正文高度：纸张高度减去上下边距
		/// </summary>
		public float StandartPapeBodyHeight
		{
			get { return this.Height - this.ViewTopMargin - this.ViewBottomMargin; }
		}

		/// <summary>
		/// 视图中的标准页面高度
		/// </summary>
		public float ViewStandardHeight
		{
			get { return this.Height; }
		}

		private int intOffsetX = 0;

		public int z0cdk()
		{
			return this.intOffsetX;
		}

		/// <summary>
		/// 设置页面在视图中的水平偏移
		/// </summary>
		public void z0ldk(int offsetX)
		{
			this.intOffsetX = offsetX;
		}

		/// <summary>
		/// 页面在视图中的矩形
		/// </summary>
		public Rectangle ClientBounds
		{
			get { return this.z0lak; }
		}

		/// <summary>
		/// 页面在视图中的矩形
		/// </summary>
		public Rectangle ViewBounds
		{
			get { return this.z0lak; }
		}

		/// <summary>
		/// 正文左端相对于页面左端的缩进
		/// </summary>
		public float LeftIndent
		{
			get { return this.BodyLeft; }
		}

		/// <summary>
		/// 页面内容的首选宽度：正文宽度
		/// </summary>
		public float PreferredWidth
		{
			get { return this.BodyWidth; }
		}

		/// <summary>
		/// 页面内容的首选上端：正文上端
		/// </summary>
		public float PreferredTop
		{
			get { return this.BodyTop; }
		}
	}
}
