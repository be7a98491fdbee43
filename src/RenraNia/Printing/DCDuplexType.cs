using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 双面打印方式
	/// </summary>
	[ComVisible(true)]
	public enum DCDuplexType
	{
		NoSpecify = 0,
		Default = 1,
		Horizontal = 2,
		Simplex = 3,
		Vertical = 4,
		Auto = NoSpecify
	}
}
