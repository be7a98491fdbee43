using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 区域选择打印信息：用户在各页上框选的要打印的区域
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class BoundsSelectionPrintInfo : List<BoundsSelectionPrintInfoItem>
	{
		/// <summary>
		/// 是否启用区域选择打印
		/// </summary>
		public bool Enable { get; set; }

		/// <summary>
		/// 是否已启用并选择了区域
		/// </summary>
		public bool HasValidateInfo
		{
			get { return this.Enable && this.Count > 0; }
		}

		/// <summary>
		/// 添加一个选择区域
		/// </summary>
		/// <param name="pageIndex">页序号</param>
		/// <param name="viewBounds">区域</param>
		public BoundsSelectionPrintInfoItem AddItem(int pageIndex, RectangleF viewBounds)
		{
			BoundsSelectionPrintInfoItem item = new BoundsSelectionPrintInfoItem();
			item.PageIndex = pageIndex;
			item.ViewBounds = viewBounds;
			this.Add(item);
			return item;
		}
	}
}
