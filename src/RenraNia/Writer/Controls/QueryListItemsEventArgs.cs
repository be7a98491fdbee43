using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 查询列表项目事件的参数：宿主按页面、控件和列表来源名称把项目放入 ResultItems
    /// </summary>
    [ComVisible(false)]
    public class QueryListItemsEventArgs : WriterEventArgs
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public QueryListItemsEventArgs()
            : base(null, null, null)
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public QueryListItemsEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }

        /// <summary>
        /// 页面名称
        /// </summary>
        public string PageName { get; set; }

        /// <summary>
        /// 控件名称
        /// </summary>
        public string ControlName { get; set; }

        /// <summary>
        /// 列表来源名称
        /// </summary>
        public string ListSourceName { get; set; }

        private ListItemCollection _ResultItems = new ListItemCollection();
        /// <summary>
        /// 宿主提供的列表项目
        /// </summary>
        public ListItemCollection ResultItems
        {
            get { return this._ResultItems; }
            set { this._ResultItems = value; }
        }

        internal ListItemCollection z0zfk()
        {
            return this._ResultItems;
        }
    }
}
