using System.Runtime.InteropServices;

namespace RenraNia.Chart
{
	/// <summary>
	/// 坐标轴压缩样式
	/// </summary>
	[ComVisible(true)]
	public enum AxisCompressStyle
	{
		None = 0,
		AutoCompress = 1,
		AutoSize = 2
	}
}
