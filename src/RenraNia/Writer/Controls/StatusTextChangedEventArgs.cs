/*
 * Reports a new status text from an editor control as an EventArgs, keeping the text and the
 * source control as read-only values set once in the constructor. StatusText sits in the
 * IStatusTextChangedEventArgs region, the interface COM clients see, since no class interface is
 * generated.
 */
using System;
using RenraNia.Common;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 状态文本变更事件参数
    /// </summary>
    [DCPublishAPI]
    [Microsoft.VisualBasic.ComClass(
        StatusTextChangedEventArgs.ClassId ,
        StatusTextChangedEventArgs.InterfaceId )]
    [System.Runtime.InteropServices.ComVisible( true )]
    [System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.None )]
    [System.Runtime.InteropServices.Guid( RenraNia.Writer.Controls.StatusTextChangedEventArgs.ClassId )]
    [System.Runtime.InteropServices.ComDefaultInterface( typeof( RenraNia.ComInterfaces.IStatusTextChangedEventArgs ) )]
    public class StatusTextChangedEventArgs : EventArgs, RenraNia.ComInterfaces.IStatusTextChangedEventArgs
    {
        /// <summary>
        /// ClassId sets both the ComClass identity and the Guid attribute, so the two cannot drift
        /// apart.
        /// </summary>
        internal const string ClassId = "8B2D88C4-1D59-4E6A-845C-E59F8E76A817";
        internal const string InterfaceId = "AEF26CE0-0989-4320-A3F0-4FD86FBB179B";

        #region IStatusTextChangedEventArgs 成员
        [DCPublishAPI]
        public string StatusText
        {
            get
            {
                return _StatusText;
            }
        }
        private string _StatusText = null;
        #endregion

        /// <summary>
        /// 创建实例
        /// </summary>
        /// <param name="ctl">编辑器控件对象</param>
        /// <param name="statusText">新的文本</param>
        public StatusTextChangedEventArgs( WriterControl ctl , string statusText )
        {
            // Both values are stored as given, without null checks, so a null statusText or
            // control reaches handlers unchanged.
            this._WriterControl = ctl;
            this._StatusText = statusText;
        }
        private WriterControl _WriterControl = null;

        /// <summary>
        /// 触发此事件的编辑器控件对象
        /// </summary>
        [DCPublishAPI]
        public WriterControl WriterControl
        {
            get 
            {
                return _WriterControl;
            }
        }
    }

}
