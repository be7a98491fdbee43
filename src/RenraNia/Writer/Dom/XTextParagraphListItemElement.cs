using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 段落列表项标记元素：编号或项目符号列表中段落开头的标记。排版时它留在段落第一行，
    /// 不与后面的内容分开，选择和编辑时跳过它。
    /// </summary>
    [Serializable]
    [XmlType("XParagraphListItem")]
    [ComVisible(false)]
    public class XTextParagraphListItemElement : XTextElement
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public XTextParagraphListItemElement()
        {
        }
    }
}
