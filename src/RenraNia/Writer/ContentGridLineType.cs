using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 内容网格线类型
    /// </summary>
    [ComVisible(true)]
    public enum ContentGridLineType
    {
        None = 0,
        Display = 1,
        ExtentToBottom = 2,
    }
}
