using System;
using System.ComponentModel;
using System.Xml.Serialization;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.HtmlForms
{
    /// <summary>
    /// 网页表单中的表格，由文档中的一个表格元素生成。
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DCFormTableElement : DCFormElement
    {
        /// <summary>
        /// 初始化实例
        /// </summary>
        public DCFormTableElement()
            : base()
        {
        }

        #region 转换代码

        internal DCFormTableElement(XTextTableElement table)
            : base(table)
        {
        }

        #endregion

        private bool _DCFormOutput = false;
        /// <summary>
        /// 是否作为一个整体输出到表单；否则表格中的输入元素逐个输出
        /// </summary>
        [XmlElement]
        [DefaultValue(false)]
        public bool DCFormOutput
        {
            get { return this._DCFormOutput; }
            set { this._DCFormOutput = value; }
        }

        private bool _HorizontalExpand = false;
        /// <summary>
        /// 是否横向扩展；横向扩展的表格同一编号只输出一次
        /// </summary>
        [XmlElement]
        [DefaultValue(false)]
        public bool HorizontalExpand
        {
            get { return this._HorizontalExpand; }
            set { this._HorizontalExpand = value; }
        }

        /// <summary>
        /// The key the form keeps this table under (its id): tables with the same id are output once
        /// and a posted value is looked up under it.
        /// </summary>
        internal string z0hdk()
        {
            return this.GetID();
        }

        /// <summary>
        /// 表示当前对象的文本
        /// </summary>
        public override string ToString()
        {
            return "Table:" + this.GetID();
        }
    }
}
