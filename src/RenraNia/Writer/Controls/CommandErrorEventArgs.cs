using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Commands;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 命令执行出错事件的参数
    /// </summary>
    [ComVisible(false)]
    public class CommandErrorEventArgs : EventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="command">出错的命令</param>
        /// <param name="args">命令参数</param>
        /// <param name="error">异常</param>
        public CommandErrorEventArgs(WriterCommand command, WriterCommandEventArgs args, Exception error)
        {
            this.Command = command;
            this.CommandArgs = args;
            this.Error = error;
        }

        /// <summary>出错的命令</summary>
        public WriterCommand Command { get; }

        /// <summary>命令参数</summary>
        public WriterCommandEventArgs CommandArgs { get; }

        /// <summary>异常</summary>
        public Exception Error { get; }
    }

    /// <summary>
    /// 命令执行出错事件的委托
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandErrorEventHandler(object sender, CommandErrorEventArgs e);
}
