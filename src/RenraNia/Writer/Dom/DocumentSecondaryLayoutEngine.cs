using System;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 二次排版引擎：文档排版后内容又被修改的元素交给它，文档据此重新排版
    /// </summary>
    internal class DocumentSecondaryLayoutEngine
    {
        /// <summary>
        /// 添加内容被修改的元素：元素所在的文档标记为需要重新排版
        /// </summary>
        /// <param name="element">元素</param>
        /// <param name="layoutNow">是否立即重新排版</param>
        public void AddElement(XTextElement element, bool layoutNow)
        {
            if (element == null || element.OwnerDocument == null)
            {
                return;
            }
            XTextDocument document = element.OwnerDocument;
            document.SetNeedRefresh(true);
            if (layoutNow)
            {
                document.CheckPageRefreshed();
            }
        }
    }
}
