using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
	/// <summary>
	/// 编辑器控件中拖放操作的状态
	/// </summary>
	[ComVisible(false)]
	public enum DragOperationState
	{
		/// <summary>
		/// 没有拖放操作
		/// </summary>
		None,
		/// <summary>
		/// 外部数据正拖到控件上
		/// </summary>
		Drag,
		/// <summary>
		/// 正在拖动控件中选中的内容
		/// </summary>
		DragingSelection,
		/// <summary>
		/// 选中的内容已放到同一控件中（移动时不再删除原内容）
		/// </summary>
		DragDropInOwnerWriterControl
	}
}
