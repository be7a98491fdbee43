/*
 * Describes a prompt about protected content in a document. It extends WriterEventArgs with the
 * message, the prompt mode and a Handled flag, and its constructor passes the control, document
 * and element to the base class. Message and PromptMode are fixed at construction, while Handled
 * is the only writable state, letting a handler report that it has dealt with the prompt. COM sees
 * it only through IPromptProtectedContentEventArgs.
 */
using System;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 要求提示用户输入受保护内容密码事件参数
    /// </summary>
    [Microsoft.VisualBasic.ComClass(
         PromptProtectedContentEventArgs.ClassId , 
        PromptProtectedContentEventArgs.InterfaceId )]
    [System.Runtime.InteropServices.ComVisible( true )]
    [System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.None )]
    [System.Runtime.InteropServices.Guid( RenraNia.Writer.Controls.PromptProtectedContentEventArgs.ClassId )]
    [System.Runtime.InteropServices.ComDefaultInterface( typeof( RenraNia.ComInterfaces.IPromptProtectedContentEventArgs ) )]
    public class PromptProtectedContentEventArgs : WriterEventArgs, RenraNia.ComInterfaces.IPromptProtectedContentEventArgs
    {
        internal const string ClassId = "0ED2A2B5-189C-4CCC-A5F1-93D333254B0A";
        internal const string InterfaceId = "E1D27491-21C8-44EF-B44D-3DFE63E3CBEB";

        #region IPromptProtectedContentEventArgs 成员

        /// <summary>
        /// 编辑器代码是否已经处理此事件
        /// </summary>
        public bool Handled
        {
            get
            {
                return _Handled;
            }
            set
            {
                _Handled = value;
            }
        }
        /// <summary>
        /// Starts false; a handler sets it to true to record that it dealt with the event, and the
        /// flag stays set for anyone who reads it afterwards.
        /// </summary>
        private bool _Handled = false;

        /// <summary>
        /// 提示模式
        /// </summary>
        public PromptProtectedContentMode PromptMode
        {
            get
            {
                return _PromptMode;
            }
        }
        /// <summary>
        /// The constructor, the only one the class has, overwrites this Details initializer, so
        /// PromptMode always reflects the mode argument.
        /// </summary>
        private PromptProtectedContentMode _PromptMode = PromptProtectedContentMode.Details;

        /// <summary>
        /// 提示消息文本
        /// </summary>
        public string Message
        {
            get 
            {
                return _Message;
            }
        }
        private string _Message = null;

        /// <summary>
        /// 创建实例
        /// </summary>
        /// <param name="ctl">编辑器控件对象</param>
        /// <param name="doc">编辑器文档对象</param>
        /// <param name="ele">受保护的文档元素</param>
        /// <param name="msg">消息</param>
        /// <param name="mode">提示模式</param>
        public PromptProtectedContentEventArgs( 
            WriterControl ctl , XTextDocument doc , XTextElement ele , string msg , PromptProtectedContentMode mode )
            :base(ctl,doc,ele)
        {
            // The control, document and element have already gone to the WriterEventArgs
            // constructor, so only the message and mode are stored here.
            this._Message = msg;
            _PromptMode = mode; 
        }

        #endregion
    }
}
