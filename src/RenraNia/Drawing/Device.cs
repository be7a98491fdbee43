using System;
using System.Windows.Forms;

namespace RenraNia.Drawing
{
    /// <summary>
    /// 绘图设备：编辑器视图在其上绘制文档的控件
    /// </summary>
    public class Device
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="control">绘制文档的控件</param>
        public Device(Control control)
        {
            this._Control = control;
        }

        private readonly Control _Control;
    }
}
