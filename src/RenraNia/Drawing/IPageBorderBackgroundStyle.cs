using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 页面边框背景样式的 COM 接口
	/// </summary>
	[ComVisible(true)]
	[Guid("9BD3F9CE-B608-4722-AD35-68ED742D18B3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPageBorderBackgroundStyle
	{
		/// <summary>
		/// 边框范围
		/// </summary>
		[DispId(1)]
		PageBorderRangeTypes BorderRange { get; set; }
	}
}
