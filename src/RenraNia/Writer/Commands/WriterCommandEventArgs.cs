using System;
using System.Windows.Forms;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Commands
{
    /// <summary>
    /// 编辑器命令的参数，命令处理方法从中读取环境并写回状态和结果
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WriterCommandEventArgs : EventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="control">编辑器控件，可以为空</param>
        /// <param name="document">文档对象</param>
        /// <param name="mode">执行模式</param>
        /// <param name="parameter">命令参数</param>
        public WriterCommandEventArgs(WriterControl control, XTextDocument document, WriterCommandEventMode mode, object parameter)
        {
            this._WriterControl = control;
            this._Document = document;
            this._Mode = mode;
            this._Parameter = parameter;
        }

        private readonly WriterControl _WriterControl;
        /// <summary>
        /// 编辑器控件
        /// </summary>
        public WriterControl WriterControl
        {
            get { return _WriterControl; }
        }

        /// <summary>
        /// 编辑器控件，同 WriterControl
        /// </summary>
        public WriterControl EditorControl
        {
            get { return _WriterControl; }
        }

        private readonly XTextDocument _Document;
        /// <summary>
        /// 文档对象
        /// </summary>
        public XTextDocument Document
        {
            get { return _Document; }
        }

        /// <summary>
        /// 文档对象
        /// </summary>
        internal XTextDocument z0zfk()
        {
            return _Document;
        }

        /// <summary>
        /// 文档控制器，来自文档
        /// </summary>
        public IDocumentControler DocumentControler
        {
            get { return _Document == null ? null : _Document.DocumentControler; }
        }

        private WriterCommandEventMode _Mode;
        /// <summary>
        /// 执行模式
        /// </summary>
        public WriterCommandEventMode Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }

        private object _Parameter;
        /// <summary>
        /// 命令参数
        /// </summary>
        public object Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        private bool _ShowUI;
        /// <summary>
        /// 是否允许显示用户界面
        /// </summary>
        public bool ShowUI
        {
            get { return _ShowUI; }
            set { _ShowUI = value; }
        }

        private bool _RaiseFromUI;
        /// <summary>
        /// 命令是否由用户界面触发
        /// </summary>
        public bool RaiseFromUI
        {
            get { return _RaiseFromUI; }
            set { _RaiseFromUI = value; }
        }

        private bool _Enabled = true;
        /// <summary>
        /// 命令是否可用
        /// </summary>
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        /// <summary>
        /// 重设命令是否可用，用于连续查询多个命令时
        /// </summary>
        internal void z0zfk(bool enabled)
        {
            _Enabled = enabled;
        }

        private bool _Checked;
        /// <summary>
        /// 命令是否处于选中状态
        /// </summary>
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; }
        }

        private bool _Actived;
        /// <summary>
        /// 命令是否响应当前按键
        /// </summary>
        public bool Actived
        {
            get { return _Actived; }
            set { _Actived = value; }
        }

        private object _Result;
        /// <summary>
        /// 命令执行结果
        /// </summary>
        public object Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private UIStateRefreshLevel _RefreshLevel;
        /// <summary>
        /// 命令执行后用户界面的刷新程度
        /// </summary>
        public UIStateRefreshLevel RefreshLevel
        {
            get { return _RefreshLevel; }
            set { _RefreshLevel = value; }
        }

        /// <summary>
        /// 按键时是否按下Alt键
        /// </summary>
        public bool AltKey { get; set; }

        /// <summary>
        /// 按键时是否按下Shift键
        /// </summary>
        public bool ShiftKey { get; set; }

        /// <summary>
        /// 按键时是否按下Ctrl键
        /// </summary>
        public bool CtlKey { get; set; }

        /// <summary>
        /// 按键
        /// </summary>
        public Keys KeyCode { get; set; }
    }
}
