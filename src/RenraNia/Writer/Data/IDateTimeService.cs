using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 日期和时间服务，编辑器从宿主的服务中取得当前时间
    /// </summary>
    [Guid("5400355B-0030-421A-87AA-EBEEC150FD0A")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDateTimeService
    {
        /// <summary>
        /// 当前时间
        /// </summary>
        DateTime GetNow();
    }
}
