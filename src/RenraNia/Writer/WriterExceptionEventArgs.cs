/*
 * Carries an exception raised in the editor to event handlers, together with the control it came
 * from and the exception's message. The control and exception fields are skipped during
 * serialization while the message string is kept, so a deserialized copy still reports what went
 * wrong. Element stays null and Namespace stays empty, because the constructor is the only code
 * that sets fields and it sets neither.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    /// <summary>
    ///     发生错误时的事件参数
    /// </summary>
    [Serializable()]
    [EditorBrowsable( EditorBrowsableState.Never )]
    [ComVisible( false )]
    public class WriterExceptionEventArgs
    {
        /// <summary>
        ///     初始化
        /// </summary>
        /// <param name="writerControl">所属的编辑器控件</param>
        /// <param name="e">异常对象</param>
        public WriterExceptionEventArgs(
            RenraNia.Writer.Controls.WriterControl writerControl ,
            Exception e )
        {
            this._Exception = e;
            // A null exception leaves Message null instead of throwing.
            this._Message = e != null ? e.Message : null;
            this._WriterControl = writerControl;
        }
        
	    /// <summary>
        ///     所属的编辑器控件
        /// </summary>
        public RenraNia.Writer.Controls.WriterControl WriterControl
        {
            get
            {
                return _WriterControl;
            }
        }
        /// <summary>
        /// Marked NonSerialized, so after deserialization this field is null.
        /// </summary>
        [NonSerialized()]
        private readonly RenraNia.Writer.Controls.WriterControl _WriterControl;

        /// <summary>
        /// 异常对象
        /// </summary>
        public Exception Exception
        {
            get
            {
                return _Exception;
            }
        }
        /// <summary>
        /// Also NonSerialized; Message keeps the text when the exception object is lost.
        /// </summary>
        [NonSerialized()]
        private readonly Exception _Exception;

        /// <summary>
        /// 异常消息
        /// </summary>
        public string Message
        {
            get
            {
                return _Message;
            }
        }
        private readonly string _Message;

        /// <summary>
        /// 当前处理的文档元素
        /// </summary>
        public XTextElement Element
        {
            get
            {
                return _Element;
            }
        }
        private readonly XTextElement _Element = null;

        /// <summary>
        /// 异常所属的命名空间字符串
        /// </summary>
        public string Namespace
        {
            get
            {
                return _Namespace;
            }
        }
        private readonly string _Namespace = "";

    }
}
