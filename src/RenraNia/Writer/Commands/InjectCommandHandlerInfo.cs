/*
 * Holds a command name together with two optional WriterCommandEventHandler delegates, one to run
 * before the command and one to run after it. All three are plain fields that start as null and
 * are read and written without any checks.
 */
namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 注入命令处理器的信息对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class InjectCommandHandlerInfo
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public InjectCommandHandlerInfo()
        {
        }

        /// <summary>
        /// Null until it is set. The setter stores any value as given, including null or an empty
        /// string.
        /// </summary>
        private string _CommandName = null;
        /// <summary>
        /// 命令名称
        /// </summary>
        public string CommandName
        {
            get
            {
                return _CommandName;
            }
            set
            {
                _CommandName = value;
            }
        }

        /// <summary>
        /// Stays null when no pre-execution handler is wanted. The after-handler below behaves the
        /// same way.
        /// </summary>
        private WriterCommandEventHandler _BeforeExecuteHandler = null;
        /// <summary>
        /// 命令执行前调用的处理器
        /// </summary>
        public WriterCommandEventHandler BeforeExecuteHandler
        {
            get
            {
                return _BeforeExecuteHandler;
            }
            set
            {
                _BeforeExecuteHandler = value;
            }
        }

        private WriterCommandEventHandler _AfterExecuteHandler = null;
        /// <summary>
        /// 命令执行后调用的处理器
        /// </summary>
        public WriterCommandEventHandler AfterExecuteHandler
        {
            get
            {
                return _AfterExecuteHandler;
            }
            set
            {
                _AfterExecuteHandler = value;
            }
        }
    }
}
