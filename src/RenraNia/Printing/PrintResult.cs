using System;
using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 一次打印的结果
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class PrintResult
	{
		/// <summary>
		/// 打印进度：正在打印的位置
		/// </summary>
		public int Position { get; set; }

		/// <summary>
		/// 用户取消了打印
		/// </summary>
		public bool UserCancel { get; set; }
	}
}
