using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 字符串列表类型的属性值
    /// </summary>
    [ComVisible(false)]
    [Serializable]
    public class StringArrayEx : List<string>
    {
    }
}
