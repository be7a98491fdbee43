namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 保存文档时使用的格式名称
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class XTextDocumentSaveFormat
    {
        /// <summary>
        /// 文档对象模型的XML格式，即XTextDocument.XMLText使用的默认XML格式
        /// </summary>
        public const string DomXml = zzz.z0ZzZzhzg.z0wsk;
    }
}
