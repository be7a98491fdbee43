using System;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 为联动列表的目标输入域获取列表项目的事件参数
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetLinkListItemsEventArgs : EventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public GetLinkListItemsEventArgs()
        {
        }

        /// <summary>
        /// 联动中涉及的所有元素
        /// </summary>
        public XTextElementList EffectElements { get; set; }

        /// <summary>
        /// 上一级输入域
        /// </summary>
        public XTextInputFieldElement ParentElement { get; set; }

        /// <summary>
        /// 上一级输入域的绑定信息
        /// </summary>
        public LinkListBindingInfo ParentBinding { get; set; }

        /// <summary>
        /// 上一级输入域的数值
        /// </summary>
        public string ParentValue { get; set; }

        /// <summary>
        /// 要获取列表项目的输入域
        /// </summary>
        public XTextInputFieldElement CurrentElement { get; set; }

        /// <summary>
        /// 要获取列表项目的输入域的绑定信息
        /// </summary>
        public LinkListBindingInfo CurrentBinding { get; set; }

        private readonly ListItemCollection _Items = new ListItemCollection();
        /// <summary>
        /// 获取到的列表项目
        /// </summary>
        public ListItemCollection Items
        {
            get { return _Items; }
        }

        /// <summary>
        /// 事件已处理，不再向列表提供者获取项目
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// 取消联动
        /// </summary>
        public bool Cancel { get; set; }
    }
}
