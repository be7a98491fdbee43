namespace RenraNia.Writer
{
    /// <summary>
    /// 编辑器文档文件的默认扩展名。原文不在本库中：每个值就是它自己的名称(同 WriterStrings)。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class DefaultValues
    {
        /// <summary>编辑器 XML 文档的扩展名</summary>
        public const string DOMDocumentExtension = "DOMDocumentExtension";

        /// <summary>RTF 文档的扩展名</summary>
        public const string RTFDocumentExtension = "RTFDocumentExtension";

        /// <summary>旧版编辑器 XML 文档的扩展名</summary>
        public const string OldDOMDocumentExtension = "OldDOMDocumentExtension";

        /// <summary>完整编辑器 XML 文档的扩展名</summary>
        public const string FullDOMDocumentExtension = "FullDOMDocumentExtension";
    }
}
