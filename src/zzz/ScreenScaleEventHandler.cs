using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// 获取检查屏幕缩放比例的事件处理方法
	/// </summary>
	/// <param name="sender">调用事件的对象</param>
	/// <param name="e">事件参数</param>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void ScreenScaleEventHandler(object sender, z0ZzZzcuj e);
}
