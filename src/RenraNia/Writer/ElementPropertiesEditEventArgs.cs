using System;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    /// <summary>
    /// 编辑元素属性的事件参数，记录被编辑的元素和编辑造成的影响
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ElementPropertiesEditEventArgs : EventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public ElementPropertiesEditEventArgs()
        {
        }

        /// <summary>
        /// 文档对象
        /// </summary>
        public XTextDocument Document { get; set; }

        /// <summary>
        /// 当前编辑的元素
        /// </summary>
        public XTextElement Element { get; set; }

        private XTextElementList _Elements = null;
        /// <summary>
        /// 所有被编辑的元素
        /// </summary>
        public XTextElementList Elements
        {
            get { return _Elements; }
            set { _Elements = value; }
        }

        private ElementPropertiesEditMethod _Method = ElementPropertiesEditMethod.Edit;
        /// <summary>
        /// 编辑方式
        /// </summary>
        public ElementPropertiesEditMethod Method
        {
            get { return _Method; }
            set { _Method = value; }
        }

        private ContentEffects _ContentEffect = ContentEffects.None;
        /// <summary>
        /// 编辑对文档造成的影响
        /// </summary>
        public ContentEffects ContentEffect
        {
            get { return _ContentEffect; }
            set { _ContentEffect = value; }
        }

        /// <summary>
        /// 编辑后是否更新表达式的计算结果
        /// </summary>
        public bool UpdateExpressionResult { get; set; }
    }
}
