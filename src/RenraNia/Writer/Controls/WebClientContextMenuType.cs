using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Web文档编辑控件在客户端使用的右键菜单
    /// </summary>
    [ComVisible(false)]
    public enum WebClientContextMenuType : int
    {
        /// <summary>没有菜单</summary>
        None = 0,
        /// <summary>浏览器默认的菜单</summary>
        SystemDefault = 1,
    }
}
