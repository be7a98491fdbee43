using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer.Controls
{
	/// <summary>
	/// 文档元素值编辑器
	/// </summary>
	/// <remarks>可以为文档元素对象配置值编辑器，用于自定义文档元素值的编辑方式。
	/// 例如可以为某种元素值编辑器类型注册值编辑器，则编辑指定类型元素的值时会弹出对应的编辑器控件。
	/// 编辑器控件可以用任意的方式来实现。
	/// </remarks>
	[ComVisible(false)]
	public abstract class ElementValueEditor
	{
		/// <summary>
		/// 编辑元素的值
		/// </summary>
		/// <param name="host">编辑器宿主。如果返回一个编辑器控件，则将其显示到这个宿主上。</param>
		/// <param name="context">编辑器上下文</param>
		/// <returns>编辑结果。如果内容被用户接受则返回UserAccept。</returns>
		public virtual ElementValueEditResult EditValue(
			TextWindowsFormsEditorHost host,
			ElementValueEditContext context)
		{
			// Default does nothing and reports None; subclasses override this to show an editor.
			return ElementValueEditResult.None;
		}

		protected ElementValueEditor()
		{
		}

		/// <summary>
		/// 返回编辑器样式
		/// </summary>
		/// <param name="host">宿主。如果返回DropDown等样式则显示用的控件将显示在这个宿主上。</param>
		/// <param name="context">编辑器上下文</param>
		/// <returns>编辑器样式。默认返回None。</returns>
		public virtual ElementValueEditorEditStyle GetEditStyle(
			TextWindowsFormsEditorHost host,
			ElementValueEditContext context)
		{
			// Only styles such as DropDown make the host show a control, so the default shows
			// nothing.
			return ElementValueEditorEditStyle.None;
		}
	}//public abstract class ElementValueEditor

}//namespace
