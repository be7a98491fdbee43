using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 捕获鼠标拖动过程中的事件参数：拖动的起点和当前位置
    /// </summary>
    [ComVisible(false)]
    public class CaptureMouseMoveEventArgs : EventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="capturer">捕获鼠标的对象</param>
        /// <param name="startPosition">拖动的起点</param>
        /// <param name="currentPosition">鼠标当前位置</param>
        public CaptureMouseMoveEventArgs(object capturer, Point startPosition, Point currentPosition)
        {
            this.Capturer = capturer;
            this.StartPosition = startPosition;
            this.CurrentPosition = currentPosition;
        }

        /// <summary>捕获鼠标的对象</summary>
        public object Capturer { get; }

        /// <summary>拖动的起点</summary>
        public Point StartPosition { get; }

        /// <summary>鼠标当前位置</summary>
        public Point CurrentPosition { get; }

        /// <summary>
        /// 这次绘制是否用于擦除上一次绘制的图形
        /// </summary>
        public bool Erase { get; private set; }

        /// <summary>
        /// 设置这次绘制是否用于擦除
        /// </summary>
        public void SetErase(bool value)
        {
            this.Erase = value;
        }
    }

    /// <summary>
    /// 捕获鼠标拖动过程中的事件的委托
    /// </summary>
    [ComVisible(false)]
    public delegate void CaptureMouseMoveEventHandler(object sender, CaptureMouseMoveEventArgs args);
}
