using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 客户端提交文档数据的编码方式
    /// </summary>
    [ComVisible(false)]
    public enum XDataPostEncodingMode : int
    {
        /// <summary>文档HTML/XML文本</summary>
        Xml = 0,
        /// <summary>压缩后的文档二进制数据，Base64编码</summary>
        Base64Binary = 1,
        /// <summary>JSON文本，Base64编码</summary>
        Base64Json = 2,
        /// <summary>XML文本，Base64编码</summary>
        Base64Xml = 3,
    }
}
