using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 当前科室信息接口
    /// </summary>
    [Guid("D611AC69-AF92-41FF-95A0-E67411D3638F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ICurrentDepartmentInfo
    {
        /// <summary>
        /// 科室名称
        /// </summary>
        [DispId(1)]
        string Name { get; set; }
        /// <summary>
        /// 科室编号
        /// </summary>
        [DispId(2)]
        string ID { get; set; }
    }
}
