using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档事件类型
    /// </summary>
    [ComVisible(true)]
    public enum DocumentEventStyles
    {
        /// <summary>
        /// 鼠标按键按下
        /// </summary>
        MouseDown = 0,
        /// <summary>
        /// 鼠标按键松开
        /// </summary>
        MouseUp = 1,
        /// <summary>
        /// 鼠标移动
        /// </summary>
        MouseMove = 2,
        /// <summary>
        /// 鼠标单击
        /// </summary>
        MouseClick = 3,
        /// <summary>
        /// 鼠标双击
        /// </summary>
        MouseDblClick = 4,
        /// <summary>
        /// 鼠标进入
        /// </summary>
        MouseEnter = 5,
        /// <summary>
        /// 鼠标离开
        /// </summary>
        MouseLeave = 6,
        /// <summary>
        /// 键盘按键按下
        /// </summary>
        KeyDown = 7,
        /// <summary>
        /// 键盘输入字符
        /// </summary>
        KeyPress = 8,
        /// <summary>
        /// 键盘按键松开
        /// </summary>
        KeyUp = 9,
        /// <summary>
        /// 获得焦点
        /// </summary>
        GotFocus = 10,
        /// <summary>
        /// 失去焦点
        /// </summary>
        LostFocus = 11
    }
}
