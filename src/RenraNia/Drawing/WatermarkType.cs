using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 水印类型
	/// </summary>
	[ComVisible(true)]
	public enum WatermarkType
	{
		None = 0,
		Image = 1,
		Text = 2,
		Picture = Image
	}
}
