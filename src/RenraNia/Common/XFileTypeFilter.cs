using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 文件对话框的文件类型过滤条件。说明文字不在本库中：每项说明就是它自己的名称，后面是真实的文件名模式。
    /// </summary>
    [ComVisible(false)]
    public static class XFileTypeFilter
    {
        /// <summary>
        /// 页面设置文件（XPageSettings 的 XML 文本）
        /// </summary>
        public const string fsPageSettingFile = "fsPageSettingFile|*.xml";
    }
}
