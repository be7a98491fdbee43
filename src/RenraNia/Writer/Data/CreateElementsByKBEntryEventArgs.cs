using System;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 由知识库条目创建文档元素的事件参数
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CreateElementsByKBEntryEventArgs : EventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public CreateElementsByKBEntryEventArgs()
        {
        }

        /// <summary>
        /// 知识库条目
        /// </summary>
        public KBEntry Entry { get; set; }

        /// <summary>
        /// 文档对象
        /// </summary>
        public XTextDocument Document { get; set; }

        /// <summary>
        /// 编辑器控件
        /// </summary>
        public WriterControl WriterControl { get; set; }

        /// <summary>
        /// 宿主对象，提供知识库等服务
        /// </summary>
        public WriterAppHost Host { get; set; }

        /// <summary>
        /// 当前元素
        /// </summary>
        public XTextElement Element { get; set; }

        /// <summary>
        /// 事件已处理
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// 创建的元素
        /// </summary>
        public XTextElementList Result { get; set; }
    }
}
