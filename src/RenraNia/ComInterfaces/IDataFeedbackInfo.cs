using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 数据反馈信息接口
    /// </summary>
    [Guid("161F4596-C222-42C1-B7A0-8DB0F671AAD7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IDataFeedbackInfo
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        [DispId(1)]
        string TableName { get; set; }
        /// <summary>
        /// 主键字段名
        /// </summary>
        [DispId(2)]
        string KeyFieldName { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        [DispId(3)]
        string FieldName { get; set; }
        /// <summary>
        /// 主键字段值
        /// </summary>
        [DispId(4)]
        string KeyFieldValue { get; set; }
        /// <summary>
        /// 字段值
        /// </summary>
        [DispId(5)]
        string FieldValue { get; set; }
    }
}
