using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 内容在哪些输出中可见
	/// </summary>
	[ComVisible(true)]
	[System.Flags]
	public enum RenderVisibility
	{
		Hidden = 0,
		Paint = 1,
		Print = 2,
		PDF = 4,
		All = 7,
		/// <summary>
		/// Same as Paint.
		/// </summary>
		Display = Paint
	}
}
