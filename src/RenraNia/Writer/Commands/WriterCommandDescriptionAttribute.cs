using System;
using System.Windows.Forms;

namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 标记命令模块类型或命令处理方法的特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class WriterCommandDescriptionAttribute : Attribute
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="name">名称</param>
        public WriterCommandDescriptionAttribute(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 图标的资源名称
        /// </summary>
        public string ImageResource { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// 快捷键
        /// </summary>
        public Keys ShortcutKey { get; set; }

        /// <summary>
        /// 功能编号
        /// </summary>
        public int FunctionID { get; set; }

        /// <summary>
        /// 默认返回值
        /// </summary>
        public object DefaultResultValue { get; set; }

        /// <summary>
        /// 返回值类型
        /// </summary>
        public Type ReturnValueType { get; set; }
    }
}
