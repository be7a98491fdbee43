/*
 * Packages the inputs of a list-item formatting request and carries a string back through the
 * writable Result property. The inputs are the format string, the selected and unselected item
 * texts, the separator, and the editor control, document and element involved. It is COM-visible
 * only through IFormatListItemsEventArgs, because ClassInterfaceType.None suppresses a generated
 * class interface. Every input is a get-only property over a private field initialised to null, so
 * a handler should check for null before use; Result is the only member a handler can set.
 */
using System;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    [DCPublishAPI]
    [Microsoft.VisualBasic.ComClass(
        FormatListItemsEventArgs.ClassId , 
        FormatListItemsEventArgs.InterfaceId )]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(
        typeof( RenraNia.ComInterfaces.IFormatListItemsEventArgs))]
    [System.Runtime.InteropServices.Guid(FormatListItemsEventArgs.ClassId)]

    /// <summary>
    /// 格式化选择项事件参数 
    /// </summary>
    public class FormatListItemsEventArgs : RenraNia.ComInterfaces.IFormatListItemsEventArgs
    {
        /// <summary>
        /// ClassId is the value of both the Guid and ComClass attributes; changing it changes the
        /// COM identity that existing registrations refer to.
        /// </summary>
        internal const string ClassId = "25A73252-2775-4BDB-9124-712D34C50879";
        internal const string InterfaceId = "0BE89845-454A-4680-B841-F3847FD44DFD";

        #region IFormatListItemsEventArgs 成员

        /// <summary>
        /// 格式化字符串 
        /// </summary>
        public string FormatString
        {
            get
            {
                return _FormatString;
            }
        }
        private string _FormatString = null;

        /// <summary>
        /// 返回给编辑器的结果
        /// </summary>
        public string Result { get; set; }

        /// <summary>
        /// 未被选中的印刷体文本项目
        /// </summary>
        public string[] UnselectedItems
        {
            get
            {
                return _UnselectedItems;
            }
        }
        private string[] _UnselectedItems = null;

        /// <summary>
        /// 编辑器控件对象
        /// </summary>
        public WriterControl WriterControl
        {
            get
            {
                return _WriterControl;
            }
        }
        private WriterControl _WriterControl = null;


        /// <summary>
        /// 分隔符字符
        /// </summary>
        public char SeparatorChar
        {
            // Takes the first character of Separator, so a separator of ", " yields ','; a null or
            // empty Separator yields '\0' rather than throwing.
            get
            {
                if ( string.IsNullOrEmpty( _Separator ) == false && _Separator.Length > 0 )
                {
                    return _Separator[0];
                }
                return '\0';
            }
        }

        /// <summary>
        /// 使用的结构化文档标签
        /// </summary>
        public XTextElement Element
        {
            get
            {
                return _Element;
            }
        }
        private XTextElement _Element = null;

        /// <summary>
        /// 选中的文本条目列表
        /// </summary>
        public string[] SelectedItems
        {
            get
            {
                return _SelectedItems;
            }
        }
        private string[] _SelectedItems = null;
 
        /// <summary>
        /// 触发此事件的Wdocument文档对象
        /// </summary>
        public XTextDocument Document
        {
            get
            {
                return _Document;
            }
        }
        private XTextDocument _Document = null;

        /// <summary>
        /// 文本项目的分隔符
        /// </summary>
        public string Separator
        {
            get
            {
                return _Separator;
            }
        }
        private string _Separator = null;
        #endregion
    }
}
