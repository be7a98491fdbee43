using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档事件类型
    /// The numbers are the codes the element event handler (DocumentElementEventHandler) and
    /// the element handler list (z0ZzZziaj) compare: 1 a button pressed (drag trackers start
    /// there; the second press of a double click has MouseClicks 2), 2 a move (hover cursors),
    /// 4 a click (links), 5 a double click (a section expands), 6 a key down (Return), 9 the
    /// focus leaving (a field reformats its date), 11 the focus coming (copy source); 16 is the
    /// element's default method (WriterControl.ExecuteElementDefaultMethod: a field's editor).
    /// </summary>
    [ComVisible(true)]
    public enum DocumentEventStyles
    {
        /// <summary>
        /// 鼠标按键按下
        /// </summary>
        MouseDown = 1,
        /// <summary>
        /// 鼠标按键松开
        /// </summary>
        MouseUp = 3,
        /// <summary>
        /// 鼠标移动
        /// </summary>
        MouseMove = 2,
        /// <summary>
        /// 鼠标单击
        /// </summary>
        MouseClick = 4,
        /// <summary>
        /// 鼠标双击
        /// </summary>
        MouseDblClick = 5,
        /// <summary>
        /// 鼠标进入
        /// </summary>
        MouseEnter = 10,
        /// <summary>
        /// 鼠标离开
        /// </summary>
        MouseLeave = 12,
        /// <summary>
        /// 键盘按键按下
        /// </summary>
        KeyDown = 6,
        /// <summary>
        /// 键盘输入字符
        /// </summary>
        KeyPress = 7,
        /// <summary>
        /// 键盘按键松开
        /// </summary>
        KeyUp = 8,
        /// <summary>
        /// 获得焦点
        /// </summary>
        GotFocus = 11,
        /// <summary>
        /// 失去焦点
        /// </summary>
        LostFocus = 9
    }
}
