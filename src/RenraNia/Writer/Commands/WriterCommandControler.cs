using System;
using System.Collections.Generic;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 命令控制器：按名称从命令容器中找出命令，先查询状态，可用时再执行，并缓存各命令的状态
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WriterCommandControler
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public WriterCommandControler()
        {
        }

        private WriterCommandContainer _CommandContainer = null;
        /// <summary>
        /// 命令容器
        /// </summary>
        public WriterCommandContainer CommandContainer
        {
            get { return _CommandContainer; }
            set { _CommandContainer = value; }
        }

        /// <summary>
        /// 命令容器
        /// </summary>
        internal WriterCommandContainer z0ldk()
        {
            return _CommandContainer;
        }

        private WriterControl _EditControl = null;
        /// <summary>
        /// 命令作用的编辑器控件
        /// </summary>
        public WriterControl EditControl
        {
            get { return _EditControl; }
            set
            {
                if (_EditControl != value)
                {
                    _EditControl = value;
                    InvalidateCommandState();
                }
            }
        }

        private readonly InjectCommandHandlerList _CommandHandlers = new InjectCommandHandlerList();
        /// <summary>
        /// 注入的命令处理器，在同名命令执行前后调用
        /// </summary>
        public InjectCommandHandlerList CommandHandlers
        {
            get { return _CommandHandlers; }
        }

        private bool _Executing = false;
        /// <summary>
        /// 是否正在执行命令
        /// </summary>
        internal bool z0kdk()
        {
            return _Executing;
        }

        /// <summary>
        /// 按名称获得命令对象，不区分大小写；没有时返回空
        /// </summary>
        public WriterCommand GetCommand(string commandName)
        {
            if (_CommandContainer == null)
            {
                return null;
            }
            return _CommandContainer.GetCommand(commandName);
        }

        /// <summary>
        /// 是否有这个名称的命令
        /// </summary>
        public bool IsCommandSupported(string commandName)
        {
            return GetCommand(commandName) != null;
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="commandName">命令名称</param>
        /// <param name="showUI">是否允许显示用户界面</param>
        /// <param name="parameter">命令参数</param>
        /// <returns>命令结果；命令不存在或不可用时返回空</returns>
        public object ExecuteCommand(string commandName, bool showUI, object parameter)
        {
            return z0zfk(commandName, showUI, parameter, false);
        }

        /// <summary>
        /// 执行命令。先以 QueryState 查询，命令报告不可用时不执行并返回空；否则以 Invoke 执行，
        /// 前后调用注入的同名处理器，返回命令写入的结果。
        /// </summary>
        internal object z0zfk(string commandName, bool showUI, object parameter, bool raiseFromUI)
        {
            WriterCommand command = GetCommand(commandName);
            if (command == null)
            {
                return null;
            }
            WriterCommandEventArgs args = CreateArgs(WriterCommandEventMode.QueryState, parameter);
            args.ShowUI = showUI;
            args.RaiseFromUI = raiseFromUI;
            command.Execute(args);
            if (args.Enabled == false)
            {
                return null;
            }
            args.Mode = WriterCommandEventMode.Invoke;
            args.Result = null;
            foreach (InjectCommandHandlerInfo info in GetInjectHandlers(commandName))
            {
                if (info.BeforeExecuteHandler != null)
                {
                    info.BeforeExecuteHandler(command, args);
                }
            }
            bool executing = _Executing;
            _Executing = true;
            try
            {
                command.Execute(args);
            }
            finally
            {
                _Executing = executing;
            }
            foreach (InjectCommandHandlerInfo info in GetInjectHandlers(commandName))
            {
                if (info.AfterExecuteHandler != null)
                {
                    info.AfterExecuteHandler(command, args);
                }
            }
            // A command may change what other commands can do, so every cached state is stale now.
            InvalidateCommandState();
            if (args.RefreshLevel == UIStateRefreshLevel.All)
            {
                UpdateInvalidatedCommandState();
            }
            return args.Result;
        }

        private List<InjectCommandHandlerInfo> GetInjectHandlers(string commandName)
        {
            List<InjectCommandHandlerInfo> result = new List<InjectCommandHandlerInfo>();
            foreach (InjectCommandHandlerInfo info in _CommandHandlers)
            {
                if (string.Compare(info.CommandName, commandName, true) == 0)
                {
                    result.Add(info);
                }
            }
            return result;
        }

        private WriterCommandEventArgs CreateArgs(WriterCommandEventMode mode, object parameter)
        {
            XTextDocument document = _EditControl == null ? null : _EditControl.Document;
            return new WriterCommandEventArgs(_EditControl, document, mode, parameter);
        }

        /// <summary>
        /// 缓存的命令状态：名称（不区分大小写）到 [可用, 选中]
        /// </summary>
        private readonly Dictionary<string, bool[]> _States = new Dictionary<string, bool[]>(StringComparer.OrdinalIgnoreCase);

        private bool _StateInvalidated = false;

        /// <summary>
        /// 查询命令状态并存入缓存；没有该命令时为不可用、未选中
        /// </summary>
        private bool[] QueryState(string commandName)
        {
            bool[] state = new bool[] { false, false };
            WriterCommand command = GetCommand(commandName);
            if (command != null)
            {
                WriterCommandEventArgs args = CreateArgs(WriterCommandEventMode.QueryState, null);
                command.Execute(args);
                state[0] = args.Enabled;
                state[1] = args.Checked;
            }
            if (commandName != null)
            {
                _States[commandName] = state;
            }
            return state;
        }

        private bool[] GetState(string commandName)
        {
            bool[] state;
            if (commandName != null && _StateInvalidated == false && _States.TryGetValue(commandName, out state))
            {
                return state;
            }
            return QueryState(commandName);
        }

        /// <summary>
        /// 命令当前是否可用
        /// </summary>
        public bool IsCommandEnabled(string commandName)
        {
            return GetState(commandName)[0];
        }

        /// <summary>
        /// 命令当前是否处于选中状态
        /// </summary>
        public bool IsCommandChecked(string commandName)
        {
            return GetState(commandName)[1];
        }

        /// <summary>
        /// 声明缓存的命令状态已失效
        /// </summary>
        public void InvalidateCommandState()
        {
            _StateInvalidated = true;
        }

        /// <summary>
        /// 若命令状态已失效则重新查询所有已缓存的命令状态
        /// </summary>
        public void UpdateInvalidatedCommandState()
        {
            if (_StateInvalidated)
            {
                UpdateBindingControlStatus();
            }
        }

        /// <summary>
        /// 重新查询所有已缓存的命令状态
        /// </summary>
        public void UpdateBindingControlStatus()
        {
            _StateInvalidated = false;
            foreach (string name in new List<string>(_States.Keys))
            {
                QueryState(name);
            }
        }

        /// <summary>
        /// 重新查询指定命令的状态
        /// </summary>
        public void UpdateBindingControlStatus(string commandName)
        {
            QueryState(commandName);
        }
    }
}
