using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
	/// <summary>
	/// 打印页列表（PrintPageCollection）的 COM 接口
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPrintPageCollection
	{
		/// <summary>
		/// 项目个数
		/// </summary>
		[DispId(1)]
		int Count { get; }
	}
}
