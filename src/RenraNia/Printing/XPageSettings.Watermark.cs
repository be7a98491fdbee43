using System;
using System.ComponentModel;
using System.Drawing;
using RenraNia.Drawing;

namespace RenraNia.Printing
{
	/// <summary>
	/// 页面设置中的水印和终止文字
	/// </summary>
	public partial class XPageSettings
	{
		private WatermarkInfo myWatermark = null;

		/// <summary>
		/// 水印
		/// </summary>
		[DefaultValue(null)]
		public WatermarkInfo Watermark
		{
			get { return this.myWatermark; }
			set { this.myWatermark = value; }
		}

		public WatermarkInfo z0hak()
		{
			return this.myWatermark;
		}

		/// <summary>The watermark (the page renderer's name for it).</summary>
		public WatermarkInfo z0lak()
		{
			return this.myWatermark;
		}

		public WatermarkInfo GetWatermark()
		{
			return this.myWatermark;
		}

		public void z0zfk(WatermarkInfo value)
		{
			this.myWatermark = value;
		}

		public void SetWatermark(WatermarkInfo value)
		{
			this.myWatermark = value;
		}

		private DocumentTerminalTextInfo myTerminalText = null;

		/// <summary>
		/// 文档终止文字
		/// </summary>
		[DefaultValue(null)]
		public DocumentTerminalTextInfo TerminalText
		{
			get { return this.myTerminalText; }
			set { this.myTerminalText = value; }
		}

		public DocumentTerminalTextInfo z0lsk()
		{
			return this.myTerminalText;
		}

		/// <summary>
		/// 为指定页面创建水印图片（整张纸大小，96 DPI 像素）；没有水印或该页不显示时返回空。调用者负责释放。
		/// </summary>
		/// <param name="pageIndex">页序号</param>
		/// <param name="forPrint">是否用于打印</param>
		public XImageValue z0zfk(int pageIndex, bool forPrint)
		{
			if (this.myWatermark == null || !this.myWatermark.HasContent() || !this.z0kdk(pageIndex, forPrint))
			{
				return null;
			}
			SizeF size = this.z0bsk();
			int width = (int)GraphicsUnitConvert.Convert(size.Width, GraphicsUnit.Document, GraphicsUnit.Pixel);
			int height = (int)GraphicsUnitConvert.Convert(size.Height, GraphicsUnit.Document, GraphicsUnit.Pixel);
			Image image = this.myWatermark.CreateWatermarkImage(width, height);
			return image == null ? null : new XImageValue(image);
		}

		partial void CloneParts(XPageSettings settings)
		{
			if (this.myWatermark != null)
			{
				settings.myWatermark = this.myWatermark.Clone();
			}
			if (this.myTerminalText != null)
			{
				settings.myTerminalText = this.myTerminalText.Clone();
			}
		}
	}
}
