/*
 * Carries a custom command's name and its text to event handlers as read-only values, exposed to
 * COM through the ICustomCommandEventArgs interface rather than a generated class interface. The
 * constructor is the only place either value is set, so handlers can read them but not change
 * them.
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
    /// 定制命令事件参数
    /// </summary>
    [DCPublishAPI]
    [Microsoft.VisualBasic.ComClass(
        CustomCommandEventArgs.ClassId , 
        CustomCommandEventArgs.InterfaceId )]
    [System.Runtime.InteropServices.ComVisible( true )]
    [System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.None )]
    [System.Runtime.InteropServices.Guid( CustomCommandEventArgs.ClassId )]
    [System.Runtime.InteropServices.ComDefaultInterface( typeof( RenraNia.ComInterfaces.ICustomCommandEventArgs ) )]
    public class CustomCommandEventArgs : RenraNia.ComInterfaces.ICustomCommandEventArgs
    {
        /// <summary>
        /// ClassId feeds both the ComClass and Guid attributes, so the COM class identity and the
        /// registered GUID stay the same; InterfaceId feeds ComClass only.
        /// </summary>
        internal const string ClassId = "237AFCB8-41E9-4277-90F2-171069A3E971";
        internal const string InterfaceId = "7F39B85E-DD00-43E7-8A0D-4E81D7422599";

        #region ICustomCommandEventArgs 成员
        [DCPublishAPI]
        public string CommandName
        {
            get
            {
                return _CommandName;
            }
        }
        private string _CommandName = null;

        private string _Text = null;

        #endregion
        /// <summary>
        /// The text comes first and the command name second, the reverse of the order the
        /// properties are listed in; swapping the arguments silently swaps the two values.
        /// </summary>
        public CustomCommandEventArgs( string txt , string cmd )
        {
            _Text = txt;
            _CommandName = cmd;
        }

        #region ICustomCommandEventArgs 成员

        public string Text
        {
            get
            {
                return _Text;
            }
        }

        #endregion

    }

}
