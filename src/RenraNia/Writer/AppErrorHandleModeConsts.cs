using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 程序错误的处理方式
    /// </summary>
    [ComVisible(true)]
    public enum AppErrorHandleModeConsts
    {
        ThrowException = 0,
        ShowMessge = 1,
        ShowDetailMessage = 2,
    }
}
