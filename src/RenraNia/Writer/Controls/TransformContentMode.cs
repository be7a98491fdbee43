using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 页面回发时文档内容的传递方式
    /// </summary>
    [ComVisible(false)]
    public enum TransformContentMode : int
    {
        /// <summary>文档列表的HTML/XML文本</summary>
        DocumentsXml = 0,
        /// <summary>压缩后的文档二进制数据</summary>
        CompressedBinary = 1,
    }
}
