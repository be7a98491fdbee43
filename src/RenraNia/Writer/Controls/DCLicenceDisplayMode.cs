using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 操作授权信息的显示方式
    /// </summary>
    [ComVisible(false)]
    public enum DCLicenceDisplayMode
    {
        /// <summary>显示在页眉中</summary>
        PageHeader = 0,
    }
}
