using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 属性表达式信息接口
    /// </summary>
    [Guid("BD628F91-A17B-4DBF-9519-DA77C9A252D0")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IPropertyExpressionInfo
    {
        /// <summary>
        /// 表达式
        /// </summary>
        [DispId(1)]
        string Expression { get; set; }
        /// <summary>
        /// 表达式名称
        /// </summary>
        [DispId(2)]
        string Name { get; set; }
        /// <summary>
        /// 允许连锁反应
        /// </summary>
        [DispId(3)]
        bool AllowChainReaction { get; set; }
    }
}
