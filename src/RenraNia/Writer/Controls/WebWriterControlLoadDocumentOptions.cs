using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Web文档编辑控件加载文档时的选项
    /// </summary>
    [Flags]
    [ComVisible(false)]
    public enum WebWriterControlLoadDocumentOptions : int
    {
        /// <summary>无</summary>
        None = 0,
        /// <summary>压缩连续的空白</summary>
        DoubleCompressWhitespace = 1,
        /// <summary>压缩会话中的数据</summary>
        CompressSessionData = 2,
    }
}
