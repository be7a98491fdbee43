using System;
using System.Configuration;

namespace RenraNia.Configuration
{
    /// <summary>
    /// 读取应用程序配置文件
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class SystemConfigurationUtil
    {
        /// <summary>
        /// appSettings 中 key 的值，没有时为空引用
        /// </summary>
        public static string AppSettings(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
