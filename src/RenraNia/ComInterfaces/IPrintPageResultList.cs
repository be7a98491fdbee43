using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
	/// <summary>
	/// 打印结果列表（PrintPageResultList）的 COM 接口
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IPrintPageResultList
	{
		/// <summary>
		/// 项目个数
		/// </summary>
		[DispId(1)]
		int Count { get; }
	}
}
