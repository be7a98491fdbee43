using System;
using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 打印一页的结果：打印的页面、正文内容高度和实际画出内容的最上端
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class PrintPageResult
	{
		/// <summary>
		/// 打印的页面
		/// </summary>
		public PrintPage Page { get; set; }

		/// <summary>
		/// 正文内容的高度
		/// </summary>
		public float ContentHeight { get; set; }

		/// <summary>
		/// 画出的内容的最上端
		/// </summary>
		public float MinY { get; set; }
	}
}
