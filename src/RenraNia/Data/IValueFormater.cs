using System;
using System.Runtime.InteropServices;

namespace RenraNia.Data
{
    /// <summary>
    /// 文本数据格式化器的COM接口
    /// </summary>
    [ComVisible(true)]
    [Guid("4D0C2B7A-3E61-4F0B-8A52-6C9D1E7F2A34")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IValueFormater
    {
    }
}
