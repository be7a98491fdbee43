using System;
using System.Windows.Forms;

namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 文档编辑器命令对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class WriterCommand
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        protected WriterCommand()
        {
        }

        private string _Name = null;
        /// <summary>
        /// 命令名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private Keys _ShortcutKey = Keys.None;
        /// <summary>
        /// 快捷键
        /// </summary>
        public Keys ShortcutKey
        {
            get { return _ShortcutKey; }
            set { _ShortcutKey = value; }
        }

        private int _Priority = 0;
        /// <summary>
        /// 优先级，同名命令中数值小者优先
        /// </summary>
        public int Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }

        private bool _EnableHotKey = true;
        /// <summary>
        /// 是否响应快捷键
        /// </summary>
        public bool EnableHotKey
        {
            get { return _EnableHotKey; }
            set { _EnableHotKey = value; }
        }

        /// <summary>
        /// 执行命令。Mode 为 QueryState / QueryActive 时只报告状态，为 Invoke 时执行。
        /// </summary>
        /// <param name="args">命令参数</param>
        public abstract void Execute(WriterCommandEventArgs args);

        /// <summary>
        /// 返回表示对象的字符串
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// 编辑器命令的处理方法
    /// </summary>
    /// <param name="sender">命令对象</param>
    /// <param name="args">命令参数</param>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void WriterCommandEventHandler(object sender, WriterCommandEventArgs args);

    /// <summary>
    /// 命令执行模式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum WriterCommandEventMode
    {
        /// <summary>
        /// 查询命令状态（可用、选中）
        /// </summary>
        QueryState = 0,
        /// <summary>
        /// 执行命令
        /// </summary>
        Invoke = 1,
        /// <summary>
        /// 查询命令是否响应当前按键
        /// </summary>
        QueryActive = 2
    }

    /// <summary>
    /// 命令执行后用户界面状态的刷新程度
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum UIStateRefreshLevel
    {
        /// <summary>
        /// 不刷新
        /// </summary>
        None = 0,
        /// <summary>
        /// 刷新所有命令的状态
        /// </summary>
        All = 1
    }
}
