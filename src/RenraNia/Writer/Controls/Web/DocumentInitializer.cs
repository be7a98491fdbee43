namespace RenraNia.Writer.Controls.Web
{
    using RenraNia.Writer.Dom;

    /// <summary>
    /// Prepares a posted document before a save command reads it.
    /// </summary>
    internal static class DocumentInitializer
    {
        /// <summary>
        /// 修正文档对象模型的状态（各元素的父元素和所属文档）
        /// </summary>
        public static void Initialize(XTextDocument document)
        {
            document.FixDomState();
        }
    }
}
