using System;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// 二次排版引擎：文档排版后内容又被修改时（如网页引擎按客户端数据修改输入域文本），
        /// 由它让文档重新排版；没有设置时为null，修改内容的调用方不做处理
        /// </summary>
        [field: NonSerialized]
        internal DocumentSecondaryLayoutEngine SecondaryLayoutEngine { get; set; }
    }
}
