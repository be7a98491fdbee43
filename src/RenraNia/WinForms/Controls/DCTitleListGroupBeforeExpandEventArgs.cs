/*
 * Carries the document and the group for a notification that a group is about to expand. It also
 * has a Cancel flag that a handler can set. The class has no base type, so it does not derive from
 * System.EventArgs.
 */
namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// 项目栏目组即将展开的事件对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCTitleListGroupBeforeExpandEventArgs
    {
        /// <summary>
        /// 是否取消展开
        /// </summary>
        public bool Cancel
        {
            get
            {
                return m_Cancel;
            }
            set
            {
                m_Cancel = value;
            }
        }
        /// <summary>
        /// Starts as false and changes only when a handler sets Cancel.
        /// </summary>
        private bool m_Cancel = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="doc">当前文档对象</param>
        /// <param name="group">项目栏目组</param>
        public DCTitleListGroupBeforeExpandEventArgs(DCTitleListDocument doc , DCTitleListGroup group)
        {
            // Both references are stored exactly as passed, without null checks, and cannot be
            // replaced afterwards.
            _Document = doc;
            _Group = group;
        }
        private readonly DCTitleListDocument _Document = null;
        /// <summary>
        /// 项目栏目组
        /// </summary>
        public DCTitleListGroup Group
        {
            get
            {
                return _Group;
            }
        }
        private readonly DCTitleListGroup _Group = null;
        /// <summary>
        /// 当前文档对象
        /// </summary>
        public DCTitleListDocument Document
        {
            get
            {
                return _Document;
            }
        }
    }
}
