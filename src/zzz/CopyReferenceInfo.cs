using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// 一条复制引用：来源元素的内容复制到目标元素（CollaborateHelper.CollaborateViewDocument 的结果）
    /// </summary>
    [ComVisible(false)]
    internal class CopyReferenceInfo
    {
        /// <summary>来源元素</summary>
        public XTextElement Source { get; set; }

        /// <summary>目标元素</summary>
        public XTextContainerElement Desc { get; set; }

        /// <summary>来源属性名，为空则复制文本</summary>
        public string SourcePropertyName { get; set; }

        /// <summary>目标属性名，为空则设置文本</summary>
        public string DescPropertyName { get; set; }
    }
}
