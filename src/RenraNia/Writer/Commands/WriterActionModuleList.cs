using System;
using System.Collections.Generic;

namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 命令模块列表。所有命令容器共用 Default 列表。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WriterActionModuleList : List<WriterCommandModule>
    {
        private static WriterActionModuleList _Default = null;
        /// <summary>
        /// 全局模块列表，每次使用时补入以 WriterCommandModule.AddGlobalModuleType 登记而尚未包含的模块
        /// </summary>
        public static WriterActionModuleList Default
        {
            get
            {
                if (_Default == null)
                {
                    _Default = new WriterActionModuleList();
                }
                WriterCommandModule.AddGlobalModules(_Default);
                return _Default;
            }
        }

        /// <summary>
        /// 添加模块，同一个模块对象只添加一次
        /// </summary>
        /// <param name="module">模块</param>
        public void AddModule(WriterCommandModule module)
        {
            if (module == null)
            {
                throw new ArgumentNullException("module");
            }
            if (this.Contains(module) == false)
            {
                this.Add(module);
            }
        }

        /// <summary>
        /// 按名称（不区分大小写）查找各模块中的命令，同名命令中 Priority 数值最小者胜出，
        /// 数值相同时取先找到者。没有找到时返回空。
        /// </summary>
        /// <param name="name">命令名称</param>
        /// <returns>命令对象</returns>
        public WriterCommand GetCommandIgnorecase(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            WriterCommand result = null;
            foreach (WriterCommandModule module in this)
            {
                foreach (WriterCommand command in module.GetCommands())
                {
                    if (string.Compare(command.Name, name, true) == 0
                        && (result == null || result.Priority > command.Priority))
                    {
                        result = command;
                    }
                }
            }
            return result;
        }
    }
}
