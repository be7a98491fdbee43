using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 矩形的 COM 接口；成员通过实现类的 IDispatch 访问。
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IRectangleClass
	{
	}
}
