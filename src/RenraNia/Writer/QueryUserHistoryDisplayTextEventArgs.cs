/*
 * Passes one user-history record, together with the control, document and element, to handlers
 * that supply the text to display for that record. Info and ForLogicDelete are fixed by the
 * constructor and are read-only. Result starts null and is the only value a handler can write.
 */
using RenraNia.ComInterfaces;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Data.SQL;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.SpellCheck;
using RenraNia.Writer.Utility;
using RenraNia.Writer.WebForm;
using RenraNia.Common;
using RenraNia.Printing;
namespace RenraNia.Writer
{
    /// <summary>
    /// 调用<see cref="E:RenraNia.Writer.Security.UserHistoryCollection.QueryUserHistoryDisplayText"></see>事件的参数
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("61FEFE37-46C2-4465-BF7D-25B204B9F6CF")]
    [ComDefaultInterface(typeof(IQueryUserHistoryDisplayTextEventArgs))]
    [Microsoft.VisualBasic.ComClass("61FEFE37-46C2-4465-BF7D-25B204B9F6CF", "D8F880B4-FEB7-4E32-ADA2-24D603BD5527")]
    [DCPublishAPI()]
    public class QueryUserHistoryDisplayTextEventArgs : WriterEventArgs, IQueryUserHistoryDisplayTextEventArgs
    {
        /// <summary>
        /// Stays null if no handler assigns Result.
        /// </summary>
        private string m_Result = null;
        /// <summary>
        /// 修订记录信息对象
        /// </summary>
        private UserHistoryInfo m_info = null;
        /// <summary>
        /// Set once by the constructor; it tells handlers whether the text is for a logical delete.
        /// </summary>
        private bool _forLogicDelete = false;
        /// <summary>
        /// 是否是为逻辑删除操作而准备
        /// </summary>
        [DCPublishAPI()]
        public bool ForLogicDelete
        {
            get
            {
                return _forLogicDelete;
            }
        }
        /// <summary>
        /// Control, document and element go to the base class; info is stored without a null check.
        /// </summary>
        public QueryUserHistoryDisplayTextEventArgs(RenraNia.Writer.Controls.WriterControl ctl, XTextDocument document, XTextElement element, UserHistoryInfo info, bool forLogicDelete) : base(ctl, document, element)
        {
            m_info = info;
            _forLogicDelete = forLogicDelete;
        }
        /// <summary>
        /// 修订记录信息对象
        /// </summary>
        [DCPublishAPI()]
        public RenraNia.Writer.Security.UserHistoryInfo Info
        {
            get
            {
                return m_info;
            }
        }

        /// <summary>
        /// Writable so that handlers can supply the display text; any string, including null or
        /// empty, is stored as given.
        /// </summary>
        [DCPublishAPI()]
        public string Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }
    }
}
