using System.Windows.Forms;
using RenraNia.ShapeEditor;
using RenraNia.ShapeEditor.Dom;

namespace zzz
{
	/// <summary>
	/// RenraNia.ShapeEditor.ShapeEditTool under the member names the polygon, polyline and
	/// wire-label tools use. The edit control calls the ShapeEditTool handlers; each one here
	/// passes to the obfuscated virtual a tool overrides.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzcbg : ShapeEditTool
	{
		public override z0ZzZztbg OnMouseDown(z0ZzZzhvg args)
		{
			return this.z0lj(args);
		}

		public override z0ZzZztbg OnMouseMove(z0ZzZzhvg args)
		{
			return this.z0hj(args);
		}

		public override z0ZzZztbg OnKeyDown(KeyEventArgs args)
		{
			return this.z0fj(args);
		}

		public override ShapeElement CreateElement()
		{
			return this.z0kj();
		}

		public override void Deactivate()
		{
			this.z0gj();
		}

		/// <summary>
		/// 响应鼠标按下事件
		/// </summary>
		public virtual z0ZzZztbg z0lj(z0ZzZzhvg p0)
		{
			return base.OnMouseDown(p0);
		}

		/// <summary>
		/// 响应鼠标移动事件
		/// </summary>
		public virtual z0ZzZztbg z0hj(z0ZzZzhvg p0)
		{
			return base.OnMouseMove(p0);
		}

		/// <summary>
		/// 响应键盘按下事件
		/// </summary>
		public virtual z0ZzZztbg z0fj(KeyEventArgs p0)
		{
			return base.OnKeyDown(p0);
		}

		/// <summary>
		/// 创建当前工具相应的Shape元素
		/// </summary>
		public virtual ShapeElement z0kj()
		{
			return base.CreateElement();
		}

		/// <summary>
		/// 取消激活状态
		/// </summary>
		public virtual void z0gj()
		{
			base.Deactivate();
		}

		/// <summary>
		/// The edit control the tool works in.
		/// </summary>
		public z0ZzZzwvg z0jdk()
		{
			return this.GetEditControl();
		}

		/// <summary>
		/// The container new elements go into.
		/// </summary>
		public ShapeContainerElement z0hdk()
		{
			return this.GetContainer();
		}

		public ShapeDocument z0kdk()
		{
			return this.GetDocument();
		}

		/// <summary>
		/// Type of the element the tool creates.
		/// </summary>
		public System.Type z0gdk()
		{
			return this.GetElementType();
		}

		public void z0zfk(bool p0)
		{
			this.Active = p0;
		}

		/// <summary>
		/// Hands the finished element to the edit control.
		/// </summary>
		public void z0zfk(ShapeElement p0)
		{
			this.CreatedElement = p0;
		}
	}
}
