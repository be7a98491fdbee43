using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 检查编号重复的方式; values are stored by number
    /// </summary>
    [ComVisible(true)]
    public enum DCValidateIDRepeatMode
    {
    }
}
