using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 标尺处理的鼠标事件类型
    /// </summary>
    [ComVisible(false)]
    public enum MouseEventType
    {
        /// <summary>按下鼠标按键</summary>
        MouseDown,
        /// <summary>移动鼠标</summary>
        MouseMove,
    }
}
