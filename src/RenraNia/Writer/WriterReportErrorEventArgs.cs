/*
 * Reports an error that happened in the editor to event handlers, along with the control, document
 * and element passed to the base arguments. The message and details start as the values given to
 * the constructor, and handlers may replace either one. Handled starts false; a handler sets it to
 * record that it dealt with the error, and the code that raised the event can read it back
 * afterwards.
 */
using System;
using Microsoft.VisualBasic;
using RenraNia.Writer.Dom;
using System.Windows.Forms;
using RenraNia.Writer.Controls;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer
{
    /// <summary>
    /// 异常报告事件参数
    /// </summary>
    [Guid("63DDC6FD-585E-4B14-B076-4AEB652A3C58")]
    [ComClass("63DDC6FD-585E-4B14-B076-4AEB652A3C58", "3E829F65-FB88-4B9F-933E-BDF855B4097A")]
    [ClassInterface( ClassInterfaceType.None )]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IWriterReportErrorEventArgs))]
    [DCPublishAPI]
    public class WriterReportErrorEventArgs : RenraNia.Writer.WriterEventArgs   , RenraNia.ComInterfaces.IWriterReportErrorEventArgs   
    {
        /// <summary>
        /// 创建实例
        /// </summary>
        /// <param name="ctl">主控件</param>
        /// <param name="document">文档对象</param>
        /// <param name="element">关联节点</param>
        /// <param name="msg">时间消息</param>
        /// <param name="details">事件细节</param>
        public WriterReportErrorEventArgs( 
            RenraNia.Writer.Controls.WriterControl ctl , 
            RenraNia.Writer.Dom.XTextDocument document , 
            RenraNia.Writer.Dom.XTextElement element , 
            string msg , 
            string details)
            : base( ctl , document , element )
        {
            // Both strings are stored unchecked, so either may be null.
            this.m_Message = msg;
            this.m_Details = details;
        }
        private string m_Details = null;
        /// <summary>
        /// 异常细节
        /// </summary>
        public string Details
        {
            get { return m_Details;}
            // The setter lets a handler rewrite the details before later handlers, or the raising
            // code, read them.
            set { m_Details = value;}
        }
        /// <summary>
        /// Nothing in this class sets the flag; it changes only when a handler writes to Handled.
        /// </summary>
        private bool m_Handled = false;
        /// <summary>
        /// 是否已经处理了异常
        /// </summary>
        public bool Handled
        {
            get { return m_Handled; }
            set { m_Handled = value;}
        }
        private string m_Message = null;
        /// <summary>
        /// 异常事件
        /// </summary>
        public string Message
        {
            get { return m_Message;}
            // Like Details, this is writable, so the text seen after handlers run may differ from
            // the constructor's msg.
            set { m_Message = value;}
        }
    }

}
