using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 对所有编辑器控件都有效的全局设置
    /// </summary>
    [ComVisible(false)]
    public static class GlobalSettings
    {
        private static bool _DisableClearErrorInfo = false;
        /// <summary>
        /// 错误信息菜单中不显示清除错误信息的菜单项
        /// </summary>
        public static bool DisableClearErrorInfo
        {
            get { return _DisableClearErrorInfo; }
            set { _DisableClearErrorInfo = value; }
        }
    }
}
