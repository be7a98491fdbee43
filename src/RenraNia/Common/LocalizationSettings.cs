using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 多语言设置
    /// </summary>
    [ComVisible(false)]
    public static class LocalizationSettings
    {
        /// <summary>
        /// 是否启用多语言：为 false 时显示名称就是成员名称，不查找资源
        /// </summary>
        public static bool EnableLocalization = true;
    }
}
