using System.Collections.Generic;

namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 注入命令处理器的信息列表
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class InjectCommandHandlerList : List<InjectCommandHandlerInfo>
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public InjectCommandHandlerList()
        {
        }
    }
}
