using System;

namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 编辑器命令与界面控件的绑定信息，由命令控制器的处理器添加和应用
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CommandBindingInfo
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public CommandBindingInfo()
        {
        }
    }
}
