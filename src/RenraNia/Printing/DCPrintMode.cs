using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 打印模式
	/// </summary>
	[ComVisible(true)]
	public enum DCPrintMode
	{
		Normal = 0,
		OddPage = 1,
		EvenPage = 2,
		ManualDuplex = 3
	}
}
