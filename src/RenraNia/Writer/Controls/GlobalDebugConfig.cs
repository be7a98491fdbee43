using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 调试配置信息，从应用程序配置文件的 appSettings 读取
    /// </summary>
    [ComVisible(false)]
    public class GlobalDebugConfig
    {
        /// <summary>
        /// 控件销毁时是否输出调试信息
        /// </summary>
        public bool ShowMessageWhenDisposeControl { get; set; }

        /// <summary>
        /// 创建对象，读取配置项 ShowMessageWhenDisposeControl
        /// </summary>
        /// <returns>调试配置信息</returns>
        public static GlobalDebugConfig CreateInstance()
        {
            GlobalDebugConfig config = new GlobalDebugConfig();
            bool value;
            if (bool.TryParse(ConfigurationManager.AppSettings["ShowMessageWhenDisposeControl"], out value))
            {
                config.ShowMessageWhenDisposeControl = value;
            }
            return config;
        }
    }
}
