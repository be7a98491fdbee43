/*
 * Carries the document and the clicked item for an item-click notification. Both are set once in
 * the constructor and are read-only after that.
 */
using System.Xml.Serialization;


namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// 项目栏目项被单击的事件对象
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCTitleListItemClickEventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="doc">当前文档对象</param>
        /// <param name="item">单击的栏目项</param>
        public DCTitleListItemClickEventArgs(DCTitleListDocument doc , DCTitleListItem item)
        {
            // Both references are stored as given. A null document or item is accepted.
            _Document = doc;
            _Item = item;
        }
        private readonly DCTitleListDocument _Document = null;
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
        private readonly DCTitleListItem _Item = null;
        /// <summary>
        /// 栏目项
        /// </summary>
        public DCTitleListItem Item
        {
            get
            {
                return _Item;
            }
        }
    }
}
