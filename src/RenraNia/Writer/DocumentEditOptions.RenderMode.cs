using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    public partial class DocumentEditOptions
    {
        /// <summary>
        /// 文档内容的输出方式（导出PDF的命令设置为 PDF）
        /// </summary>
        [System.ComponentModel.DefaultValue(DocumentRenderMode.Paint)]
        public DocumentRenderMode RenderMode { get; set; } = DocumentRenderMode.Paint;
    }
}
