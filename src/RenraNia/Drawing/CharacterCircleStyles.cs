using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 字符外框样式
	/// </summary>
	[ComVisible(true)]
	public enum CharacterCircleStyles
	{
		None = 0,
		Circle = 1,
		Rectangle = 2
	}
}
