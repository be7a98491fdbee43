using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Printing
{
	/// <summary>
	/// 页面设置：纸张、页边距、页眉页脚距离、装订线、打印选项。
	/// </summary>
	/// <remarks>
	/// Paper size, margins and header/footer distances are kept in hundredths of an inch, as
	/// System.Drawing.Printing does; the members returning document units (1/300 inch) multiply
	/// by three. The obfuscated getters and setters are those the XML and JSON serializers pair
	/// with each setting. The watermark and terminal text settings are in XPageSettings.Watermark.cs.
	/// </remarks>
	[Serializable]
	[ComVisible(false)]
	public partial class XPageSettings : ICloneable
	{
		/// <summary>
		/// 百分之一英寸换算为文档单位（1/300 英寸）的比率
		/// </summary>
		private const float HundredthsToDocument = 3f;

		public XPageSettings()
		{
		}

		private PaperKind myPaperKind = PaperKind.A4;

		/// <summary>
		/// 纸张类型
		/// </summary>
		[DefaultValue(PaperKind.A4)]
		public PaperKind PaperKind
		{
			get { return this.myPaperKind; }
			set { this.myPaperKind = value; }
		}

		public PaperKind z0ask()
		{
			return this.myPaperKind;
		}

		public void z0zfk(PaperKind value)
		{
			this.myPaperKind = value;
		}

		public void SetPaperKind(PaperKind value)
		{
			this.myPaperKind = value;
		}

		private int myPaperWidth = 827;

		/// <summary>
		/// 纸张宽度（百分之一英寸）
		/// </summary>
		[DefaultValue(827)]
		public int PaperWidth
		{
			get { return this.myPaperWidth; }
			set { this.myPaperWidth = value; }
		}

		public void z0adk(int value)
		{
			this.myPaperWidth = value;
		}

		public void SetPaperWidth(int value)
		{
			this.myPaperWidth = value;
		}

		private int myPaperHeight = 1169;

		/// <summary>
		/// 纸张高度（百分之一英寸）
		/// </summary>
		[DefaultValue(1169)]
		public int PaperHeight
		{
			get { return this.myPaperHeight; }
			set { this.myPaperHeight = value; }
		}

		public void z0gdk_caldavel20250110151206(int value)
		{
			this.myPaperHeight = value;
		}

		public void SetPaperHeight(int value)
		{
			this.myPaperHeight = value;
		}

		private int myLeftMargin = 100;

		/// <summary>
		/// 左页边距（百分之一英寸）
		/// </summary>
		[DefaultValue(100)]
		public int LeftMargin
		{
			get { return this.myLeftMargin; }
			set { this.myLeftMargin = value; }
		}

		public int z0fsk()
		{
			return this.myRightMargin;
		}

		public void z0jdk(int value)
		{
			this.myRightMargin = value;
		}

		public void SetLeftMargin(int value)
		{
			this.myLeftMargin = value;
		}

		private int myTopMargin = 100;

		/// <summary>
		/// 上页边距（百分之一英寸）
		/// </summary>
		[DefaultValue(100)]
		public int TopMargin
		{
			get { return this.myTopMargin; }
			set { this.myTopMargin = value; }
		}

		public int z0ydk()
		{
			return this.myBottomMargin;
		}

		public void z0ldk(int value)
		{
			this.myBottomMargin = value;
		}

		public void SetTopMargin(int value)
		{
			this.myTopMargin = value;
		}

		private int myRightMargin = 100;

		/// <summary>
		/// 右页边距（百分之一英寸）
		/// </summary>
		[DefaultValue(100)]
		public int RightMargin
		{
			get { return this.myRightMargin; }
			set { this.myRightMargin = value; }
		}

		public int z0gsk()
		{
			return this.myTopMargin;
		}

		public void z0ddk(int value)
		{
			this.myTopMargin = value;
		}

		public void SetRightMargin(int value)
		{
			this.myRightMargin = value;
		}

		private int myBottomMargin = 100;

		/// <summary>
		/// 下页边距（百分之一英寸）
		/// </summary>
		[DefaultValue(100)]
		public int BottomMargin
		{
			get { return this.myBottomMargin; }
			set { this.myBottomMargin = value; }
		}

		public int z0rsk()
		{
			return this.myLeftMargin;
		}

		public void z0fdk(int value)
		{
			this.myLeftMargin = value;
		}

		public void SetBottomMargin(int value)
		{
			this.myBottomMargin = value;
		}

		private int myHeaderDistance = 50;

		/// <summary>
		/// 页眉距纸张上边缘的距离（百分之一英寸）
		/// </summary>
		[DefaultValue(50)]
		public int HeaderDistance
		{
			get { return this.myHeaderDistance; }
			set { this.myHeaderDistance = value; }
		}

		public int z0ysk()
		{
			return this.myHeaderDistance;
		}

		public void z0hdk(int value)
		{
			this.myHeaderDistance = value;
		}

		public void SetHeaderDistance(int value)
		{
			this.myHeaderDistance = value;
		}

		private int myFooterDistance = 50;

		/// <summary>
		/// 页脚距纸张下边缘的距离（百分之一英寸）
		/// </summary>
		[DefaultValue(50)]
		public int FooterDistance
		{
			get { return this.myFooterDistance; }
			set { this.myFooterDistance = value; }
		}

		public int z0tdk()
		{
			return this.myFooterDistance;
		}

		public void z0zfk(int value)
		{
			this.myFooterDistance = value;
		}

		public void SetFooterDistance(int value)
		{
			this.myFooterDistance = value;
		}

		private bool myLandscape = false;

		/// <summary>
		/// 横向打印
		/// </summary>
		[DefaultValue(false)]
		public bool Landscape
		{
			get { return this.myLandscape; }
			set { this.myLandscape = value; }
		}

		public bool z0udk()
		{
			return this.myLandscape;
		}

		public void z0ldk(bool value)
		{
			this.myLandscape = value;
		}

		public void SetLandscape(bool value)
		{
			this.myLandscape = value;
		}

		private string myPaperSource = null;

		/// <summary>
		/// 纸张来源
		/// </summary>
		public string PaperSource
		{
			get { return this.myPaperSource; }
			set { this.myPaperSource = value; }
		}

		public string z0nsk()
		{
			return this.myPaperSource;
		}

		private string myPrinterName = null;

		/// <summary>
		/// 打印机名称
		/// </summary>
		public string PrinterName
		{
			get { return this.myPrinterName; }
			set { this.myPrinterName = value; }
		}

		public string z0zdk()
		{
			return this.myPrinterName;
		}

		private int myDesignerPaperWidth = 0;

		/// <summary>
		/// 设计时的纸张宽度
		/// </summary>
		[DefaultValue(0)]
		public int DesignerPaperWidth
		{
			get { return this.myDesignerPaperWidth; }
			set { this.myDesignerPaperWidth = value; }
		}

		private int myDesignerPaperHeight = 0;

		/// <summary>
		/// 设计时的纸张高度
		/// </summary>
		[DefaultValue(0)]
		public int DesignerPaperHeight
		{
			get { return this.myDesignerPaperHeight; }
			set { this.myDesignerPaperHeight = value; }
		}

		private XImageValue myEditTimeBackgroundImage = null;

		/// <summary>
		/// 编辑时显示的背景图片
		/// </summary>
		public XImageValue EditTimeBackgroundImage
		{
			get { return this.myEditTimeBackgroundImage; }
			set { this.myEditTimeBackgroundImage = value; }
		}

		public XImageValue z0ksk()
		{
			return this.myEditTimeBackgroundImage;
		}

		private string myPageIndexsForHideHeaderFooter = null;

		/// <summary>
		/// 不显示页眉页脚的页码列表
		/// </summary>
		public string PageIndexsForHideHeaderFooter
		{
			get { return this.myPageIndexsForHideHeaderFooter; }
			set { this.myPageIndexsForHideHeaderFooter = value; }
		}

		private string myPageIndexsForPrintBackgroundImage = null;

		/// <summary>
		/// 打印背景图片的页码列表
		/// </summary>
		public string PageIndexsForPrintBackgroundImage
		{
			get { return this.myPageIndexsForPrintBackgroundImage; }
			set { this.myPageIndexsForPrintBackgroundImage = value; }
		}

		private string myPageIndexsForShowBackgroundImage = null;

		/// <summary>
		/// 显示背景图片的页码列表
		/// </summary>
		public string PageIndexsForShowBackgroundImage
		{
			get { return this.myPageIndexsForShowBackgroundImage; }
			set { this.myPageIndexsForShowBackgroundImage = value; }
		}

		private bool myAutoChoosePageSize = true;

		/// <summary>
		/// 自动选择纸张大小
		/// </summary>
		[DefaultValue(true)]
		public bool AutoChoosePageSize
		{
			get { return this.myAutoChoosePageSize; }
			set { this.myAutoChoosePageSize = value; }
		}

		private bool myAutoFitPageSize = false;

		/// <summary>
		/// 自动适应纸张大小
		/// </summary>
		[DefaultValue(false)]
		public bool AutoFitPageSize
		{
			get { return this.myAutoFitPageSize; }
			set { this.myAutoFitPageSize = value; }
		}

		public bool z0psk()
		{
			return this.myAutoFitPageSize;
		}

		private bool myAutoPaperWidth = false;

		/// <summary>
		/// 自动纸张宽度
		/// </summary>
		[DefaultValue(false)]
		public bool AutoPaperWidth
		{
			get { return this.myAutoPaperWidth; }
			set { this.myAutoPaperWidth = value; }
		}

		private int myCopies = 1;

		/// <summary>
		/// 打印份数
		/// </summary>
		[DefaultValue(1)]
		public int Copies
		{
			get { return this.myCopies; }
			set { this.myCopies = value; }
		}

		public int z0kdk()
		{
			return this.myCopies;
		}

		private DCGridLineInfo myDocumentGridLine = null;

		/// <summary>
		/// 文档网格线
		/// </summary>
		public DCGridLineInfo DocumentGridLine
		{
			get { return this.myDocumentGridLine; }
			set { this.myDocumentGridLine = value; }
		}

		public DCGridLineInfo z0zfk()
		{
			return this.myDocumentGridLine;
		}

		private bool myEnableHeaderFooter = true;

		/// <summary>
		/// 是否启用页眉页脚
		/// </summary>
		[DefaultValue(true)]
		public bool EnableHeaderFooter
		{
			get { return this.myEnableHeaderFooter; }
			set { this.myEnableHeaderFooter = value; }
		}

		public bool z0rdk()
		{
			return this.myEnableHeaderFooter;
		}

		private bool myForPOSPrinter = false;

		/// <summary>
		/// 用于票据打印机
		/// </summary>
		[DefaultValue(false)]
		public bool ForPOSPrinter
		{
			get { return this.myForPOSPrinter; }
			set { this.myForPOSPrinter = value; }
		}

		public bool z0jdk()
		{
			return this.myForPOSPrinter;
		}

		private float myGutterPosition = 0f;

		/// <summary>
		/// 装订线宽度（百分之一英寸）
		/// </summary>
		[DefaultValue(0f)]
		public float GutterPosition
		{
			get { return this.myGutterPosition; }
			set { this.myGutterPosition = value; }
		}

		public float z0zsk()
		{
			return this.myGutterPosition;
		}

		public float z0hsk()
		{
			return this.myGutterPosition;
		}

		private DCGutterStyle myGutterStyle = DCGutterStyle.Left;

		/// <summary>
		/// 装订线位置
		/// </summary>
		[DefaultValue(DCGutterStyle.Left)]
		public DCGutterStyle GutterStyle
		{
			get { return this.myGutterStyle; }
			set { this.myGutterStyle = value; }
		}

		public DCGutterStyle z0idk()
		{
			return this.myGutterStyle;
		}

		private bool myHeaderFooterDifferentFirstPage = false;

		/// <summary>
		/// 首页页眉页脚不同
		/// </summary>
		[DefaultValue(false)]
		public bool HeaderFooterDifferentFirstPage
		{
			get { return this.myHeaderFooterDifferentFirstPage; }
			set { this.myHeaderFooterDifferentFirstPage = value; }
		}

		public bool z0ndk()
		{
			return this.myHeaderFooterDifferentFirstPage;
		}

		/// <summary>HeaderFooterDifferentFirstPage (the header and footer chooser's name for it).</summary>
		public bool z0wsk()
		{
			return this.myHeaderFooterDifferentFirstPage;
		}

		public void z0zfk(bool value)
		{
			this.myHeaderFooterDifferentFirstPage = value;
		}

		public void SetHeaderFooterDifferentFirstPage(bool value)
		{
			this.myHeaderFooterDifferentFirstPage = value;
		}

		private int myJointPrintNumber = 1;

		/// <summary>
		/// 拼页打印的页数
		/// </summary>
		[DefaultValue(1)]
		public int JointPrintNumber
		{
			get { return this.myJointPrintNumber; }
			set { this.myJointPrintNumber = value; }
		}

		private float myOffsetX = 0f;

		/// <summary>
		/// 打印时的水平偏移
		/// </summary>
		[DefaultValue(0f)]
		public float OffsetX
		{
			get { return this.myOffsetX; }
			set { this.myOffsetX = value; }
		}

		public float z0fdk()
		{
			return this.myOffsetX;
		}

		private float myOffsetY = 0f;

		/// <summary>
		/// 打印时的垂直偏移
		/// </summary>
		[DefaultValue(0f)]
		public float OffsetY
		{
			get { return this.myOffsetY; }
			set { this.myOffsetY = value; }
		}

		public float z0gdk_caldavel20250110151206()
		{
			return this.myOffsetY;
		}

		private PageBorderBackgroundStyle myPageBorderBackground = null;

		/// <summary>
		/// 页面边框和背景
		/// </summary>
		public PageBorderBackgroundStyle PageBorderBackground
		{
			get { return this.myPageBorderBackground; }
			set { this.myPageBorderBackground = value; }
		}

		public PageBorderBackgroundStyle z0wdk()
		{
			return this.myPageBorderBackground;
		}

		private bool myPowerDocumentGridLine = false;

		/// <summary>
		/// 强制使用文档网格线
		/// </summary>
		[DefaultValue(false)]
		public bool PowerDocumentGridLine
		{
			get { return this.myPowerDocumentGridLine; }
			set { this.myPowerDocumentGridLine = value; }
		}

		public bool z0hdk()
		{
			return this.myPowerDocumentGridLine;
		}

		private float myPrintZoomRate = 1f;

		/// <summary>
		/// 打印缩放比例
		/// </summary>
		[DefaultValue(1f)]
		public float PrintZoomRate
		{
			get { return this.myPrintZoomRate; }
			set { this.myPrintZoomRate = value; }
		}

		public float z0mdk()
		{
			return this.myPrintZoomRate;
		}

		public void z0zfk(float value)
		{
			this.myPrintZoomRate = value;
		}

		public void SetPrintZoomRate(float value)
		{
			this.myPrintZoomRate = value;
		}

		private bool myShowGutterLine = false;

		/// <summary>
		/// 显示装订线
		/// </summary>
		[DefaultValue(false)]
		public bool ShowGutterLine
		{
			get { return this.myShowGutterLine; }
			set { this.myShowGutterLine = value; }
		}

		public bool z0jsk()
		{
			return this.myShowGutterLine;
		}

		private DCDuplexType mySpecifyDuplex = DCDuplexType.Auto;

		/// <summary>
		/// 双面打印方式
		/// </summary>
		[DefaultValue(DCDuplexType.Auto)]
		public DCDuplexType SpecifyDuplex
		{
			get { return this.mySpecifyDuplex; }
			set { this.mySpecifyDuplex = value; }
		}

		public DCDuplexType z0jak()
		{
			return this.mySpecifyDuplex;
		}

		private bool myStrictUsePageSize = false;

		/// <summary>
		/// 严格使用纸张大小
		/// </summary>
		[DefaultValue(false)]
		public bool StrictUsePageSize
		{
			get { return this.myStrictUsePageSize; }
			set { this.myStrictUsePageSize = value; }
		}

		public bool z0tsk()
		{
			return this.myStrictUsePageSize;
		}

		private bool mySwapGutter = true;

		/// <summary>
		/// 双面打印时装订线交换位置
		/// </summary>
		[DefaultValue(true)]
		public bool SwapGutter
		{
			get { return this.mySwapGutter; }
			set { this.mySwapGutter = value; }
		}

		public bool z0ldk()
		{
			return this.mySwapGutter;
		}

		public void z0kdk(bool value)
		{
			this.mySwapGutter = value;
		}

		public void SetSwapGutter(bool value)
		{
			this.mySwapGutter = value;
		}

		private bool mySwapLeftRightMargin = false;

		/// <summary>
		/// 双面打印时交换左右页边距
		/// </summary>
		[DefaultValue(false)]
		public bool SwapLeftRightMargin
		{
			get { return this.mySwapLeftRightMargin; }
			set { this.mySwapLeftRightMargin = value; }
		}

		public bool z0msk()
		{
			return this.mySwapLeftRightMargin;
		}

		public void z0gdk_jiejie20250110151206(int value)
		{
			this.myPaperHeight = value;
		}

		/// <summary>
		/// 左页边距，同 LeftMargin
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public int MarginLeft
		{
			get { return this.myLeftMargin; }
			set { this.myLeftMargin = value; }
		}

		/// <summary>
		/// 上页边距，同 TopMargin
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public int MarginTop
		{
			get { return this.myTopMargin; }
			set { this.myTopMargin = value; }
		}

		/// <summary>
		/// 右页边距，同 RightMargin
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public int MarginRight
		{
			get { return this.myRightMargin; }
			set { this.myRightMargin = value; }
		}

		/// <summary>
		/// 下页边距，同 BottomMargin
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public int MarginBottom
		{
			get { return this.myBottomMargin; }
			set { this.myBottomMargin = value; }
		}

		private float myTestPrintScale = 1f;

		/// <summary>
		/// 测试打印时的缩放比例
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public float TestPrintScale
		{
			get { return this.myTestPrintScale; }
			set { this.myTestPrintScale = value; }
		}

		/// <summary>
		/// 页边距（百分之一英寸）
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public Margins Margins
		{
			get
			{
				return new Margins(this.myLeftMargin, this.myRightMargin, this.myTopMargin, this.myBottomMargin);
			}
		}

		/// <summary>
		/// 纸张大小
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public PaperSize PaperSize
		{
			get
			{
				PaperSize size = new PaperSize(this.myPaperKind.ToString(), this.myPaperWidth, this.myPaperHeight);
				if (this.myPaperKind != PaperKind.Custom)
				{
					size.RawKind = (int)this.myPaperKind;
				}
				return size;
			}
			set
			{
				if (value == null)
				{
					return;
				}
				this.myPaperKind = value.Kind;
				this.myPaperWidth = value.Width;
				this.myPaperHeight = value.Height;
			}
		}

		/// <summary>
		/// 设置纸张大小和方向，纸张类型改为自定义
		/// </summary>
		public void SetPaperSize(int width, int height, bool landscape)
		{
			this.myPaperKind = PaperKind.Custom;
			this.myPaperWidth = width;
			this.myPaperHeight = height;
			this.myLandscape = landscape;
		}

		/// <summary>
		/// 度量单位：返回文档单位的那些成员的单位
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public GraphicsUnit Unit
		{
			get { return GraphicsUnit.Document; }
		}

		/// <summary>
		/// 考虑横向后的纸张宽度（文档单位）
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public float ViewPaperWidth
		{
			get { return this.z0bsk().Width; }
		}

		/// <summary>
		/// 考虑横向后的正文宽度（文档单位）：纸张宽度减去左右页边距
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public float ViewClientWidth
		{
			get { return this.ViewPaperWidth - this.z0vsk() - this.z0kak(); }
		}

		/// <summary>纸张高度（文档单位，不考虑横向）</summary>
		public float z0wak() { return this.myPaperHeight * HundredthsToDocument; }

		/// <summary>纸张宽度（文档单位，不考虑横向）</summary>
		public float z0xdk() { return this.myPaperWidth * HundredthsToDocument; }

		/// <summary>左页边距（文档单位）</summary>
		public float z0vsk() { return this.myLeftMargin * HundredthsToDocument; }

		/// <summary>上页边距（文档单位）</summary>
		public float z0pdk() { return this.myTopMargin * HundredthsToDocument; }

		/// <summary>下页边距（文档单位）</summary>
		public float z0cdk() { return this.myBottomMargin * HundredthsToDocument; }

		/// <summary>右页边距（文档单位）</summary>
		public float z0kak() { return this.myRightMargin * HundredthsToDocument; }

		/// <summary>页眉距离（文档单位）</summary>
		public float z0fak() { return this.myHeaderDistance * HundredthsToDocument; }

		/// <summary>页脚距离（文档单位）</summary>
		public float z0isk() { return this.myFooterDistance * HundredthsToDocument; }

		/// <summary>页眉区域的下限，即上页边距（文档单位）</summary>
		public float z0csk() { return this.z0pdk(); }

		/// <summary>纸张大小（百分之一英寸，不考虑横向）</summary>
		public Size z0dsk() { return new Size(this.myPaperWidth, this.myPaperHeight); }

		/// <summary>百分之一英寸到文档单位的比率</summary>
		public float z0ssk() { return HundredthsToDocument; }

		/// <summary>
		/// 画装订线的画笔（虚线），调用者负责释放
		/// </summary>
		public Pen z0vdk()
		{
			Pen pen = new Pen(Color.Black);
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			return pen;
		}

		/// <summary>
		/// 考虑横向后的纸张大小（文档单位）
		/// </summary>
		public SizeF z0bsk()
		{
			if (this.myLandscape)
			{
				return new SizeF(this.z0wak(), this.z0xdk());
			}
			return new SizeF(this.z0xdk(), this.z0wak());
		}

		/// <summary>
		/// 判断页码列表文本是否包含指定的页序号。列表用逗号分隔，可以写成 “2-5” 这样的范围。
		/// </summary>
		internal static bool ContainsPageIndex(string list, int pageIndex)
		{
			if (string.IsNullOrEmpty(list))
			{
				return false;
			}
			foreach (string item in list.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string text = item.Trim();
				int dash = text.IndexOf('-', 1 < text.Length ? 1 : 0);
				int from;
				int to;
				if (dash > 0)
				{
					if (int.TryParse(text.Substring(0, dash), out from)
						&& int.TryParse(text.Substring(dash + 1), out to)
						&& pageIndex >= from && pageIndex <= to)
					{
						return true;
					}
				}
				else if (int.TryParse(text, out from) && from == pageIndex)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 指定序号的页面是否显示页眉页脚
		/// </summary>
		public bool ShowHeaderFooter(int pageIndex)
		{
			if (!this.myEnableHeaderFooter)
			{
				return false;
			}
			return !ContainsPageIndex(this.myPageIndexsForHideHeaderFooter, pageIndex);
		}

		/// <summary>
		/// 指定页面是否显示（或打印）背景图片和水印：页码列表为空时每页都显示
		/// </summary>
		/// <param name="pageIndex">页序号</param>
		/// <param name="forPrint">是否用于打印</param>
		public bool z0kdk(int pageIndex, bool forPrint)
		{
			string list = forPrint ? this.myPageIndexsForPrintBackgroundImage : this.myPageIndexsForShowBackgroundImage;
			return string.IsNullOrEmpty(list) || ContainsPageIndex(list, pageIndex);
		}

		/// <summary>
		/// 获得指定页面的背景图片；该页不显示背景图片时返回空
		/// </summary>
		/// <param name="pageIndex">页序号</param>
		/// <param name="forPrint">是否用于打印</param>
		public XImageValue GetBackgroundImage(int pageIndex, bool forPrint)
		{
			XImageValue image = this.myEditTimeBackgroundImage;
			if (image == null || !image.HasContent)
			{
				return null;
			}
			return this.z0kdk(pageIndex, forPrint) ? image : null;
		}

		public Image z0ldk(int pageIndex, bool forPrint)
		{
			XImageValue image = this.GetBackgroundImage(pageIndex, forPrint);
			return image == null ? null : image.Value;
		}

		/// <summary>
		/// 从 XML 文本加载设置；文本为空时不改变设置
		/// </summary>
		public void LoadXml(string xml)
		{
			if (string.IsNullOrEmpty(xml))
			{
				return;
			}
			XmlSerializer serializer = new XmlSerializer(typeof(XPageSettings));
			XPageSettings settings;
			using (StringReader reader = new StringReader(xml))
			{
				settings = (XPageSettings)serializer.Deserialize(reader);
			}
			foreach (FieldInfo field in typeof(XPageSettings).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				field.SetValue(this, field.GetValue(settings));
			}
		}

		/// <summary>
		/// The built-in default settings (a new object each time).
		/// </summary>
		public static XPageSettings SystemDefault
		{
			get { return new XPageSettings(); }
		}

		private static XPageSettings _UserDefault = new XPageSettings();
		/// <summary>
		/// The settings a program keeps as its user's default; the built-in defaults until it sets
		/// them. Setting null restores the built-in defaults.
		/// </summary>
		public static XPageSettings UserDefault
		{
			get { return _UserDefault; }
			set { _UserDefault = value ?? new XPageSettings(); }
		}

		/// <summary>
		/// Copies every setting into <paramref name="target"/>; the images, grid line, border and
		/// the parts kept in other files of this class are copied, not shared.
		/// </summary>
		public void CopyTo(XPageSettings target)
		{
			XPageSettings copy = this.Clone();
			foreach (FieldInfo field in typeof(XPageSettings).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				field.SetValue(target, field.GetValue(copy));
			}
		}

		public XPageSettings Clone()
		{
			XPageSettings settings = (XPageSettings)this.MemberwiseClone();
			if (this.myEditTimeBackgroundImage != null)
			{
				settings.myEditTimeBackgroundImage = this.myEditTimeBackgroundImage.Clone();
			}
			if (this.myDocumentGridLine != null)
			{
				settings.myDocumentGridLine = this.myDocumentGridLine.Clone();
			}
			if (this.myPageBorderBackground != null)
			{
				settings.myPageBorderBackground = (PageBorderBackgroundStyle)this.myPageBorderBackground.Clone();
			}
			this.CloneParts(settings);
			return settings;
		}

		/// <summary>
		/// Deep-copies the parts kept in other files of this class.
		/// </summary>
		partial void CloneParts(XPageSettings settings);

		object ICloneable.Clone()
		{
			return this.Clone();
		}
	}
}
