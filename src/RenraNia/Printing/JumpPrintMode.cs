using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 续打模式
	/// </summary>
	[ComVisible(true)]
	public enum JumpPrintMode
	{
		Normal = 0,
		Offset = 1
	}
}
