using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 宿主提供的外部格式转换器：保存为外部格式前由它转换文档（WebWriterControlEngine.FormatConverter）
    /// </summary>
    public interface IWebDocumentFormatConverter
    {
        /// <summary>
        /// 转换器是否可用
        /// </summary>
        bool IsReady();

        /// <summary>
        /// 转换文档
        /// </summary>
        /// <param name="document">文档</param>
        /// <param name="flag">调用方传入的标记</param>
        void Apply(XTextDocument document, bool flag);
    }
}
