using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 提示受保护内容的方式
    /// </summary>
    [ComVisible(true)]
    public enum PromptProtectedContentMode
    {
        Details = 2,
    }
}
