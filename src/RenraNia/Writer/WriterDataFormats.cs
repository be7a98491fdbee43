using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 数据格式（可组合）
    /// </summary>
    [ComVisible(true)]
    [Flags]
    public enum WriterDataFormats
    {
        PlainText = 1,
        HTML = 2,
        CustomFormat = 4,
        All = 0xfff,
    }
}
