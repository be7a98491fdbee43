using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 内容布局方式
	/// </summary>
	[ComVisible(true)]
	public enum ContentLayoutAlign
	{
		EmbedInText = 0,
		Surroundings = 1
	}
}
