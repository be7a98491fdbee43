using System;

namespace RenraNia.Configuration
{
    /// <summary>
    /// 应用程序配置文件 appSettings 中使用的键名
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class ConfigurationKeys
    {
        /// <summary>
        /// 服务器运行记录文件所在的目录
        /// </summary>
        public const string PerformanceConfigFileWorkDir = "PerformanceConfigFileWorkDir";
    }
}
