using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls.ExpressionRebuilder.Expression
{
    /// <summary>
    /// 表达式列表的项目：表达式所属的文档元素
    /// </summary>
    internal class ExpressionListItem
    {
        /// <summary>
        /// 表达式所属的文档元素
        /// </summary>
        public XTextElement Element { get; set; }
    }
}
