/*
 * Carries a request to split an element's text into item strings. The internal constructor
 * captures the editor control, format string, document, element, text, current items and
 * separator. A handler returns the parsed items through the writable Result array. COM clients see
 * it only through IParseSelectedItemsEventArgs, with no generated class interface, and all inputs
 * are read-only after construction.
 */
using System;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    [DCPublishAPI]
    [Microsoft.VisualBasic.ComClass(
        ParseSelectedItemsEventArgs.ClassId,
        ParseSelectedItemsEventArgs.InterfaceId)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(
        typeof( RenraNia.ComInterfaces.IParseSelectedItemsEventArgs))]
    [System.Runtime.InteropServices.Guid(ParseSelectedItemsEventArgs.ClassId)]
    /// <summary>
    /// 解析选择项事件参数 
    /// </summary>
    public class ParseSelectedItemsEventArgs : RenraNia.ComInterfaces.IParseSelectedItemsEventArgs
    {
        /// <summary>
        /// Both constants feed the COM attributes above; ClassId also serves as the class GUID.
        /// </summary>
        internal const string ClassId = "C97D2F61-FAA0-4677-9C1B-275BB4A21EC5";
        internal const string InterfaceId = "63AD7DC7-897B-420C-A8D9-71DF8B01AD6D";

        /// <summary>
        /// 初始化对象
        /// </summary>
        public ParseSelectedItemsEventArgs()
        {
        }

        /// <summary>
        /// 初始化对象：编辑器控件、格式化字符串、文档、元素、文本内容、文本条目列表和分隔符
        /// </summary>
        internal ParseSelectedItemsEventArgs(
            WriterControl writerControl,
            string formatString,
            XTextDocument document,
            XTextElement element,
            string text,
            string[] items,
            string separator)
        {
            // Each argument is stored as given, with no null checks and no copying, so Items is
            // the caller's own array and later changes to it show through the property.
            this._WriterControl = writerControl;
            this._FormatString = formatString;
            this._Document = document;
            this._Element = element;
            this._Text = text;
            this._Items = items;
            this._Separator = separator;
        }

        #region IParseSelectedItemsEventArgs 成员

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
        /// 文本条目列表
        /// </summary>
        public string[] Items
        {
            get
            {
                return _Items;
            }
        }
        private string[] _Items = null;


        /// <summary>
        /// 返回给编辑器解析结果
        /// </summary>
        public string[] Result { get; set; }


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
            get
            {
                // Returns the first character of Separator, for example ';' from ";|", and '\0'
                // when Separator is null or empty, which covers objects built with the
                // parameterless constructor.
                if ( string.IsNullOrEmpty( _Separator ) == false 
                    && _Separator.Length > 0 )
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
        /// 文本内容
        /// </summary>
        public string Text
        {
            get
            {
                return _Text;
            }
        }
        private string _Text = null;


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
