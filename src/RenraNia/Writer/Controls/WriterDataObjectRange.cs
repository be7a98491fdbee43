using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 剪切板数据的使用范围
    /// </summary>
    [ComVisible(true)]
    public enum WriterDataObjectRange
    {
        OS = 0,
        Application = 1,
        SingleWriterControl = 2,
    }
}
