using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 电子签名方式
    /// </summary>
    [ComVisible(true)]
    public enum DCCAMode
    {
        Software = 1,
    }
}
