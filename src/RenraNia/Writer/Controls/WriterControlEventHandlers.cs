using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件事件的处理对象。宿主可以通过 WriterControlEventHandlersProvider 提供派生类来接管这些事件。
    /// </summary>
    [ComVisible(false)]
    public class WriterControlEventHandlers
    {
        private readonly WriterControl _Control;

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="control">所属的编辑器控件</param>
        public WriterControlEventHandlers(WriterControl control)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }
            this._Control = control;
        }

        /// <summary>
        /// 所属的编辑器控件
        /// </summary>
        public WriterControl Control
        {
            get { return this._Control; }
        }

        /// <summary>美化选择区域</summary>
        public virtual void BeautySelection(WriterCommandEventArgs args)
        {
        }

        /// <summary>打印开始或结束</summary>
        public virtual void PrintEvent(WriterPrintEventEventArgs args)
        {
        }

        /// <summary>文档脚本执行出错</summary>
        public virtual void OnDocumentScriptExecuteError(WriterEventArgs args)
        {
        }

        /// <summary>执行宿主命令出错</summary>
        public virtual void OnExecuteHostCommandError(WriterCommand command, WriterCommandEventArgs args, Exception error)
        {
        }

        /// <summary>触发文档事件</summary>
        public virtual void RaiseDocumentEvent(WriterEventArgs args)
        {
        }

        /// <summary>选择区域即将改变</summary>
        public virtual void SelectionChanging(SelectionChangingEventArgs args)
        {
        }

        /// <summary>刷新所有界面元素之前</summary>
        public virtual void BeforeRefreshPages(WriterBeforeRefreshPagesEventArgs args)
        {
        }
    }

    /// <summary>
    /// 为编辑器控件创建事件处理对象
    /// </summary>
    [ComVisible(false)]
    public class WriterControlEventHandlersProvider
    {
        private static WriterControlEventHandlersProvider _Instance = new WriterControlEventHandlersProvider();

        /// <summary>
        /// 当前使用的提供者，宿主可以替换
        /// </summary>
        public static WriterControlEventHandlersProvider Instance
        {
            get { return _Instance; }
            set { _Instance = value ?? new WriterControlEventHandlersProvider(); }
        }

        /// <summary>
        /// 创建事件处理对象。返回空则控件使用 WriterControlEventHandlers。
        /// </summary>
        /// <param name="control">编辑器控件</param>
        /// <returns>事件处理对象</returns>
        public virtual WriterControlEventHandlers CreateHandlers(WriterControl control)
        {
            return null;
        }
    }
}
