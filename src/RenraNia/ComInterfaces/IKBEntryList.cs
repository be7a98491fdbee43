using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer.Data;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 知识库条目列表接口
    /// </summary>
    [Guid("A7E3442E-6FC6-4107-B6BF-EE28A18469C8")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IKBEntryList
    {
        /// <summary>
        /// 按编号、文本、数值和类型添加条目
        /// </summary>
        [DispId(1)]
        KBEntry AddBy4Parameters(string id, string text, string Value, KBEntryStyle style);
        /// <summary>
        /// 按编号、文本和数值添加条目
        /// </summary>
        [DispId(2)]
        KBEntry AddBy3Parameter(string id, string text, string Value);
        /// <summary>
        /// 按编号排序
        /// </summary>
        [DispId(3)]
        bool SortItems();
    }
}
