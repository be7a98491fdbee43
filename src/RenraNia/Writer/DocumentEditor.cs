namespace RenraNia.Writer
{
    /// <summary>
    /// Process-wide switches of the document editor that the PDF export sets around its work.
    /// </summary>
    internal static class DocumentEditor
    {
        /// <summary>
        /// 是否允许触发文档的DOM事件（导出PDF时按命令状态临时打开，之后恢复原值）
        /// </summary>
        public static bool EnableDomEvent = false;

        /// <summary>
        /// 是否已经触发过DOM事件（导出PDF之后复位为 false）
        /// </summary>
        public static bool DomEventRaised = false;
    }
}
