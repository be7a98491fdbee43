using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 打印文档的选项：打印范围、续打信息、区域选择打印信息
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class DCPrintDocumentOptions
	{
		public DCPrintDocumentOptions()
		{
		}

		/// <summary>
		/// 打印范围
		/// </summary>
		public PrintRange PrintRange { get; set; }

		public PrintRange z0sdk()
		{
			return this.PrintRange;
		}

		/// <summary>
		/// 续打信息
		/// </summary>
		public JumpPrintInfo JumpPrint { get; set; }

		public JumpPrintInfo z0hdk()
		{
			return this.JumpPrint;
		}

		/// <summary>
		/// 区域选择打印信息
		/// </summary>
		public BoundsSelectionPrintInfo BoundsSelection { get; set; }

		public BoundsSelectionPrintInfo z0ldk()
		{
			return this.BoundsSelection;
		}

		/// <summary>
		/// 是否进行区域选择打印
		/// </summary>
		public bool HasBoundSelection
		{
			get { return this.BoundsSelection != null && this.BoundsSelection.HasValidateInfo; }
		}
	}
}
