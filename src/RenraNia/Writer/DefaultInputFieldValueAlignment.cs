using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 输入域数值的默认对齐方式
    /// </summary>
    [ComVisible(true)]
    public enum DefaultInputFieldValueAlignment
    {
        Center = 1,
    }
}
