using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer.Data;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 列表数据源事件参数接口
    /// </summary>
    [Guid("1B7C14C1-7363-457F-8781-F4C3A5D40ACD")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IListSourceEventArgs
    {
        /// <summary>
        /// 列表数据源信息
        /// </summary>
        [DispId(1)]
        ListSourceInfo Info { get; set; }
        /// <summary>
        /// 数值
        /// </summary>
        [DispId(2)]
        object Value { get; set; }
    }
}
