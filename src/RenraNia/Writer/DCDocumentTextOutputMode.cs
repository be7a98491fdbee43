using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 文档文本的输出方式; values are stored by number
    /// </summary>
    [ComVisible(true)]
    public enum DCDocumentTextOutputMode
    {
    }
}
