/*
 * Carries a value brought in from some source to event handlers that may inspect, replace or
 * reject it. The constructor sets source, value type and value, but every property stays writable,
 * so a handler can change Value or Type in place or set Cancel to true. SourceName is set only
 * through its setter.
 */
using RenraNia.ComInterfaces;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System;
using System.Runtime.InteropServices;
using RenraNia.Common;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Data.SQL;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Security;
using RenraNia.Writer.SpellCheck;
using RenraNia.Writer.Utility;
using RenraNia.Writer.WebForm;
using RenraNia.Printing;
namespace RenraNia.Writer
{
    /// <summary>
    /// 数据源域内容过滤方法
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BF643322-78BA-46FD-96AC-0FFB69E9CC71")]
    [ComDefaultInterface(typeof(IFilterValueEventArgs))]
    [Microsoft.VisualBasic.ComClass("BF643322-78BA-46FD-96AC-0FFB69E9CC71", "3031DB88-078B-46EB-A94A-5691D9F70A25")]
    public class FilterValueEventArgs : IFilterValueEventArgs
    {

        /// <summary>
        /// 值类型
        /// </summary>
        [DCPublishAPI()]
        public InputValueType Type
        {
            get
            {
                return iType;
            }
            set
            {
                // Changing Type does not convert or check the current Value.
                iType = value;
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public FilterValueEventArgs(InputValueSource source, InputValueType type, object Value)
        {
            _Source = source;
            iType = type;
            _Value = Value;
        }

        /// <summary>
        /// The Dom and Clipboard initial values are always replaced, because the only constructor
        /// assigns type and source from its arguments.
        /// </summary>
        private InputValueType iType = InputValueType.Dom;
        /// <summary>
        /// Starts false; only a caller setting Cancel changes it.
        /// </summary>
        private bool _CANCEL = false;
        private InputValueSource _Source = InputValueSource.Clipboard;
        /// <summary>
        /// Stays null unless SourceName is assigned.
        /// </summary>
        private string _SourceName = null;
        private object _Value = null;


        /// <summary>
        /// 值来源名称
        /// </summary>
        [DCPublishAPI()]
        public string SourceName
        {
            get
            {
                return _SourceName;
            }
            set
            {
                _SourceName = value;
            }
        }

        /// <summary>
        /// 值来源
        /// </summary>
        [DCPublishAPI()]
        public InputValueSource Source
        {
            get
            {
                return _Source;
            }
            set
            {
                _Source = value;
            }
        }

        /// <summary>
        /// 是否取消操作
        /// </summary>
        [DCPublishAPI()]
        public bool Cancel
        {
            get
            {
                return _CANCEL;
            }
            set
            {
                // Any handler may set or reset the flag; the last value written is what the
                // property returns.
                _CANCEL = value;
            }
        }

        /// <summary>
        /// 值
        /// </summary>
        [DCPublishAPI()]
        public object Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Replacing Value lets a handler swap in a filtered value; it is stored as given,
                // with no check against Type.
                _Value = value;
            }
        }
    }
}
